namespace WindowsFormsApplication1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Sqls;

    /// <summary>
    /// Appointments: a visit, or a shift with its visit; a visit's change, search and deletion by national code.
    /// </summary>
    public class Form15 : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox textBox8;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private DataGridView dataGridView1;

        public Form15()
        {
            this.InitializeComponent();
        }

        private void Form15_Load(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = Shift.Select();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Report.Show(Shift.Insert1(this.textBox1.Text, this.textBox2.Text, this.textBox3.Text, this.textBox4.Text, this.textBox5.Text), this.Text);
            this.Form15_Load(sender, e);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Report.Show(Shift.Insert(this.textBox1.Text, this.textBox2.Text, this.textBox3.Text, this.textBox4.Text, this.textBox5.Text, this.textBox6.Text, this.textBox7.Text, this.textBox8.Text), this.Text);
            this.Form15_Load(sender, e);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Report.Show(Shift.Update(this.textBox3.Text, this.textBox4.Text, this.textBox5.Text), this.Text);
            this.Form15_Load(sender, e);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = Shift.Search(this.textBox3.Text);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            Report.Show(Shift.Delete(this.textBox3.Text), this.Text);
            this.Form15_Load(sender, e);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.textBox6 = new TextBox();
            this.textBox7 = new TextBox();
            this.textBox8 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.button5 = new Button();
            this.dataGridView1 = new DataGridView();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(500, 18);
            this.label1.Name = "label1";
            this.label1.Text = "نام";

            this.textBox1.Location = new Point(320, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(170, 23);

            this.label2.AutoSize = true;
            this.label2.Location = new Point(200, 18);
            this.label2.Name = "label2";
            this.label2.Text = "نام خانوادگی";

            this.textBox2.Location = new Point(20, 15);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(170, 23);

            this.label3.AutoSize = true;
            this.label3.Location = new Point(500, 50);
            this.label3.Name = "label3";
            this.label3.Text = "کد ملی";

            this.textBox3.Location = new Point(320, 47);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(170, 23);

            this.label4.AutoSize = true;
            this.label4.Location = new Point(200, 50);
            this.label4.Name = "label4";
            this.label4.Text = "تاریخ نوبت";

            this.textBox4.Location = new Point(20, 47);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(170, 23);

            this.label5.AutoSize = true;
            this.label5.Location = new Point(500, 82);
            this.label5.Name = "label5";
            this.label5.Text = "ساعت نوبت";

            this.textBox5.Location = new Point(320, 79);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(170, 23);

            this.label6.AutoSize = true;
            this.label6.Location = new Point(200, 82);
            this.label6.Name = "label6";
            this.label6.Text = "تاریخ شیفت";

            this.textBox6.Location = new Point(20, 79);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(170, 23);

            this.label7.AutoSize = true;
            this.label7.Location = new Point(500, 114);
            this.label7.Name = "label7";
            this.label7.Text = "شروع شیفت";

            this.textBox7.Location = new Point(320, 111);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Size(170, 23);

            this.label8.AutoSize = true;
            this.label8.Location = new Point(200, 114);
            this.label8.Name = "label8";
            this.label8.Text = "پایان شیفت";

            this.textBox8.Location = new Point(20, 111);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Size(170, 23);

            this.button1.Location = new Point(510, 151);
            this.button1.Name = "button1";
            this.button1.Size = new Size(110, 30);
            this.button1.Text = "ثبت نوبت";
            this.button1.Click += new EventHandler(this.button1_Click);

            this.button2.Location = new Point(390, 151);
            this.button2.Name = "button2";
            this.button2.Size = new Size(110, 30);
            this.button2.Text = "ثبت شیفت و نوبت";
            this.button2.Click += new EventHandler(this.button2_Click);

            this.button3.Location = new Point(270, 151);
            this.button3.Name = "button3";
            this.button3.Size = new Size(110, 30);
            this.button3.Text = "ویرایش نوبت";
            this.button3.Click += new EventHandler(this.button3_Click);

            this.button4.Location = new Point(150, 151);
            this.button4.Name = "button4";
            this.button4.Size = new Size(110, 30);
            this.button4.Text = "جست وجو";
            this.button4.Click += new EventHandler(this.button4_Click);

            this.button5.Location = new Point(30, 151);
            this.button5.Name = "button5";
            this.button5.Size = new Size(110, 30);
            this.button5.Text = "حذف";
            this.button5.Click += new EventHandler(this.button5_Click);

            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new Point(20, 199);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(600, 220);

            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 439);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.dataGridView1);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form15";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعیین نوبت";
            this.Load += new EventHandler(this.Form15_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
