/*
 * Builds the program's main window and routes its menu to the other screens. InitializeComponent
 * creates a menu strip with four top-level items docked on the right and wires each leaf item's
 * Click to a handler. Each handler opens one of Form2 through Form11 or Form15 as a modeless
 * window. The exit item asks for confirmation before calling Application.Exit, and closing this
 * window by any route also calls Application.Exit, so the program lives exactly as long as this
 * window.
 */
namespace WindowsFormsApplication1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Main window of the program. The menu is docked on the right, and the window is laid out
    /// right to left. Each menu item opens its screen as a separate window.
    /// </summary>
    public class Form1 : Form
    {
        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem پروندهToolStripMenuItem;
        private ToolStripMenuItem متغیرهاToolStripMenuItem;
        private ToolStripMenuItem گزارشاتToolStripMenuItem;
        private ToolStripMenuItem خروجToolStripMenuItem;
        /// <summary>
        /// Sole child of the top-level exit item, which has no Click handler of its own, so leaving
        /// through the menu takes two clicks plus the confirmation.
        /// </summary>
        private ToolStripMenuItem خروجToolStripMenuItem1;
        private ToolStripMenuItem انواعبیمهToolStripMenuItem;
        /// <summary>
        /// Separators only draw dividing lines inside a drop-down and have no handlers. Their
        /// numbers don't follow their menu order: 1, 2 and 7 sit in the first drop-down, 3, 4 and 5
        /// in the second, and 8 and 6 in the third.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem انواعخدماتToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem لیستپذیرشToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem لیستقیمتهاToolStripMenuItem1;
        private ToolStripMenuItem جستوجوToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem جستوجویپرسنلToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem لیستپذیرشبهتفکیکبیمهToolStripMenuItem;
        private ToolStripMenuItem تشکیلپروندهToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem تشکیلپروندهToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem تعریفکاربرToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem تعییننوبتToolStripMenuItem1;

        public Form1()
        {
            // Every menu field is assigned only inside InitializeComponent, so nothing may touch
            // them before this call.
            this.InitializeComponent();
        }

        private void تشکیلپروندهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show doesn't block, so each click opens another independent window and repeated
            // clicks give duplicates. The other menu handlers follow the same pattern.
            new Form2().Show();
        }

        private void تشکیلپروندهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new Form3().Show();
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs whether or not components exists, so the form's own window handle and child
            // controls are still released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the strip and the form while all items are created and
        /// configured. ResumeLayout(false) followed by PerformLayout then applies the sizes and
        /// docking in one pass. Items are constructed first because each AddRange call takes the
        /// already created item references as the children of a top-level entry.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new MenuStrip();
            this.پروندهToolStripMenuItem = new ToolStripMenuItem();
            this.تشکیلپروندهToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.تشکیلپروندهToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.تعریفکاربرToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripSeparator();
            this.تعییننوبتToolStripMenuItem1 = new ToolStripMenuItem();
            this.متغیرهاToolStripMenuItem = new ToolStripMenuItem();
            this.انواعبیمهToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.انواعخدماتToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripSeparator();
            this.لیستپذیرشToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripSeparator();
            this.لیستقیمتهاToolStripMenuItem1 = new ToolStripMenuItem();
            this.گزارشاتToolStripMenuItem = new ToolStripMenuItem();
            this.جستوجوToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripSeparator();
            this.جستوجویپرسنلToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripSeparator();
            this.لیستپذیرشبهتفکیکبیمهToolStripMenuItem = new ToolStripMenuItem();
            this.خروجToolStripMenuItem = new ToolStripMenuItem();
            this.خروجToolStripMenuItem1 = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();

            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.BackgroundImageLayout = ImageLayout.Zoom;
            this.menuStrip1.Dock = DockStyle.Right;
            this.menuStrip1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.menuStrip1.ImeMode = ImeMode.NoControl;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.پروندهToolStripMenuItem,
                this.متغیرهاToolStripMenuItem,
                this.گزارشاتToolStripMenuItem,
                this.خروجToolStripMenuItem
            });
            this.menuStrip1.LayoutStyle = ToolStripLayoutStyle.Table;
            this.menuStrip1.Location = new Point(787, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new Size(73, 433);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";

            this.پروندهToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.تشکیلپروندهToolStripMenuItem,
                this.toolStripMenuItem1,
                this.تشکیلپروندهToolStripMenuItem1,
                this.toolStripMenuItem2,
                this.تعریفکاربرToolStripMenuItem,
                this.toolStripMenuItem7,
                this.تعییننوبتToolStripMenuItem1
            });
            this.پروندهToolStripMenuItem.Name = "پروندهToolStripMenuItem";
            this.پروندهToolStripMenuItem.Size = new Size(51, 20);
            this.پروندهToolStripMenuItem.Text = "پرونده";

            this.تشکیلپروندهToolStripMenuItem.Name = "تشکیلپروندهToolStripMenuItem";
            this.تشکیلپروندهToolStripMenuItem.Size = new Size(194, 22);
            this.تشکیلپروندهToolStripMenuItem.Text = "تشکیل پرونده بیماران";
            this.تشکیلپروندهToolStripMenuItem.Click += new EventHandler(this.تشکیلپروندهToolStripMenuItem_Click);

            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(191, 6);

            this.تشکیلپروندهToolStripMenuItem1.Name = "تشکیلپروندهToolStripMenuItem1";
            this.تشکیلپروندهToolStripMenuItem1.Size = new Size(194, 22);
            this.تشکیلپروندهToolStripMenuItem1.Text = "تشکیل پرونده پرسنل ";
            this.تشکیلپروندهToolStripMenuItem1.Click += new EventHandler(this.تشکیلپروندهToolStripMenuItem1_Click);

            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(191, 6);

            this.تعریفکاربرToolStripMenuItem.Name = "تعریفکاربرToolStripMenuItem";
            this.تعریفکاربرToolStripMenuItem.Size = new Size(194, 22);
            this.تعریفکاربرToolStripMenuItem.Text = "تعریف کاربر";
            this.تعریفکاربرToolStripMenuItem.Click += new EventHandler(this.تعریفکاربرToolStripMenuItem_Click);

            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new Size(191, 6);

            this.تعییننوبتToolStripMenuItem1.Name = "تعییننوبتToolStripMenuItem1";
            this.تعییننوبتToolStripMenuItem1.Size = new Size(194, 22);
            this.تعییننوبتToolStripMenuItem1.Text = "تعیین نوبت";
            this.تعییننوبتToolStripMenuItem1.Click += new EventHandler(this.تعییننوبتToolStripMenuItem1_Click);

            this.متغیرهاToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.انواعبیمهToolStripMenuItem,
                this.toolStripMenuItem3,
                this.انواعخدماتToolStripMenuItem,
                this.toolStripMenuItem4,
                this.لیستپذیرشToolStripMenuItem,
                this.toolStripMenuItem5,
                this.لیستقیمتهاToolStripMenuItem1
            });
            this.متغیرهاToolStripMenuItem.Name = "متغیرهاToolStripMenuItem";
            this.متغیرهاToolStripMenuItem.Size = new Size(61, 20);
            this.متغیرهاToolStripMenuItem.Text = "متغیرها";

            this.انواعبیمهToolStripMenuItem.Name = "انواعبیمهToolStripMenuItem";
            this.انواعبیمهToolStripMenuItem.Size = new Size(162, 22);
            this.انواعبیمهToolStripMenuItem.Text = "انواع بیمه";
            this.انواعبیمهToolStripMenuItem.Click += new EventHandler(this.انواعبیمهToolStripMenuItem_Click);

            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(159, 6);

            this.انواعخدماتToolStripMenuItem.Name = "انواعخدماتToolStripMenuItem";
            this.انواعخدماتToolStripMenuItem.Size = new Size(162, 22);
            this.انواعخدماتToolStripMenuItem.Text = "انواع خدمات";
            this.انواعخدماتToolStripMenuItem.Click += new EventHandler(this.انواعخدماتToolStripMenuItem_Click);

            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(159, 6);

            this.لیستپذیرشToolStripMenuItem.Name = "لیستپذیرشToolStripMenuItem";
            this.لیستپذیرشToolStripMenuItem.Size = new Size(162, 22);
            this.لیستپذیرشToolStripMenuItem.Text = "لیست پذیرش";
            this.لیستپذیرشToolStripMenuItem.Click += new EventHandler(this.لیستپذیرشToolStripMenuItem_Click);

            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(159, 6);

            this.لیستقیمتهاToolStripMenuItem1.Name = "لیستقیمتهاToolStripMenuItem1";
            this.لیستقیمتهاToolStripMenuItem1.Size = new Size(162, 22);
            this.لیستقیمتهاToolStripMenuItem1.Text = "لیست قیمت ها";
            this.لیستقیمتهاToolStripMenuItem1.Click += new EventHandler(this.لیستقیمتهاToolStripMenuItem1_Click);

            this.گزارشاتToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.جستوجوToolStripMenuItem,
                this.toolStripMenuItem8,
                this.جستوجویپرسنلToolStripMenuItem1,
                this.toolStripMenuItem6,
                this.لیستپذیرشبهتفکیکبیمهToolStripMenuItem
            });
            this.گزارشاتToolStripMenuItem.Name = "گزارشاتToolStripMenuItem";
            this.گزارشاتToolStripMenuItem.Size = new Size(67, 20);
            this.گزارشاتToolStripMenuItem.Text = "گزارشات";

            this.جستوجوToolStripMenuItem.Name = "جستوجوToolStripMenuItem";
            this.جستوجوToolStripMenuItem.Size = new Size(234, 22);
            this.جستوجوToolStripMenuItem.Text = "جست وجو";
            this.جستوجوToolStripMenuItem.Click += new EventHandler(this.جستوجوToolStripMenuItem_Click);

            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new Size(231, 6);

            this.جستوجویپرسنلToolStripMenuItem1.Name = "جستوجویپرسنلToolStripMenuItem1";
            this.جستوجویپرسنلToolStripMenuItem1.Size = new Size(234, 22);
            this.جستوجویپرسنلToolStripMenuItem1.Text = "جست وجوی پرسنل";
            this.جستوجویپرسنلToolStripMenuItem1.Click += new EventHandler(this.جستوجویپرسنلToolStripMenuItem1_Click);

            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(231, 6);

            this.لیستپذیرشبهتفکیکبیمهToolStripMenuItem.Name = "لیستپذیرشبهتفکیکبیمهToolStripMenuItem";
            this.لیستپذیرشبهتفکیکبیمهToolStripMenuItem.Size = new Size(234, 22);
            this.لیستپذیرشبهتفکیکبیمهToolStripMenuItem.Text = "لیست پذیرش به تفکیک بیمه";
            this.لیستپذیرشبهتفکیکبیمهToolStripMenuItem.Click += new EventHandler(this.لیستپذیرشبهتفکیکبیمهToolStripMenuItem_Click);

            this.خروجToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.خروجToolStripMenuItem1
            });
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.Size = new Size(47, 20);
            this.خروجToolStripMenuItem.Text = "خروج";

            this.خروجToolStripMenuItem1.Name = "خروجToolStripMenuItem1";
            this.خروجToolStripMenuItem1.Size = new Size(103, 22);
            this.خروجToolStripMenuItem1.Text = "خروج";
            this.خروجToolStripMenuItem1.Click += new EventHandler(this.خروجToolStripMenuItem1_Click);

            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(860, 433);
            this.Controls.Add(this.menuStrip1);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "نرم افزار مدیریت مطب";
            this.FormClosed += new FormClosedEventHandler(this.Form1_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void تعریفکاربرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form4().Show();
        }

        private void انواعبیمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form5().Show();
        }

        private void انواعخدماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form6().Show();
        }

        private void لیستپذیرشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form7().Show();
        }

        private void لیستقیمتهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new Form8().Show();
        }

        private void جستوجوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form9().Show();
        }

        private void جستوجویپرسنلToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new Form10().Show();
        }

        private void لیستپذیرشبهتفکیکبیمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form11().Show();
        }

        private void خروجToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // RtlReading lays out the Persian prompt right to left. Yes is the default button, so
            // pressing Enter confirms exit.
            DialogResult result = MessageBox.Show("ایا می خواهید از سیستم خارج شوید؟ ", "خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            // Any answer other than Yes leaves the program running.
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // This closes every open form, which also raises FormClosed on this window.
                System.Windows.Forms.Application.Exit();
            }
        }

        /// <summary>
        /// Wired to the last item of the first drop-down. It follows the same modeless pattern as
        /// the other handlers, but opens Form15.
        /// </summary>
        private void تعییننوبتToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new Form15().Show();
        }

        /// <summary>
        /// Closing this window ends the whole application, so any screens opened from the menu
        /// close with it.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }
    }
}
