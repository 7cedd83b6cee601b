/*
 * Runs the application with a Main form as its main window.
 */
using System;
using System.Windows.Forms;

namespace Special
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Special.Main());
        }
    }
}
