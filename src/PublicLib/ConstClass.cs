/*
 * Holds process-wide state as public static mutable fields: run mode, locale, paths and service
 * URLs, and the logged-in user's data, shared by every assembly that references PublicLib. The URL
 * and login fields start empty, and the _MAIN, _REG and _MD5 references start null. Code that
 * builds requests from them, such as ClientClass, depends on their being assigned first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PublicLib
{
    public static class ConstClass
    {
        #region >> 실행 환경
        public static bool _LOCALE_MODE = false;
        public static bool _DEBUG_MODE = false;
        public static string _LOCALE = "ko-KR";
        /// <summary>
        /// This is an exact, case-sensitive comparison, so "ko-kr" is not treated as Korean.
        /// </summary>
        public static bool _IS_KOR { get { return _LOCALE == "ko-KR"; } }
        public static List<string> _DEBUG_LIST = new List<string>();
        /// <summary>
        /// Null until a main form assigns itself; CommonMDI checks for null before calling it.
        /// </summary>
        public static MainClass _MAIN;
        public static RegistryKey _REG;
        /// <summary>
        /// Null until assigned; ClientClass.CanDownloadFile calls GetMD5 on it.
        /// </summary>
        public static FileHashCalc _MD5;
        #endregion

        #region >> 경로 / URL
        /// <summary>
        /// The trailing backslash lets callers append a file name directly, for example _RUN_PATH +
        /// "Sales.dll".
        /// </summary>
        public static string _RUN_PATH = Application.StartupPath + @"\";
        public static string _MODULE_PATH = Application.StartupPath + @"\";
        /// <summary>
        /// Ends with the platform's directory separator, so image file names can be appended
        /// directly.
        /// </summary>
        public static string _PATH = Path.Combine(Application.StartupPath, "Images") + Path.DirectorySeparatorChar;
        public static string _TEMP_PATH = Path.GetTempPath();
        public static string _TEMP_FILE_HEADER = "";
        public static string _DEFAULT_URL = "";
        public static string _SERVICE_URL = "";
        public static string _UPDATE_SERVICE = "";
        public static string _DEPLOY_URL = "";
        public static string _FILE_URL = "";
        public static string _UPLOAD_ASP = "";
        public static string _REMOTE_URL = "";
        #endregion

        #region >> 로그인 정보
        public static string _USER = "";
        public static string _COMP_CD = "";
        public static string _COMP_NM = "";
        public static string _USR_COMP_CD = "";
        public static string _USR_ID = "";
        public static string _USR_NM = "";
        public static string _USR_IMAGE_FILE = "";
        public static bool _ADMIN_YN = false;
        public static bool _USER_PROD_YN = false;
        public static string _IP = "";
        public static string _PC_NM = "";
        public static string _COMMON_MSG_1 = "";
        public static DataTable _DATA = new DataTable();
        public static Dictionary<string, object> _USER_INFO = new Dictionary<string, object>();

        /// <summary>
        /// The indexer overwrites an existing key instead of throwing as Dictionary.Add would, so
        /// storing the same name twice keeps the last value.
        /// </summary>
        public static void _ADD_USER_INFO(string name, object value)
        {
            _USER_INFO[name] = value;
        }
        #endregion
    }
}
