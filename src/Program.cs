/*
 * Starts the application by running the phase selection form on an STA thread with visual styles
 * enabled.
 */
using System;
using System.Windows.Forms;

namespace OBRALIO
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PHASER());
        }
    }
}
