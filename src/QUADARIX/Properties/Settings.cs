using System.Configuration;

namespace QUADARIX.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8733/U3WCF/")]
        public string DEFAULT_URL { get { return (string)this["DEFAULT_URL"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("U3")]
        public string USER { get { return (string)this["USER"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("QUADARIX")]
        public string COMP_NM { get { return (string)this["COMP_NM"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("CommonService2.svc")]
        public string SERVICE_URL { get { return (string)this["SERVICE_URL"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("deploy")]
        public string DEPLOY_URL { get { return (string)this["DEPLOY_URL"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("UpdateService.svc")]
        public string UPDATE_SERVICE { get { return (string)this["UPDATE_SERVICE"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("MenuUpload.aspx")]
        public string MENU_UPLOAD_ASP { get { return (string)this["MENU_UPLOAD_ASP"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("False")]
        public bool LOCALE_MODE { get { return (bool)this["LOCALE_MODE"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("False")]
        public bool DEBUG_MODE { get { return (bool)this["DEBUG_MODE"]; } }
    }
}
