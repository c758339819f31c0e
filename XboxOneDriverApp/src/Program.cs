using System;
using System.Windows.Forms;

namespace XboxOneDriverApp
{
    static class Program
    {
        /// <summary>
        /// Windows Forms requires the UI thread to run in single-threaded apartment mode.
        /// The argument "test" runs GamePadTestForm instead of MainForm.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0 && args[0] == "test")
                Application.Run(new GamePadTestForm());
            else
                Application.Run(new MainForm());
        }
        
    }
}
