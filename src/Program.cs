/*
 * Runs frmMain on a single-threaded apartment thread until that form closes.
 */
using System;
using System.Windows.Forms;

namespace sEpendyseis
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
