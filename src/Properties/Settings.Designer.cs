namespace DRAVERIX.Properties
{
    /// <summary>
    /// 用户设置：上次选择的端口和语言，保存后下次启动仍然有效。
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
        public string portName
        {
            get { return ((string)(this["portName"])); }
            set { this["portName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int defaultLCID
        {
            get { return ((int)(this["defaultLCID"])); }
            set { this["defaultLCID"] = value; }
        }
    }
}
