/*
 * Runs FormMain in a Windows Forms message loop on an STA thread.
 */
namespace ezBates_SE_3._5_Demo
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
