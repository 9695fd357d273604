using System;
using System.Windows.Forms;

namespace MiniAccessProjet
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The application runs until the startup form FrmDemarrage closes.
            Application.Run(new FrmDemarrage());
        }
    }
}
