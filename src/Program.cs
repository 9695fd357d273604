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
            // Sous Mono, une exception non geree ferme l'application : on montre la boite d'erreur
            // de Windows Forms, comme le fait .NET
            Application.ThreadException += (s, e) =>
            {
                if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit();
            };
            // The application runs until the startup form FrmDemarrage closes.
            Application.Run(new FrmDemarrage());
        }
    }
}
