/*
 * Searches patients in two ways. button1 sends the dossier number in textBox1 and button2 sends
 * the national code in textBox2, each together with the name and family boxes, and the result
 * replaces the grid's data source. No Load handler is attached, so the grid starts empty.
 */
namespace WindowsFormsApplication1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Sqls;

    /// <summary>
    /// Patient search: by dossier, or by national code, each with name and family.
    /// </summary>
    public class Form9 : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private Button button1;
        private Button button2;
        private DataGridView dataGridView1;

        public Form9()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // textBox2 is ignored here even when filled: the button pressed decides which key is
            // used.
            this.dataGridView1.DataSource = Patient.Search1(this.textBox1.Text, this.textBox3.Text, this.textBox4.Text);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = Patient.Search2(this.textBox2.Text, this.textBox3.Text, this.textBox4.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.dataGridView1 = new DataGridView();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(500, 18);
            this.label1.Name = "label1";
            this.label1.Text = "شماره پرونده";

            this.textBox1.Location = new Point(320, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(170, 23);

            this.label2.AutoSize = true;
            this.label2.Location = new Point(200, 18);
            this.label2.Name = "label2";
            this.label2.Text = "کد ملی";

            this.textBox2.Location = new Point(20, 15);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(170, 23);

            this.label3.AutoSize = true;
            this.label3.Location = new Point(500, 50);
            this.label3.Name = "label3";
            this.label3.Text = "نام";

            this.textBox3.Location = new Point(320, 47);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(170, 23);

            this.label4.AutoSize = true;
            this.label4.Location = new Point(200, 50);
            this.label4.Name = "label4";
            this.label4.Text = "نام خانوادگی";

            this.textBox4.Location = new Point(20, 47);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(170, 23);

            this.button1.Location = new Point(420, 87);
            this.button1.Name = "button1";
            this.button1.Size = new Size(200, 30);
            this.button1.Text = "جست وجو با شماره پرونده";
            this.button1.Click += new EventHandler(this.button1_Click);

            this.button2.Location = new Point(210, 87);
            this.button2.Name = "button2";
            this.button2.Size = new Size(200, 30);
            this.button2.Text = "جست وجو با کد ملی";
            this.button2.Click += new EventHandler(this.button2_Click);

            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new Point(20, 135);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(600, 220);

            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 375);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.dataGridView1);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form9";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "جست وجو";
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
