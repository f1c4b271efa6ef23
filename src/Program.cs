using System;
using System.Windows.Forms;
using winforms_swapzone.Forms;

namespace winforms_swapzone
{
    internal static class Program
    {
        /// <summary>
        /// Not assigned anywhere, so it stays null.
        /// </summary>
        public static IServiceProvider ServiceProvider { get; private set; }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for dialogs and the clipboard.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Lancer le formulaire de connexion d'abord
            LoginForm loginForm = new LoginForm();
            // The main window opens only when the login dialog returns OK; any other result exits
            // without a message loop.
            if (loginForm.ShowDialog() == DialogResult.OK)
            {
                // Si la connexion est réussie, lancer le MainForm
                Application.Run(new MainForm());
            }
            else
            {
                // Si la connexion échoue ou est annulée, fermer l'application
                Application.Exit();
            }
        }
    }
}
