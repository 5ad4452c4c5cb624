namespace WindowsFormsApplication1
{
    using System.Windows.Forms;

    /// <summary>
    /// Tells the outcome of a screen's button, laid out right to left as Form1's messages are.
    /// </summary>
    static class Report
    {
        public static void Show(bool done, string caption)
        {
            if (done)
                MessageBox.Show("عملیات با موفقیت انجام شد", caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            else
                MessageBox.Show("عملیات انجام نشد", caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
        }
    }
}
