namespace Build_App_Windows_Client.Properties
{
    /// <summary>
    /// The program's user settings: UID is the customer number of the last login.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UID
        {
            get { return ((string)(this["UID"])); }
            set { this["UID"] = value; }
        }
    }
}
