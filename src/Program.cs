using System;
using System.Windows.Forms;

namespace A2300SetupManager
{
    internal static class Program
    {
        /// <summary>
        /// The UI thread must be a single-threaded apartment for Windows Forms dialogs and
        /// COM-based controls.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormManager3());
        }
    }
}
