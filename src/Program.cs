using System;
using System.Windows.Forms;

namespace EcoStreet
{
    static class Program
    {
        /// <summary>
        /// Starts the main window; a schedule file given as the first argument is opened in it.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new EcoStreetForm(args));
        }
    }
}
