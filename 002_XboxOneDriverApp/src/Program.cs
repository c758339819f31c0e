using System;
using System.Windows.Forms;

namespace XboxOneDriverApp
{
    static class Program
    {
        /// <summary>
        /// Windows Forms requires the UI thread to run in single-threaded apartment mode.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
        
    }
}
