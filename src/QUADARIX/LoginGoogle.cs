using System;
using System.Security.Cryptography;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Oauth2.v2;
using Google.Apis.Oauth2.v2.Data;
using Google.Apis.Services;
using PublicLib;

namespace QUADARIX
{
    public class LoginGoogleForm : DevExpress.XtraEditors.XtraForm
    {
        private bool m_LOGOUT_YN = false;

        public async void loginProc()
        {
            try
            {

                string[] scopes = new string[] { "https://mail.google.com/",     // Mail service.
                                                    Oauth2Service.Scope.UserinfoEmail}; // View your email address.  

                DataView dv = new DataView(ConstClass._DATA);
                dv.RowFilter = "CATE_CD = 'S' and GRP_CD = 'S00' and NO_CD = '02'";
                ConstClass._REMOTE_URL = dv.Count <= 0 ? "" : UtilClass.toStr(dv[0]["NO_CD_NM"], "");

                //clean temp directory
                String[] tempFiles = Directory.GetFiles(ConstClass._TEMP_PATH, ConstClass._TEMP_FILE_HEADER, System.IO.SearchOption.TopDirectoryOnly);

                foreach (String tempFile in tempFiles)
                {
                    try { File.Delete(tempFile); }
                    catch { }
                }

                scopes = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
