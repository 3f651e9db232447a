/*
 * Enables visual styles and GDI+ text rendering, then runs frm_pif as the main window until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Pythagoras
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frm_pif());
        }
    }
}
