namespace WindowsFormsApplication1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Sqls;

    /// <summary>
    /// Users: define one, change a password, delete one.
    /// </summary>
    public class Form4 : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private Button button1;
        private Button button2;
        private Button button3;

        public Form4()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Report.Show(Admin.UserDefine(this.textBox1.Text, this.textBox2.Text), this.Text);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Report.Show(Admin.ChangePassword(this.textBox2.Text, this.textBox3.Text), this.Text);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Report.Show(Admin.Delete(this.textBox2.Text, this.textBox1.Text), this.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(200, 18);
            this.label1.Name = "label1";
            this.label1.Text = "نام کاربری";

            this.textBox1.Location = new Point(20, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(170, 23);

            this.label2.AutoSize = true;
            this.label2.Location = new Point(200, 50);
            this.label2.Name = "label2";
            this.label2.Text = "رمز عبور";

            this.textBox2.Location = new Point(20, 47);
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new Size(170, 23);

            this.label3.AutoSize = true;
            this.label3.Location = new Point(200, 82);
            this.label3.Name = "label3";
            this.label3.Text = "رمز عبور جدید";

            this.textBox3.Location = new Point(20, 79);
            this.textBox3.Name = "textBox3";
            this.textBox3.PasswordChar = '*';
            this.textBox3.Size = new Size(170, 23);

            this.button1.Location = new Point(230, 119);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 30);
            this.button1.Text = "تعریف";
            this.button1.Click += new EventHandler(this.button1_Click);

            this.button2.Location = new Point(130, 119);
            this.button2.Name = "button2";
            this.button2.Size = new Size(90, 30);
            this.button2.Text = "تغییر رمز";
            this.button2.Click += new EventHandler(this.button2_Click);

            this.button3.Location = new Point(30, 119);
            this.button3.Name = "button3";
            this.button3.Size = new Size(90, 30);
            this.button3.Text = "حذف";
            this.button3.Click += new EventHandler(this.button3_Click);

            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(340, 167);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form4";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعریف کاربر";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
