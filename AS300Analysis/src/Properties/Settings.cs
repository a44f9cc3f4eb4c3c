using System.Configuration;
using System.Drawing;

namespace AS300Analysis.Properties
{
    /// <summary>
    /// The user's settings, kept between runs.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// The transmitter viewer's window size; at first the size it was designed at.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("870, 550")]
        public Size ViewerWindowSize
        {
            get
            {
                return (Size)this["ViewerWindowSize"];
            }
            set
            {
                this["ViewerWindowSize"] = value;
            }
        }
    }
}
