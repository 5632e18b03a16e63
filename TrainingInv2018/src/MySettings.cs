/*
 * Keeps the window size and place as per-user settings, read and written by name through the base
 * class's indexer and reached through one shared static instance.
 */
namespace TrainingInv2018.My
{
	// The player's user settings, as VB's My.Settings: the window's size and place between runs.
	internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
	{
		/// <summary>
		/// When nothing has been saved yet, the default text "800, 600" is converted into a Size of
		/// 800 by 600.
		/// </summary>
		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("800, 600")]
		public global::System.Drawing.Size Form_Size
		{
			get
			{
				return (global::System.Drawing.Size)this["Form_Size"];
			}
			set
			{
				this["Form_Size"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("0, 0")]
		public global::System.Drawing.Point Form_Location
		{
			get
			{
				return (global::System.Drawing.Point)this["Form_Location"];
			}
			set
			{
				this["Form_Location"] = value;
			}
		}
	}

	internal static class MySettingsProperty
	{
		internal static readonly MySettings Settings = new MySettings();
	}
}
