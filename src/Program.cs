/*
 * Starts the desktop app: sets up Windows Forms rendering, registers the extra DevExpress skins,
 * then runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace ZenroTix
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Both Application settings must run before any window is created;
            // SetCompatibleTextRenderingDefault throws once one exists.
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.UserSkins.BonusSkins.Register();
            Application.Run(new MainForm());
        }
    }
}
