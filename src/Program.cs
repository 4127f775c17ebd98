/*
 * Runs the ITAD_Weight form as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace ITAD
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ITAD_Weight());
        }
    }
}
