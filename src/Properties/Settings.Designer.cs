namespace backup25.Properties
{
    /// <summary>
    /// Die zuletzt gewählten Pfade und Optionen, gelesen in FctLetzteEinstellungenHolen und
    /// gespeichert in FctBeendenSpeichern.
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
        public string defaultquellpfad
        {
            get { return ((string)(this["defaultquellpfad"])); }
            set { this["defaultquellpfad"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultzielpfad
        {
            get { return ((string)(this["defaultzielpfad"])); }
            set { this["defaultzielpfad"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string datumbackup
        {
            get { return ((string)(this["datumbackup"])); }
            set { this["datumbackup"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool sofortaktual
        {
            get { return ((bool)(this["sofortaktual"])); }
            set { this["sofortaktual"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool datumcheckbox
        {
            get { return ((bool)(this["datumcheckbox"])); }
            set { this["datumcheckbox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool incrementalbackup
        {
            get { return ((bool)(this["incrementalbackup"])); }
            set { this["incrementalbackup"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool fullbackup
        {
            get { return ((bool)(this["fullbackup"])); }
            set { this["fullbackup"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://updates.example/software/updateinfo/")]
        public string updateserver
        {
            get { return ((string)(this["updateserver"])); }
        }
    }
}
