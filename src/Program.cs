/*
 * Turns on visual styles, then runs mainDialog as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace FCB_AtoC
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new mainDialog());
        }
    }
}
