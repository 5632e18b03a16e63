/*
 * Runs the main form until it closes, then saves the user settings.
 */
namespace TrainingInv2018
{
	internal static class Program
	{
		[global::System.STAThread()]
		private static void Main()
		{
			global::System.Windows.Forms.Application.Run(new Form1());
			My.MySettingsProperty.Settings.Save();
		}
	}
}
