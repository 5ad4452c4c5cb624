/*
 * Keeps price rows for pairs of insurer and service. On load, both combo boxes and the grid are
 * bound. Each button sends the combo boxes' shown texts to a Price call (plus the two share boxes
 * for insert and update), reports the returned success flag through Report.Show under this form's
 * title, then rebinds the grid so it reflects the stored rows.
 */
namespace WindowsFormsApplication1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Sqls;

    /// <summary>
    /// Prices: the insurer's and the patient's share of each service, per insurer.
    /// </summary>
    public class Form8 : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textBox1;
        private TextBox textBox2;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private Button button1;
        private Button button2;
        private Button button3;
        private DataGridView dataGridView1;

        public Form8()
        {
            this.InitializeComponent();
        }

        private void Form8_Load(object sender, EventArgs e)
        {
            this.comboBox1.DataSource = Insurance.Select();
            this.comboBox2.DataSource = Service.Select();
            this.dataGridView1.DataSource = Price.Select();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // comboBox1.Text is the shown Insurancename, not the Insuranceid value member. Both
            // shares go to Price as raw text, with no check here.
            Report.Show(Price.Insert(this.comboBox1.Text, this.comboBox2.Text, this.textBox1.Text, this.textBox2.Text), this.Text);
            this.dataGridView1.DataSource = Price.Select();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Report.Show(Price.Update(this.comboBox1.Text, this.comboBox2.Text, this.textBox1.Text, this.textBox2.Text), this.Text);
            this.dataGridView1.DataSource = Price.Select();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Only the insurer and the service pick the row; the share boxes are not read.
            Report.Show(Price.Delete(this.comboBox1.Text, this.comboBox2.Text), this.Text);
            this.dataGridView1.DataSource = Price.Select();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.comboBox1 = new ComboBox();
            this.comboBox2 = new ComboBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.dataGridView1 = new DataGridView();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(500, 18);
            this.label1.Name = "label1";
            this.label1.Text = "بیمه";

            this.comboBox1.DisplayMember = "Insurancename";
            this.comboBox1.Location = new Point(320, 15);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(170, 23);
            this.comboBox1.ValueMember = "Insuranceid";

            this.label2.AutoSize = true;
            this.label2.Location = new Point(200, 18);
            this.label2.Name = "label2";
            this.label2.Text = "خدمت";

            this.comboBox2.DisplayMember = "Servicename";
            this.comboBox2.Location = new Point(20, 15);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(170, 23);

            this.label3.AutoSize = true;
            this.label3.Location = new Point(500, 50);
            this.label3.Name = "label3";
            this.label3.Text = "سهم بیمه";

            this.textBox1.Location = new Point(320, 47);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(170, 23);

            this.label4.AutoSize = true;
            this.label4.Location = new Point(200, 50);
            this.label4.Name = "label4";
            this.label4.Text = "سهم بیمار";

            this.textBox2.Location = new Point(20, 47);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(170, 23);

            this.button1.Location = new Point(510, 87);
            this.button1.Name = "button1";
            this.button1.Size = new Size(110, 30);
            this.button1.Text = "ثبت";
            this.button1.Click += new EventHandler(this.button1_Click);

            this.button2.Location = new Point(390, 87);
            this.button2.Name = "button2";
            this.button2.Size = new Size(110, 30);
            this.button2.Text = "ویرایش";
            this.button2.Click += new EventHandler(this.button2_Click);

            this.button3.Location = new Point(270, 87);
            this.button3.Name = "button3";
            this.button3.Size = new Size(110, 30);
            this.button3.Text = "حذف";
            this.button3.Click += new EventHandler(this.button3_Click);

            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new Point(20, 135);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(600, 220);

            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 375);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.dataGridView1);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form8";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست قیمت ها";
            this.Load += new EventHandler(this.Form8_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
