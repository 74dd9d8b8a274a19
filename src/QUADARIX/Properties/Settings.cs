/*
 * Reads program settings from App.config appSettings on every property access, falling back to
 * built-in defaults; Default is one shared instance. Program.Main reads LOCALE_MODE and
 * DEBUG_MODE, and U3Class copies DEFAULT_URL, USER and COMP_NM.
 */
using System.Configuration;

namespace QUADARIX.Properties
{
    /// <summary>프로그램 설정: App.config 의 appSettings, 없으면 기본값</summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        static string Get(string name, string defaultValue)
        {
            // Only a missing key falls back; a key that is present but empty returns "".
            return ConfigurationManager.AppSettings[name] ?? defaultValue;
        }

        public string DEFAULT_URL { get { return Get("DEFAULT_URL", "http://127.0.0.1:8733/U3WCF/"); } }

        public string USER { get { return Get("USER", "U3"); } }

        public string COMP_NM { get { return Get("COMP_NM", "QUADARIX"); } }

        public string SERVICE_URL { get { return Get("SERVICE_URL", "CommonService2.svc"); } }

        public string DEPLOY_URL { get { return Get("DEPLOY_URL", "deploy"); } }

        public string UPDATE_SERVICE { get { return Get("UPDATE_SERVICE", "UpdateService.svc"); } }

        public string MENU_UPLOAD_ASP { get { return Get("MENU_UPLOAD_ASP", "MenuUpload.aspx"); } }

        /// <summary>
        /// bool.Parse accepts "true" or "false" in any letter case; any other text throws
        /// FormatException when the property is read.
        /// </summary>
        public bool LOCALE_MODE { get { return bool.Parse(Get("LOCALE_MODE", "False")); } }

        public bool DEBUG_MODE { get { return bool.Parse(Get("DEBUG_MODE", "False")); } }

        public string GOOGLE_AUTH_URL { get { return Get("GOOGLE_AUTH_URL", "http://127.0.0.1:8734/o/oauth2/v2/auth"); } }

        public string GOOGLE_TOKEN_URL { get { return Get("GOOGLE_TOKEN_URL", "http://127.0.0.1:8734/token"); } }

        public string GOOGLE_API_URL { get { return Get("GOOGLE_API_URL", "http://127.0.0.1:8734/"); } }

        public string GOOGLE_CLIENT_ID { get { return Get("GOOGLE_CLIENT_ID", "quadarix-desktop"); } }

        public string GOOGLE_CLIENT_SECRET { get { return Get("GOOGLE_CLIENT_SECRET", "quadarix-desktop-secret"); } }
    }
}
