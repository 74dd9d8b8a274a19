/*
 * Tests for the ground rules: language look-up and re-captioning through LangClass, module loading
 * through MainClass.runWorkForm, and the service client's error handling and download check. Each
 * language test builds a two-row look-up table and sets ConstClass locale flags directly. Because
 * those flags are static, the tests put them back to Korean with locale mode off when they finish.
 * The download test talks to a live server that TestHelper.StartServer starts.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ClientLib;
using ClientLib.CommonService2;
using PublicLib;
using Xunit;

namespace Tests
{
    /// <summary>The rules the jobs rest on: language look-up, re-captioning, module loading, the service client.</summary>
    public class RuleTests
    {
        /// <summary>
        /// An empty CommonMDI subclass, so SetH1Locale has a screen with m_MENU_KOR and m_MENU_ENG
        /// to read.
        /// </summary>
        class TestScreen : CommonMDI { }

        /// <summary>
        /// Replaces LangClass._VIEW with a table whose rows are keyed by the namespace and class of
        /// System.Windows.Forms.Form, so a plain Form finds them. In both rows only the LANG_KOR
        /// and LANG_ENG columns are filled.
        /// </summary>
        static void SetLanguageTable()
        {
            DataTable table = new DataTable();
            foreach (string column in new[] { "MENU_FILE", "MENU_CLASS", "LANG_ID", "LANG_KOR", "LANG_VN", "LANG_IND", "LANG_CN", "LANG_ENG" })
                table.Columns.Add(column);
            table.Rows.Add("System.Windows.Forms", "Form", "TITLE", "제목", "", "", "", "Title");
            table.Rows.Add("System.Windows.Forms", "Form", "OK", "확인", "", "", "", "OK");
            LangClass._VIEW = new DataView(table);
        }

        [Fact]
        public void GetString_FallsBackToTheDefault()
        {
            // Expected rules: with locale mode off, the default is returned. With it on, the
            // column for the current locale is used. An unknown id gives the default, or "" when
            // no default is passed. An empty cell, such as LANG_VN under vi-VN, also falls back to
            // the default.
            SetLanguageTable();
            Form form = new Form();
            ConstClass._LOCALE_MODE = false;
            ConstClass._LOCALE = "en-US";
            Assert.Equal("기본", LangClass.GetString(form, "TITLE", "기본"));

            ConstClass._LOCALE_MODE = true;
            Assert.Equal("Title", LangClass.GetString(form, "TITLE", "기본"));
            // The overload that takes a file and class name directly must find the same row as the
            // one that takes a form.
            Assert.Equal("Title", LangClass.GetString("System.Windows.Forms", "Form", "TITLE", "기본"));
            Assert.Equal("기본", LangClass.GetString(form, "NONE", "기본"));
            Assert.Equal("", LangClass.GetString(form, "NONE"));
            ConstClass._LOCALE = "vi-VN";
            Assert.Equal("기본", LangClass.GetString(form, "TITLE", "기본"));
            // Locale mode is reset here because the static flag would otherwise leak into later
            // tests.
            ConstClass._LOCALE_MODE = false;
        }

        [Fact]
        public void SetH1Language_RecaptionsTaggedControlsAndTitle()
        {
            SetLanguageTable();
            ConstClass._LOCALE_MODE = true;
            Form form = new Form { Tag = "TITLE", Text = "x" };
            Panel panel = new Panel();
            Button ok = new Button { Tag = "OK", Text = "y" };
            Label untagged = new Label { Text = "z" };
            // The OK button sits inside a panel, so the re-captioning has to walk into child
            // controls and not stop at the form's top level.
            panel.Controls.Add(ok);
            form.Controls.Add(panel);
            form.Controls.Add(untagged);

            LangClass.SetH1Language("ko-KR", form);
            // Only controls whose Tag matches a LANG_ID are changed. The untagged label keeps "z".
            Assert.Equal(new[] { "제목", "확인", "z" }, new[] { form.Text, ok.Text, untagged.Text });
            LangClass.SetH1Language("en-US", form);
            Assert.Equal(new[] { "Title", "OK" }, new[] { form.Text, ok.Text });
            // A null screen is expected to be ignored and not to throw.
            LangClass.SetH1Locale(null);

            // With m_MENU_ENG empty, the caption is expected to come from m_MENU_KOR.
            TestScreen screen = new TestScreen { m_MENU_KOR = "화면", m_MENU_ENG = "" };
            LangClass.SetH1Locale(screen);
            Assert.Equal("화면", screen.Text);
            ConstClass._LOCALE_MODE = false;
            ConstClass._LOCALE = "ko-KR";
        }

        [Fact]
        public void RunWorkForm_MissingModuleOrClass_Throws()
        {
            MainClass main = new MainClass();
            // With no NOMODULE.dll beside the program, loading fails with FileNotFoundException
            // before any class is looked up.
            Assert.Throws<FileNotFoundException>(() => main.runWorkForm("NOMODULE", "X", "1", "", "", "", "", "", "N", 0, 0, 0, 0, 0, 0, 0, 0));
            // Copies the PublicLib assembly into the startup folder, so the module file exists and
            // only the class look-up can fail.
            File.Copy(typeof(CommonMDI).Assembly.Location, Application.StartupPath + @"\PublicLib.dll", true);
            Exception error = Assert.Throws<Exception>(() => main.runWorkForm("PublicLib", "NoScreen", "1", "", "", "", "", "", "N", 0, 0, 0, 0, 0, 0, 0, 0));
            // The error names the class as module name plus "." plus class name.
            Assert.Contains("PublicLib.NoScreen", error.Message);
        }

        [Fact]
        public void ClientClass_RefusedConnection_ComesBackAsError()
        {
            // Port 1 on loopback has no listener, so the call is refused at once rather than
            // waiting for a timeout.
            ConstClass._SERVICE_URL = "http://127.0.0.1:1/U3WCF/CommonService2.svc";
            ClientClass.initClient();
            ResultData rd = ClientClass.GetData("U3GetCommonCodeList", null);
            // The failure comes back inside ResultData with isError set and a message in
            // ResultValue. Nothing is thrown.
            Assert.True(rd.isError);
            Assert.False(string.IsNullOrEmpty(rd.ResultValue));
        }

        [Fact]
        public void CanDownloadFile_MissingDifferentOrSameFile()
        {
            TestHelper.StartServer();
            ConstClass._USER = "U3";
            // Both service addresses are built from the server URL that StartServer chose.
            ConstClass._UPDATE_SERVICE = QUADARIX.U3Class.m_DEFAULT_URL + "UpdateService.svc";
            ConstClass._SERVICE_URL = QUADARIX.U3Class.m_DEFAULT_URL + "CommonService2.svc";
            // CanDownloadFile is given a hash calculator through ConstClass._MD5 before it is
            // called.
            ConstClass._MD5 = new FileHashCalc();
            ClientClass.initClient();
            // A random name keeps runs from reusing an earlier file.
            string local = Path.Combine(Path.GetTempPath(), "SYS-" + Guid.NewGuid().ToString("N") + ".dll");

            // Expected: a missing file, or one whose content differs from the server's, gives "".
            // A copy identical to the server's deploy\U3\SYS.dll, or a module the server does not
            // have, gives a non-empty result.
            Assert.Equal("", ClientClass.CanDownloadFile(local, "SYS"));
            File.WriteAllText(local, "old");
            Assert.Equal("", ClientClass.CanDownloadFile(local, "SYS"));
            // The U3 folder matches ConstClass._USER set above.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(U3WCF.Server).Assembly.Location), "deploy", "U3", "SYS.dll"), local, true);
            Assert.NotEqual("", ClientClass.CanDownloadFile(local, "SYS"));
            Assert.NotEqual("", ClientClass.CanDownloadFile(local, "NOMODULE"));
            File.Delete(local);
        }
    }
}
