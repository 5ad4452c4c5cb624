/*
 * Binds the result of Patient.Select() to a read-only grid that allows no new rows, once, when the
 * form loads; nothing refreshes it while the form stays open.
 */
namespace WindowsFormsApplication1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Sqls;

    /// <summary>
    /// Every admitted patient.
    /// </summary>
    public class Form7 : Form
    {
        private DataGridView dataGridView1;

        public Form7()
        {
            this.InitializeComponent();
        }

        private void Form7_Load(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = Patient.Select();
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();

            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new Point(20, 15);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(600, 360);

            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 395);
            this.Controls.Add(this.dataGridView1);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form7";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست پذیرش";
            this.Load += new EventHandler(this.Form7_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
