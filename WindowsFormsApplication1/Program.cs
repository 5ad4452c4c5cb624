namespace WindowsFormsApplication1
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// The program starts at the login; Form1 ends it when it closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }
    }
}
