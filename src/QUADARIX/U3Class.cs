/*
 * Copies the connection URL, user and company name from the settings once, when the class is first
 * used.
 */
namespace QUADARIX
{
    /// <summary>고객사(U3) 접속 정보: 프로그램 설정에서 읽는다.</summary>
    public static class U3Class
    {
        public static string m_DEFAULT_URL = Properties.Settings.Default.DEFAULT_URL;
        public static string m_USER = Properties.Settings.Default.USER;
        public static string m_COMP_NM = Properties.Settings.Default.COMP_NM;
    }
}
