namespace WindowsFormsApplication1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Sqls;

    /// <summary>
    /// Patients admitted on one date under one insurer.
    /// </summary>
    public class Form11 : Form
    {
        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private ComboBox comboBox1;
        private Button button1;
        private DataGridView dataGridView1;

        public Form11()
        {
            this.InitializeComponent();
        }

        private void Form11_Load(object sender, EventArgs e)
        {
            this.textBox1.Text = TodayDate.GetToday();
            this.comboBox1.DataSource = Insurance.Select();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = Patient.SelectP(this.textBox1.Text, this.comboBox1.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.comboBox1 = new ComboBox();
            this.button1 = new Button();
            this.dataGridView1 = new DataGridView();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(500, 18);
            this.label1.Name = "label1";
            this.label1.Text = "تاریخ پذیرش";

            this.textBox1.Location = new Point(320, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(170, 23);

            this.label2.AutoSize = true;
            this.label2.Location = new Point(200, 18);
            this.label2.Name = "label2";
            this.label2.Text = "بیمه";

            this.comboBox1.DisplayMember = "Insurancename";
            this.comboBox1.Location = new Point(20, 15);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(170, 23);
            this.comboBox1.ValueMember = "Insuranceid";

            this.button1.Location = new Point(510, 55);
            this.button1.Name = "button1";
            this.button1.Size = new Size(110, 30);
            this.button1.Text = "نمایش";
            this.button1.Click += new EventHandler(this.button1_Click);

            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new Point(20, 103);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(600, 220);

            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 343);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGridView1);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form11";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست پذیرش به تفکیک بیمه";
            this.Load += new EventHandler(this.Form11_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
