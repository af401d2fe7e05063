/*
 * Starts the Windows Forms application, showing formMain on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace SO_2017_v4._2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new formMain());
        }
    }
}
