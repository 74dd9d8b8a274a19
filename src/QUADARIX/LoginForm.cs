/*
 * Shows a sign-in dialog that collects a business site, a user ID and a password, checks them
 * against a server procedure, and on success fills process-wide static state on ConstClass and
 * MainForm before closing with DialogResult.Yes. The constructor builds the language list,
 * restores the last site, ID and language from ConstClass._REG, and wires the handlers, with
 * m_Loading set so that restoring values does not run the language handler. The site list is only
 * fetched in the Shown handler, and a failure there closes the form. LoginProc checks the inputs
 * and hands off to tryLogin, which reports failure as a returned message rather than an exception.
 */
using ClientLib;
using ClientLib.CommonService2;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using PublicLib;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace QUADARIX
{
    public partial class LoginForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true right after InitializeComponent and back to false at the end of the
        /// constructor; while it is true, the language EditValueChanged handler returns early,
        /// because the constructor calls SetH1Language itself.
        /// </summary>
        private bool m_Loading = false;

        public LoginForm()
        {
            InitializeComponent();

            m_Loading = true;

            #region >> 프로그램 ICON 설정

            // Uses app.ico from the run folder when present; otherwise it takes the icon
            // associated with the running executable.
            if (File.Exists(ConstClass._RUN_PATH + "app.ico") == true)
            {
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(ConstClass._RUN_PATH + "app.ico");
            }
            else
            {
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location);
            }

            #endregion

            #region >> 언어선택 셋팅

            // CD holds the culture name that becomes the lookup's EditValue and is saved under
            // LANG in the registry; NM is the text shown. There are five fixed entries, and ko-KR
            // is the value used whenever no language is chosen or locale mode is off.
            DataTable tmpTable = new DataTable();
            tmpTable.TableName = "LANG_DATA";
            tmpTable.Columns.Add("CD", typeof(String));
            tmpTable.Columns.Add("NM", typeof(String));

            DataRow newRow = tmpTable.NewRow();
            newRow["CD"] = "ko-KR"; newRow["NM"] = "한국어"; tmpTable.Rows.Add(newRow);
            newRow = tmpTable.NewRow();
            newRow["CD"] = "vi-VN"; newRow["NM"] = "Người việt nam"; tmpTable.Rows.Add(newRow);
            newRow = tmpTable.NewRow();
            newRow["CD"] = "id-ID"; newRow["NM"] = "Bahasa indonesia"; tmpTable.Rows.Add(newRow);
            newRow = tmpTable.NewRow();
            newRow["CD"] = "zh-CN"; newRow["NM"] = "中文"; tmpTable.Rows.Add(newRow);
            newRow = tmpTable.NewRow();
            newRow["CD"] = "en-US"; newRow["NM"] = "English"; tmpTable.Rows.Add(newRow);

            UtilClass.SetLookup(
                this.lookUpEdit_Language,
                tmpTable,
                "CD",
                "NM",
                false,
                false,
                false
            );

            this.labelControl_Language.Visible = this.lookUpEdit_Language.Visible = ConstClass._LOCALE_MODE;

            // With locale mode off the selector stays hidden and is pinned to ko-KR; the handler
            // ignores this change because m_Loading is still true.
            if (ConstClass._LOCALE_MODE == false)
            {
                this.labelControl_Language.Visible = this.lookUpEdit_Language.Visible = false;
                this.lookUpEdit_Language.EditValue = "ko-KR";
            }

            this.pictureBox_Login.ImageLocation = ConstClass._PATH + @"login_background.png";
            #endregion

            #region >> EVENT 핸들러 등록
            #region >> 언어선택 변경 이벤트
            // Sets the window title from the LOGIN text key when one is found, then relabels the
            // form's controls for the newly picked culture.
            this.lookUpEdit_Language.EditValueChanged += delegate
            {
                if (this.m_Loading == true || ConstClass._LOCALE_MODE == false)
                {
                    return;
                }

                string TextTmp = LangClass.GetString(this, "LOGIN", "");

                if (UtilClass.isNull(TextTmp) == false)
                {
                    this.Text = TextTmp;
                }

                LangClass.SetH1Language(UtilClass.toStr(this.lookUpEdit_Language.EditValue, ""), this);
            };
            #endregion

            #region >> 로그인 버튼 클릭 이벤트
            this.simpleButton_YES.Click += delegate
            {
                this.LoginProc();
            };
            #endregion

            #region >> PASSWD 입력 엔터 이벤트
            // Enter in the password box is a second way into LoginProc, next to the confirm
            // button.
            this.textEdit_PASSWD.KeyPress += delegate (Object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    this.LoginProc();
                }
            };
            #endregion
            #endregion

            #region >> LOGIN 정보 셋팅

            // The save box always starts checked, so leaving it unchecked at sign-in is what
            // blanks the stored site and ID.
            this.checkEdit_SAVE_ID.Checked = true;
            // COMP_CD and USR_ID are the registry values that tryLogin writes on a successful
            // sign-in with the save box checked.
            Object COMP_CD = ConstClass._REG.GetValue("COMP_CD");

            if (UtilClass.isNull(COMP_CD) == false)
            {
                this.lookUpEdit_COMP_CD.EditValue = COMP_CD;
            }

            Object ID = ConstClass._REG.GetValue("USR_ID");

            if (UtilClass.isNull(ID) == false)
            {
                this.textEdit_LOGIN_ID.Text = UtilClass.toStr(ID, "");
            }

            if (ConstClass._LOCALE_MODE == true)
            {
                Object LANG = ConstClass._REG.GetValue("LANG");

                // With no saved language, ko-KR is applied to the controls, the selector and
                // ConstClass._LOCALE; otherwise the saved string is used for all three.
                if (UtilClass.isNull(LANG) == true)
                {
                    LangClass.SetH1Language("ko-KR", this);
                    this.lookUpEdit_Language.EditValue = "ko-KR";
                    ConstClass._LOCALE = "ko-KR";
                }
                else
                {
                    LangClass.SetH1Language(UtilClass.toStr(LANG, ""), this);
                    this.lookUpEdit_Language.EditValue = UtilClass.toStr(LANG, "");
                    ConstClass._LOCALE = UtilClass.toStr(LANG, "");
                }
            }

            #endregion

            this.m_Loading = false;

            // Runs once the form is visible; any error here, including a server error from the
            // site-list call, shows its message and closes the form without DialogResult.Yes.
            this.Shown += delegate
            {
                try
                {
                    if (ConstClass._LOCALE_MODE == true)
                    {
                        ConstClass._COMMON_MSG_1 = LangClass.GetString("COMMON", "COMMON", "Common_MSG_1", "");
                    }
                    else
                    {
                        ConstClass._COMMON_MSG_1 = "텍스트 내용을 입력하십시오!";
                    }

                    ResultData RD0 = ClientClass.GetData("U3GetCompanyListForLogin", null);

                    if (RD0.isError == true)
                    {
                        throw new Exception(RD0.ResultValue);
                    }

                    // Fills the site lookup with COMP_CD as value and COMP_NM as display text from
                    // the server table.
                    UtilClass.SetLookup(
                        this.lookUpEdit_COMP_CD,
                        RD0.TableData,
                        "COMP_CD",
                        "COMP_NM",
                        true,
                        false,
                        false
                    );

                    // Debug mode prefills site 0001 and fixed credentials and puts focus on the
                    // password box.
                    if (ConstClass._DEBUG_MODE == true)
                    {
                        this.lookUpEdit_COMP_CD.EditValue = "0001";
                        this.textEdit_LOGIN_ID.Text = "<DEBUG_USER_ID>";
                        this.textEdit_PASSWD.Text = "<DEBUG_PASSWORD>";
                        this.textEdit_PASSWD.Focus();
                    }
                    else
                    {
                        // Focus goes to the ID box only when it is blank after trimming; an ID
                        // restored from the registry sends focus to the password box instead.
                        if (this.textEdit_LOGIN_ID.Text.Trim().Equals(""))
                        {
                            this.textEdit_LOGIN_ID.Focus();
                        }
                        else
                        {
                            this.textEdit_PASSWD.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    this.Close();
                }
            };
        }

        #region >> tryLogin()
        /// <summary>
        /// Returns an empty string on success and the exception message on any failure; it does not
        /// throw to its caller. The site, ID and password are sent to U3LoginProc together with
        /// ConstClass._IP and ConstClass._PC_NM.
        /// </summary>
        public String tryLogin(String comp_cd, String id, String pwd)
        {
            String retStr = "";

            try
            {
                SerializedSqlParam[] SqlParams = new SerializedSqlParam[]{
                    ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, comp_cd, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, id, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("SYS_PWD_NO", SqlDbType.NVarChar, pwd, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("IP_NO", SqlDbType.NVarChar, ConstClass._IP, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("PC_NM", SqlDbType.NVarChar, ConstClass._PC_NM, ParameterDirection.Input, 0)
                };

                ResultData RD0 = ClientClass.GetData("U3LoginProc", SqlParams);

                if (RD0.isError == true)
                {
                    throw new Exception(RD0.ResultValue);
                }

                // No rows in the first result table means the credentials were rejected; otherwise
                // row 0 is read as the user record.
                if (RD0.DataList.Tables[0].Rows.Count < 1)
                {
                    throw new Exception(LangClass.GetString(this, "MSG_1", "아이디 또는 비밀번호가 틀렸습니다."));
                }

                ConstClass._COMP_CD = comp_cd; //log_context에서 그룹회사 지점구별해서 보여주는 코드 수정하면서 Global 변수에 넣어줌
                ConstClass._USR_COMP_CD = RD0.DataList.Tables[0].Rows[0]["COMP_CD"].ToString().Trim();
                ConstClass._USR_ID = RD0.DataList.Tables[0].Rows[0]["USR_ID"].ToString().Trim();
                ConstClass._USR_NM = RD0.DataList.Tables[0].Rows[0]["USR_NM"].ToString().Trim();
                ConstClass._USR_IMAGE_FILE = RD0.DataList.Tables[0].Rows[0]["IMG_PATH"].ToString().Trim();
                // ADMIN_YN equal to "Y" becomes true; any other value becomes false.
                ConstClass._ADMIN_YN = UtilClass.isEqual(RD0.DataList.Tables[0].Rows[0]["ADMIN_YN"], "Y");
                // Reading the PRODUCTION_YN column throws if the result lacks it, and that case
                // sets false.
                try
                {
                    ConstClass._USER_PROD_YN = UtilClass.isEqual(RD0.DataList.Tables[0].Rows[0]["PRODUCTION_YN"], "Y");
                }
                catch
                {
                    ConstClass._USER_PROD_YN = false;
                }
                // The site name comes from the lookup's display text, not from the server result.
                ConstClass._COMP_NM = UtilClass.toStr(lookUpEdit_COMP_CD.Text, "");
                MainForm._EXPAND_MENU_LIST = RD0.DataList.Tables[0].Rows[0]["EXPAND_MENU_LIST"].ToString().Trim();

                String skinNm = UtilClass.toStr(RD0.DataList.Tables[0].Rows[0]["SKIN_NAME"], "");

                // An empty SKIN_NAME falls back to "Office 2010 Silver", the same skin this form
                // sets; MainForm._MAIN_FORM must already exist when this runs.
                MainForm._MAIN_FORM.defaultLookAndFeel_Main.LookAndFeel.SkinName = ((skinNm.Equals("")) ? "Office 2010 Silver" : skinNm);

                DataTable tmpTable = RD0.DataList.Tables[0];

                // Every column of the user row is also passed to _ADD_USER_INFO under its column
                // name, including those read above.
                for (int i = 0; i < tmpTable.Columns.Count; i++)
                {
                    ConstClass._ADD_USER_INFO(tmpTable.Columns[i].ColumnName, tmpTable.Rows[0][i]);
                }

                // The second result table is kept as a copy in ConstClass._DATA and is searched by
                // code below.
                ConstClass._DATA = RD0.DataList.Tables[1].Copy();

                DataView dataView = new DataView(ConstClass._DATA);
                // The row with CATE_CD S, GRP_CD S01 and NO_CD 09 supplies the temp file prefix;
                // without it the prefix is ConstClass._USER followed by an underscore.
                dataView.RowFilter = "CATE_CD = 'S' and GRP_CD = 'S01' and NO_CD = '09'";

                if (dataView.Count > 0)
                {
                    ConstClass._TEMP_FILE_HEADER = UtilClass.toStr(dataView[0]["NO_CD_NM"], "");
                }
                else
                {
                    ConstClass._TEMP_FILE_HEADER = ConstClass._USER + "_";
                }

                dataView = new DataView(ConstClass._DATA);
                // The row with GRP_CD S00 and NO_CD 02 supplies the remote URL; without it the URL
                // is empty.
                dataView.RowFilter = "CATE_CD = 'S' and GRP_CD = 'S00' and NO_CD = '02'";

                if (dataView.Count > 0)
                {
                    ConstClass._REMOTE_URL = UtilClass.toStr(dataView[0]["NO_CD_NM"], "");
                }
                else
                {
                    ConstClass._REMOTE_URL = "";
                }

                // Deletes files directly inside _TEMP_PATH whose names begin with the prefix, e.g.
                // prefix "abc_" matches "abc_1.tmp"; a file that cannot be deleted is skipped.
                String[] tempFiles = Directory.GetFiles(
                    ConstClass._TEMP_PATH,
                    ConstClass._TEMP_FILE_HEADER + "*",
                    SearchOption.TopDirectoryOnly
                );

                foreach (String tempFile in tempFiles)
                {
                    try
                    {
                        File.Delete(tempFile);
                    }
                    catch
                    {
                    }
                }

                // The chosen language is saved on every successful sign-in, whether or not the
                // save box is checked.
                ConstClass._REG.SetValue("LANG", UtilClass.toStr(lookUpEdit_Language.EditValue, ""));

                if (checkEdit_SAVE_ID.Checked == true)
                {
                    // In debug mode the stored site and ID are left as they were, so the debug
                    // prefill never reaches the registry.
                    if (ConstClass._DEBUG_MODE == false)
                    {
                        ConstClass._REG.SetValue("COMP_CD", comp_cd.Trim());
                        ConstClass._REG.SetValue("USR_ID", id.Trim());
                    }
                }
                else
                {
                    if (ConstClass._DEBUG_MODE == false)
                    {
                        ConstClass._REG.SetValue("COMP_CD", "");
                        ConstClass._REG.SetValue("USR_ID", "");
                    }
                }

                // Replaces the server's USR_ID stored above with the typed ID, lowercased and
                // trimmed.
                ConstClass._USR_ID = id.ToLower().Trim();
            }
            catch (Exception ex)
            {
                retStr = ex.Message;
            }

            return retStr;
        }
		#endregion

		/// <summary>
		/// Checks the site, then the ID, then the password; the first missing one gets focus and
		/// its message is shown. On success the form closes with DialogResult.Yes; on failure the
		/// cursor is reset, the message is shown and the form stays open.
		/// </summary>
		private void LoginProc()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                String CompCD = UtilClass.toStr(this.lookUpEdit_COMP_CD.EditValue, "");

                if (UtilClass.isNull(CompCD) == true)
                {
                    this.lookUpEdit_COMP_CD.Focus();
                    throw new Exception(LangClass.GetString(this, "MSG_2", "사업장을 선택하십시오."));
                }

                String ID = this.textEdit_LOGIN_ID.Text;

                if (UtilClass.isNull(ID) == true)
                {
                    this.textEdit_LOGIN_ID.Focus();
                    throw new Exception(LangClass.GetString(this, "MSG_3", "아이디를 입력하십시오."));
                }

                String PASSWD = this.textEdit_PASSWD.Text;

                if (UtilClass.isNull(PASSWD) == true)
                {
                    this.textEdit_PASSWD.Focus();
                    throw new Exception(LangClass.GetString(this, "MSG_4", "비밀번호를 입력하십시오."));
                }

                String ret = this.tryLogin(CompCD, this.textEdit_LOGIN_ID.Text, this.textEdit_PASSWD.Text);

                if (UtilClass.isNull(ret) == false)
                {
                    throw new Exception(ret);
                }

                this.Cursor = System.Windows.Forms.Cursors.Arrow;

                this.DialogResult = DialogResult.Yes;

                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }

        #region >> 확인용
        /// <summary>
        /// Shows U3Class.m_DEFAULT_URL with "U3WCF/" removed, then U3Class.m_USER and
        /// U3Class.m_COMP_NM, one per line.
        /// </summary>
        private void labelControl_LOGIN_ID_DoubleClick(object sender, EventArgs e)
        {
            MessageBox.Show(U3Class.m_DEFAULT_URL.Replace("U3WCF/", "") + "\r\n" + U3Class.m_USER + "\r\n" + U3Class.m_COMP_NM);
        }
        #endregion

    }
}
