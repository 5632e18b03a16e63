/*
 * Runs the player's main form and saves the user settings once it closes.
 */
using System;
using System.Windows.Forms;
using TrainingInv2016.My;

namespace TrainingInv2016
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
