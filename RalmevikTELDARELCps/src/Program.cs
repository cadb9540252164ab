/*
 * Starts the Windows Forms app on an STA thread with visual styles and runs MainForm with the
 * command-line arguments.
 */
using System;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
