/*
 * Enables visual styles and default text rendering before any window exists, then runs the start
 * form's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace backup25
{
    internal static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Frm_Start());
        }
    }
}
