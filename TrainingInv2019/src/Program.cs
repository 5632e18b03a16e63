/*
 * Runs the main form on an STA thread, as Windows Forms needs, and saves the user settings after
 * it closes.
 */
using System;
using System.Windows.Forms;
using TrainingInv2019.My;

namespace TrainingInv2019
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form1());
            MySettingsProperty.Settings.Save();
        }
    }
}
