using System;
using System.Windows.Forms;

namespace Jalbetor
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
            // Runs the application with Conteiner as its main window, not Form1.
            Application.Run(new Conteiner());
        }
    }
}
