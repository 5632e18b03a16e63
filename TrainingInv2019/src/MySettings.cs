/*
 * Keeps the window size and place as per-user settings, stored by name through the base class's
 * indexer and reached through one shared static instance.
 */
using System.Configuration;
using System.Drawing;

namespace TrainingInv2019.My
{
    /// <summary>
    /// The player's user settings, as VB's My.Settings: the window's size and place between runs.
    /// </summary>
    internal sealed class MySettings : ApplicationSettingsBase
    {
        [UserScopedSetting]
        [DefaultSettingValue("800, 600")]
        public Size Form_Size
        {
            get
            {
                return (Size)this["Form_Size"];
            }
            set
            {
                this["Form_Size"] = value;
            }
        }

        /// <summary>
        /// Defaults to the point 0, 0 until a place is saved; the getter unboxes the stored object
        /// to a Point.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point Form_Location
        {
            get
            {
                return (Point)this["Form_Location"];
            }
            set
            {
                this["Form_Location"] = value;
            }
        }
    }

    /// <summary>
    /// Every reader and the final Save share this one instance, so values set while the form runs
    /// are the ones written.
    /// </summary>
    internal static class MySettingsProperty
    {
        internal static readonly MySettings Settings = new MySettings();
    }
}
