/*
 * Starts the Windows Forms message loop with mainFrm as the main window, on a single-threaded
 * apartment thread.
 */
using System;
using System.Windows.Forms;

namespace S_C
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new mainFrm());
        }
    }
}
