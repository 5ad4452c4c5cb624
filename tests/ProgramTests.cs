/*
 * Seeds the database through the Sqls helper classes, logs in by filling the Login form's text
 * boxes and clicking its button, then clicks each listed drop-down item of Form1's menu. For each
 * one it checks that the expected form opens with the expected title. It also checks that the
 * listed grids or combo boxes hold at least one row or item. Forms are found by their Name in
 * Application.OpenForms.
 */
using System.Linq;
using System.Windows.Forms;
using Sqls;
using WindowsFormsApplication1;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit does not run tests in the same collection in parallel, so tests sharing this database
    /// never run at once.
    /// </summary>
    [Collection("Database")]
    public class ProgramTests
    {
        [Fact]
        public void LoginOpensForm1WhoseMenuOpensEveryScreenFilledFromTheDatabase()
        {
            // The later rows reuse the insurance code, insurance name and service name inserted
            // first, so every screen that lists these records has at least one entry to show.
            Admin.UserDefine("tester", "secret");
            Insurance.Insert("21", "بیمه آزمون");
            Service.Insert("خدمت آزمون");
            Price.Insert("بیمه آزمون", "خدمت آزمون", "60", "40");
            Patient.Insert("8888888888", "21", "سارا", "نیکو", "1402/09/01", "خدمت آزمون", "p8", "D8", "بیمه آزمون", "زن", "1375/01/01", "", "", "", "");
            Clerck.Insert("مینا", "راد", "منشی", "S8", "", "", "", "", "", "", "");
            Clerck.Insert1("کاوه", "فر", "داخلی", "DR8", "", "", "", "", "", "", "");
            Shift.Insert1("سارا", "نیکو", "8888888888", "1402/09/02", "09:00");

            Login login = new Login();
            // Showing the form first makes the later Visible check meaningful, since a form never
            // shown is already not visible.
            login.Show();
            login.Controls["textBox1"].Text = "tester";
            login.Controls["textBox2"].Text = "secret";
            ((Button)login.Controls["button1"]).PerformClick();
            Assert.False(login.Visible);
            // Assert.Single fails if login opened no Form1 or more than one.
            Form1 main = Assert.Single(Application.OpenForms.OfType<Form1>());

            // Each entry pairs a menu item name with the form Name, title and non-empty controls
            // expected; an empty Filled list checks only opening and title.
            var screens = new[]
            {
                new { Item = "تشکیلپروندهToolStripMenuItem", Form = "Form2", Title = "تشکیل پرونده بیماران", Filled = new[] { "comboBox1", "comboBox2" } },
                new { Item = "تشکیلپروندهToolStripMenuItem1", Form = "Form3", Title = "تشکیل پرونده پرسنل", Filled = new[] { "dataGridView1", "dataGridView2" } },
                new { Item = "تعریفکاربرToolStripMenuItem", Form = "Form4", Title = "تعریف کاربر", Filled = new string[0] },
                new { Item = "تعییننوبتToolStripMenuItem1", Form = "Form15", Title = "تعیین نوبت", Filled = new[] { "dataGridView1" } },
                new { Item = "انواعبیمهToolStripMenuItem", Form = "Form5", Title = "انواع بیمه", Filled = new[] { "dataGridView1" } },
                new { Item = "انواعخدماتToolStripMenuItem", Form = "Form6", Title = "انواع خدمات", Filled = new[] { "dataGridView1" } },
                new { Item = "لیستپذیرشToolStripMenuItem", Form = "Form7", Title = "لیست پذیرش", Filled = new[] { "dataGridView1" } },
                new { Item = "لیستقیمتهاToolStripMenuItem1", Form = "Form8", Title = "لیست قیمت ها", Filled = new[] { "comboBox1", "comboBox2", "dataGridView1" } },
                new { Item = "جستوجوToolStripMenuItem", Form = "Form9", Title = "جست وجو", Filled = new string[0] },
                new { Item = "جستوجویپرسنلToolStripMenuItem1", Form = "Form10", Title = "جست وجوی پرسنل", Filled = new string[0] },
                new { Item = "لیستپذیرشبهتفکیکبیمهToolStripMenuItem", Form = "Form11", Title = "لیست پذیرش به تفکیک بیمه", Filled = new[] { "comboBox1" } },
            };
            // Only one level of drop-down items under each top-level menu is searched.
            var items = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>()).ToList();
            foreach (var screen in screens)
            {
                items.Single(item => item.Name == screen.Item).PerformClick();
                Form form = Assert.Single(Application.OpenForms.Cast<Form>(), f => f.Name == screen.Form);
                Assert.Equal(screen.Title, form.Text);
                foreach (string name in screen.Filled)
                {
                    Control control = form.Controls[name];
                    // Any control that is not a DataGridView is cast to ComboBox; the message
                    // names the failing control, such as "Form8.comboBox2".
                    Assert.True((control is DataGridView ? ((DataGridView)control).Rows.Count : ((ComboBox)control).Items.Count) > 0, screen.Form + "." + name);
                }
                // Disposing each screen removes it from OpenForms before the next click.
                form.Dispose();
            }
            // Both forms are disposed so they don't linger in OpenForms and break Assert.Single in
            // another test.
            main.Dispose();
            login.Dispose();
        }
    }
}
