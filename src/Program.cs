using System;
using System.Windows.Forms;

namespace eZ_Frame
{
    internal static class Program
    {
        /// <summary>
        /// The main window, which Res and the other forms reach.
        /// </summary>
        internal static myFrame MainForm { get; set; }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm = new myFrame();
            Application.Run(MainForm);
        }
    }
}
