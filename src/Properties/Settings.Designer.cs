namespace NetworkSettings.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string port
        {
            get
            {
                return ((string)(this["port"]));
            }
            set
            {
                this["port"] = value;
            }
        }

        // An index into the speed list: 4 is 115200.
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int baud
        {
            get
            {
                return ((int)(this["baud"]));
            }
            set
            {
                this["baud"] = value;
            }
        }
    }
}
