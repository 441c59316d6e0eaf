/*
 * Starts the Windows Forms application: turns on visual styles, builds the main form from the
 * command-line arguments, keeps it in MainFrm and runs its message loop.
 */
using System;
using System.Windows.Forms;
using LORBEREX.IDE;

namespace LORBEREX
{
    static class Program
    {
        public static MainForm MainFrm;

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainFrm = new MainForm(args);
            Application.Run(MainFrm);
        }
    }
}
