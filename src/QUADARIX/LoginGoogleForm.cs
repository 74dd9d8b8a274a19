/*
 * Signs a user in with a Google account and then with the company server, filling the
 * application's static session state. The button runs loginProc, which opens the Google consent
 * page in a browser through BrowserCodeReceiver and reads the signed-in email. It passes that
 * email, with the machine's IP and PC name, to the U3LoginGoogleProc procedure. From the result it
 * copies the first user row and the code table into ConstClass and MainForm statics, and applies
 * the user's skin to MainForm._MAIN_FORM, which must already exist. It then deletes the user's
 * temp files and closes the form with DialogResult.Yes; any failure leaves the form open with a
 * message.
 */
using System;
using System.Security.Cryptography;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ClientLib;
using ClientLib.CommonService2;
using Google.Apis.Auth.OAuth2.Flows;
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

        /// <summary>인증 페이지를 UtilClass.OpenBrowser 로 연다 (리눅스에서도).</summary>
        class BrowserCodeReceiver : LocalServerCodeReceiver
        {
            /// <summary>
            /// Returns true whatever UtilClass.OpenBrowser does, so the receiver treats the launch
            /// as successful.
            /// </summary>
            protected override bool OpenBrowser(string url)
            {
                UtilClass.OpenBrowser(url);
                return true;
            }
        }

        public LoginGoogleForm()
        {
            this.Text = "Google 로그인";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new System.Drawing.Size(360, 90);
            DevExpress.XtraEditors.SimpleButton simpleButton_Login = new DevExpress.XtraEditors.SimpleButton();
            simpleButton_Login.Text = "Google 계정으로 로그인";
            simpleButton_Login.Dock = DockStyle.Fill;
            // The handler does not await the async void loginProc, so the form stays responsive
            // while the browser sign-in runs.
            simpleButton_Login.Click += delegate { this.loginProc(); };
            this.Controls.Add(simpleButton_Login);
        }

        public async void loginProc()
        {
            try
            {

                string[] scopes = new string[] { "https://mail.google.com/",     // Mail service.
                                                    Oauth2Service.Scope.UserinfoEmail}; // View your email address.  

                #region >> Google 계정 인증 (주소는 프로그램 설정)
                AuthorizationCodeFlow.Initializer initializer = new AuthorizationCodeFlow.Initializer(Properties.Settings.Default.GOOGLE_AUTH_URL, Properties.Settings.Default.GOOGLE_TOKEN_URL);
                initializer.ClientSecrets = new ClientSecrets { ClientId = Properties.Settings.Default.GOOGLE_CLIENT_ID, ClientSecret = Properties.Settings.Default.GOOGLE_CLIENT_SECRET };
                initializer.Scopes = scopes;

                // Completes only after the user finishes consent in the browser and the local
                // receiver captures the code that is exchanged for tokens.
                UserCredential credential = await new AuthorizationCodeInstalledApp(new AuthorizationCodeFlow(initializer), new BrowserCodeReceiver())
                    .AuthorizeAsync("user", CancellationToken.None);

                Oauth2Service service = new Oauth2Service(new BaseClientService.Initializer { HttpClientInitializer = credential, ApplicationName = "QUADARIX", BaseUri = Properties.Settings.Default.GOOGLE_API_URL });
                // The email scope requested above is what lets this call return the Email used as
                // the server lookup key.
                Userinfo userInfo = await service.Userinfo.Get().ExecuteAsync();
                #endregion

                #region >> 회사 서버 로그인
                SerializedSqlParam[] SqlParams = new SerializedSqlParam[]{
                    ClientClass.CreateSqlParameter("EMAIL", SqlDbType.NVarChar, userInfo.Email, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("IP_NO", SqlDbType.NVarChar, ConstClass._IP, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("PC_NM", SqlDbType.NVarChar, ConstClass._PC_NM, ParameterDirection.Input, 0)
                };

                ResultData RD0 = ClientClass.GetData("U3LoginGoogleProc", SqlParams);
                // A server-side error arrives as text in ResultValue and is rethrown so the catch
                // below shows it.
                if (RD0.isError == true)
                    throw new Exception(RD0.ResultValue);
                // No row means the email is not registered, and the message names the email.
                if (RD0.DataList.Tables[0].Rows.Count < 1)
                    throw new Exception("등록되지 않은 Google 계정입니다. (" + userInfo.Email + ")");

                DataRow userRow = RD0.DataList.Tables[0].Rows[0];
                // Only the first row is used; the user id is lower-cased and trimmed.
                ConstClass._COMP_CD = ConstClass._USR_COMP_CD = UtilClass.toStr(userRow["COMP_CD"], "").Trim();
                ConstClass._USR_ID = UtilClass.toStr(userRow["USR_ID"], "").ToLower().Trim();
                ConstClass._USR_NM = UtilClass.toStr(userRow["USR_NM"], "").Trim();
                ConstClass._USR_IMAGE_FILE = UtilClass.toStr(userRow["IMG_PATH"], "").Trim();
                // Each flag is true only when its column matches "Y" under UtilClass.isEqual.
                ConstClass._ADMIN_YN = UtilClass.isEqual(userRow["ADMIN_YN"], "Y");
                ConstClass._USER_PROD_YN = UtilClass.isEqual(userRow["PRODUCTION_YN"], "Y");
                ConstClass._COMP_NM = U3Class.m_COMP_NM = UtilClass.toStr(userRow["COMP_NM"], "");
                MainForm._EXPAND_MENU_LIST = UtilClass.toStr(userRow["EXPAND_MENU_LIST"], "").Trim();

                String skinNm = UtilClass.toStr(userRow["SKIN_NAME"], "");
                // An empty SKIN_NAME falls back to "Office 2010 Silver".
                MainForm._MAIN_FORM.defaultLookAndFeel_Main.LookAndFeel.SkinName = ((skinNm.Equals("")) ? "Office 2010 Silver" : skinNm);

                // Every column of the user row is also registered by name, so columns without a
                // dedicated field stay reachable.
                for (int i = 0; i < RD0.DataList.Tables[0].Columns.Count; i++)
                    ConstClass._ADD_USER_INFO(RD0.DataList.Tables[0].Columns[i].ColumnName, userRow[i]);

                ConstClass._DATA = RD0.DataList.Tables[1].Copy();
                DataView headerView = new DataView(ConstClass._DATA);
                headerView.RowFilter = "CATE_CD = 'S' and GRP_CD = 'S01' and NO_CD = '09'";
                // The S/S01/09 code row gives the temp-file prefix, for example "QX_" when its
                // NO_CD_NM is "QX_"; without that row the prefix is ConstClass._USER plus "_".
                ConstClass._TEMP_FILE_HEADER = headerView.Count > 0 ? UtilClass.toStr(headerView[0]["NO_CD_NM"], "") : ConstClass._USER + "_";
                #endregion

                DataView dv = new DataView(ConstClass._DATA);
                dv.RowFilter = "CATE_CD = 'S' and GRP_CD = 'S00' and NO_CD = '02'";
                // Left empty when the S/S00/02 code row is absent.
                ConstClass._REMOTE_URL = dv.Count <= 0 ? "" : UtilClass.toStr(dv[0]["NO_CD_NM"], "");

                //clean temp directory
                String[] tempFiles = Directory.GetFiles(ConstClass._TEMP_PATH, ConstClass._TEMP_FILE_HEADER + "*", System.IO.SearchOption.TopDirectoryOnly);

                foreach (String tempFile in tempFiles)
                {
                    // A file that cannot be deleted is skipped so it does not abort the login, but
                    // a missing temp directory makes GetFiles throw into the outer catch.
                    try { File.Delete(tempFile); }
                    catch { }
                }

                // Yes is set only after every step has succeeded.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure is shown here, and the form stays open so the button can be pressed
                // again.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
