/*
 * Sends the password (textBox2), then the user name (textBox1), to Admin.Select. The reply "ok"
 * hides this form and opens Form1; any other reply shows an error and leaves the login open.
 */
namespace WindowsFormsApplication1
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Sqls;

    /// <summary>
    /// The first window: a known user name and password open Form1.
    /// </summary>
    public class Login : Form
    {
        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button button1;

        public Login()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (Admin.Select(this.textBox2.Text, this.textBox1.Text) == "ok")
            {
                // Hide rather than Close: Program runs Login as the main form, so closing it would
                // end the application.
                this.Hide();
                new Form1().Show();
            }
            else
            {
                MessageBox.Show("نام کاربری یا رمز عبور نادرست است", "ورود", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(190, 23);
            this.label1.Name = "label1";
            this.label1.Text = "نام کاربری";

            this.label2.AutoSize = true;
            this.label2.Location = new Point(190, 58);
            this.label2.Name = "label2";
            this.label2.Text = "رمز عبور";

            this.textBox1.Location = new Point(20, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(160, 23);

            this.textBox2.Location = new Point(20, 55);
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new Size(160, 23);

            this.button1.Location = new Point(20, 95);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 30);
            this.button1.Text = "ورود";
            this.button1.Click += new EventHandler(this.button1_Click);

            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(280, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button1);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ورود به نرم افزار مدیریت مطب";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
