using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ClientLib;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using PublicLib;
using QUADARIX;
using Xunit;
using static Tests.TestHelper;

namespace Tests
{
    /// <summary>The login and the main window's own jobs, through the real MainForm and LoginForm.</summary>
    public class MainFormTests
    {
        [Fact]
        public void Login_Messages_ThenRightPassword_OpensMainWindow()
        {
            StartServer();
            string tempFile = Path.Combine(Path.GetTempPath(), "U3_" + Guid.NewGuid().ToString("N") + ".xls");
            File.WriteAllText(tempFile, "");
            MainForm main = Open(FillLogin("", "admin", "1234"), FillLogin("0001", "", "1234"), FillLogin("0001", "admin", ""),
                                 FillLogin("0001", "admin", "9999"), FillLogin("0001", "Admin", "1234"));

            Assert.Equal(new[] { "사업장을 선택하십시오.", "아이디를 입력하십시오.", "비밀번호를 입력하십시오.", "아이디 또는 비밀번호가 틀렸습니다." }, Messages);
            Assert.Equal("QUADARIX 본사", main.Text);
            Assert.Equal("관리자", Item<BarStaticItem>(main, "barStaticItem_USR_NM").Caption);
            Assert.Equal(ConstClass._IP, Item<BarStaticItem>(main, "barStaticItem_USR_IP").Caption);
            Assert.Equal(U3Class.m_DEFAULT_URL.Replace("U3WCF/", ""), Item<BarStaticItem>(main, "barStaticItem_SVR_IP").Caption);
            Assert.Equal("admin", ConstClass._USR_ID);
            Assert.Equal("Y", ConstClass._USER_INFO["ADMIN_YN"]);
            Assert.Equal(3, ConstClass._DATA.Rows.Count);
            Assert.Equal("0001", ConstClass._REG.GetValue("COMP_CD"));
            // The registry keeps the ID as it was typed, while ConstClass._USR_ID holds the stored
            // "admin".
            Assert.Equal("Admin", ConstClass._REG.GetValue("USR_ID"));
            // Row 0 of SYS_LOG is the entry the login writes; the SetData call below adds row 1.
            Assert.Equal("프로그램 로그인 완료.", ServerData().Tables["SYS_LOG"].Rows[0]["LOG_MSG"]);
            Assert.False(File.Exists(tempFile));

            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            ClientClass.SetData("U3SaveSysLog", new[] {
                ClientClass.CreateSqlParameter("IP_NO", SqlDbType.Decimal, 1.5m, ParameterDirection.Input),
                ClientClass.CreateSqlParameter("PC_NM", SqlDbType.DateTime, new DateTime(2026, 12, 11, 8, 30, 0, 250), ParameterDirection.Input),
                ClientClass.CreateSqlParameter("LOG_MSG", SqlDbType.VarBinary, new byte[] { 1, 2, 3 }, ParameterDirection.Input) });
            Thread.CurrentThread.CurrentCulture = culture;
            DataRow log = ServerData().Tables["SYS_LOG"].Rows[1];
            Assert.Equal(new object[] { "1.5", "2026-12-11T08:30:00.2500000", "AQID" }, new[] { log["IP_NO"], log["PC_NM"], log["LOG_MSG"] });
            Close(main);
        }

        [Fact]
        public void MenuPanel_Tree_Search_Toggle_Switch_AndMainMenuBar()
        {
            // After login the first of the two root nodes is collapsed and the second expanded, in
            // Korean caption order.
            MainForm main = LoginAsAdmin();
            TreeList tree = Field<TreeList>(main, "treeList_Menu");
            Assert.Equal(2, tree.Nodes.Count);
            Assert.False(tree.Nodes[0].Expanded);
            Assert.True(tree.Nodes[1].Expanded);
            Assert.Equal(new[] { "시스템관리", "영업관리" }, tree.Nodes.Select(n => n.GetValue("MENU_KOR")));

            // Typing "나의" leaves one root whose single child is "나의 정보"; clearing the text brings
            // both roots back.
            Field<TextEdit>(main, "textEdit_MenuSearch").Text = "나의";
            TreeView view = tree;
            Assert.Equal(1, view.Nodes.Count);
            Assert.Equal("나의 정보", view.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
            Field<TextEdit>(main, "textEdit_MenuSearch").Text = "";
            Assert.Equal(2, view.Nodes.Count);

            // Refresh leaves the first root expanded as well.
            Field<SimpleButton>(main, "simpleButton_MenuRefresh").PerformClick();
            Assert.True(tree.Nodes[0].Expanded);

            // Closing the panel hides it, and the ShowMenu bar button shows it again.
            Field<SimpleButton>(main, "simpleButton_MenuClose").PerformClick();
            Assert.False(Field<Control>(main, "panelControl_Menu").Visible);
            Item<BarLargeButtonItem>(main, "barLargeButtonItem_ShowMenu").PerformClick();
            Assert.True(Field<Control>(main, "panelControl_Menu").Visible);

            DevExpress.XtraTab.XtraTabControl tab = Field<DevExpress.XtraTab.XtraTabControl>(main, "xtraTabControl_Tab");
            // Tab 1 is selected at first. The AllMenu button selects tab 0 and unchecks the
            // FavoriteMenu button.
            Assert.Equal(1, tab.SelectedTabPageIndex);
            Field<CheckButton>(main, "checkButton_AllMenu").PerformClick();
            Assert.Equal(0, tab.SelectedTabPageIndex);
            Assert.False(Field<CheckButton>(main, "checkButton_FavoriteMenu").Checked);

            BarItemLinkCollection links = Field<Bar>(main, "bar_MainMenu").ItemLinks;
            // Link 0 is skipped, so the Range of Count - 1 items covers links 1..Count-1: the two
            // top menus and the favorites submenu, whose items follow the user's favorite order.
            Assert.Equal(new[] { "시스템관리", "영업관리", "즐겨찾기" }, Enumerable.Range(1, links.Count - 1).Select(i => links[i].Caption));
            BarSubItem favorites = (BarSubItem)links[3].Item;
            Assert.Equal(new[] { "견적서 관리", "나의 정보" }, Enumerable.Range(0, favorites.ItemLinks.Count).Select(i => favorites.ItemLinks[i].Caption));
            Close(main);
        }

        [Fact]
        public void ScreenCapture_CopiesToClipboard_AndOffersPaint()
        {
            MainForm main = LoginAsAdmin();
            // No declines the paint program offered after the capture, so only the clipboard image
            // and message are checked.
            Answer = DialogResult.No;
            Item<BarLargeButtonItem>(main, "barLargeButtonItem_ScreenCapture").PerformClick();
            Assert.True(Clipboard.ContainsImage());
            Assert.StartsWith("클립보드에 복사되었습니다.", Messages.Last());
            Close(main);
        }

        [Fact]
        public void RemoteSupport_OpensRegisteredAddress_OrSaysNoneIsRegistered()
        {
            string opened = Path.GetTempFileName(), browser = opened + ".sh";
            // The script appends its first argument to the temporary file, so the file records
            // each address the program opens. WaitFor is needed because the script runs as a
            // separate process.
            File.WriteAllText(browser, "echo \"$1\" >> " + opened + "\n");
            Environment.SetEnvironmentVariable("BROWSER", "sh " + browser);
            MainForm main = LoginAsAdmin();
            Item<BarLargeButtonItem>(main, "barLargeButtonItem_Remote").PerformClick();
            WaitFor(() => File.ReadAllText(opened).Length > 0);
            Assert.Equal("https://support.quadarix.example/remote\n", File.ReadAllText(opened));
            Assert.Empty(Messages);

            // With no remote address set, the same button shows a message instead of opening
            // anything.
            ConstClass._REMOTE_URL = "";
            Item<BarLargeButtonItem>(main, "barLargeButtonItem_Remote").PerformClick();
            Assert.Equal("원격지원 주소가 등록되지 않았습니다.", Messages.Last());
            Close(main);
        }

        [Fact]
        public void Logout_SavesClosingInfo_ShowsLogin_CancelEndsProgram()
        {
            MainForm main = LoginAsAdmin();
            Field<TreeList>(main, "treeList_Menu").Nodes[0].Expanded = true;
            // Opening the MyInfo screen creates one MDI child and enables the Search button. The
            // logout is then expected to close the child and disable Search.
            Item<BarButtonItem>(main, "barButtonItem_MyInfo").PerformClick();
            WaitFor(() => main.MdiChildren.Length == 1);
            Assert.True(Item<BarLargeButtonItem>(main, "barLargeButtonItem_Search").Enabled);

            bool cancelled = false;
            // The step is registered before the Logout click because it must act on the login form
            // that appears afterwards. It records the state at that moment and then cancels, which
            // is expected to end the program and dispose the main window.
            Drive(() =>
            {
                LoginForm login = Application.OpenForms.OfType<LoginForm>().FirstOrDefault(f => f.Visible);
                if (login == null) return false;
                cancelled = main.MdiChildren.Length == 0 && !Item<BarLargeButtonItem>(main, "barLargeButtonItem_Search").Enabled;
                Field<SimpleButton>(login, "simpleButton_CANCEL").PerformClick();
                return true;
            });
            Item<BarButtonItem>(main, "barButtonItem_Logout").PerformClick();
            Pump(300);

            Assert.True(cancelled);
            Assert.True(main.IsDisposed);
            // With both root nodes expanded, the saved EXPAND_MENU_LIST holds two entries, each
            // followed by ';'.
            Assert.Equal("100;200;", ServerData().Tables["USERS"].Rows[0]["EXPAND_MENU_LIST"]);
            Close(main);
        }

        [Fact]
        public void Exit_AsksFirst_ClosingSavesTheme()
        {
            MainForm main = LoginAsAdmin();
            // Answering No keeps the window open after the confirmation question.
            Answer = DialogResult.No;
            Item<BarButtonItem>(main, "barButtonItem_Exit").PerformClick();
            Assert.False(main.IsDisposed);
            Assert.Equal("종료하시겠습니까?", Messages.Last());

            Assert.Equal("Office 2010 Blue", main.defaultLookAndFeel_Main.LookAndFeel.SkinName);
            MenuItem(main, "파일(&F)", "테마       ▶", "Visual Studio 2013 Dark").PerformClick();

            // Yes closes the window, which saves the chosen skin to the user's row. Logging in
            // again applies that saved skin.
            Answer = DialogResult.Yes;
            Item<BarButtonItem>(main, "barButtonItem_Exit").PerformClick();
            Pump(300);
            Assert.True(main.IsDisposed);
            Assert.Equal("Visual Studio 2013 Dark", ServerData().Tables["USERS"].Rows[0]["SKIN_NAME"]);

            main = Open(FillLogin("0001", "admin", "1234"));
            Assert.Equal("Visual Studio 2013 Dark", main.defaultLookAndFeel_Main.LookAndFeel.SkinName);
            Close(main);
        }

        [Fact]
        public void Language_ChosenAtLogin_AndLanguageMenu_RecaptionEverything()
        {
            StartServer();
            ConstClass._LOCALE_MODE = true;
            // The step picks en-US in the login form and returns true only once the form has been
            // recaptioned; the actual login is done by the FillLogin step after it.
            MainForm main = Open(() =>
            {
                LoginForm login = Application.OpenForms.OfType<LoginForm>().FirstOrDefault(f => f.Visible);
                if (login == null) return false;
                Field<LookUpEdit>(login, "lookUpEdit_Language").EditValue = "en-US";
                return login.Text == "Login" && Field<LabelControl>(login, "labelControl_LOGIN_ID").Text == "User ID";
            }, FillLogin("0001", "admin", "1234"));

            Assert.Equal("en-US", ConstClass._REG.GetValue("LANG"));
            Assert.Equal("Search(F3)", Item<BarLargeButtonItem>(main, "barLargeButtonItem_Search").Caption);
            Assert.Equal("Sales", Field<TreeList>(main, "treeList_Menu").Nodes[1].GetValue(Field<TreeList>(main, "treeList_Menu").Columns[0]));
            Assert.Equal(BarItemVisibility.Always, Item<BarSubItem>(main, "barSubItem_Locale").Visibility);

            Item<BarButtonItem>(main, "barButtonItem_MyInfo").PerformClick();
            WaitFor(() => main.MdiChildren.Length == 1);
            Assert.Equal("My Info", main.MdiChildren[0].Text);

            // Switching to Korean recaptions the bar buttons and the open child window. It also
            // points the tree column to MENU_KOR and renames the menu bar items.
            Item<BarButtonItem>(main, "barButtonItem_KOR").PerformClick();
            Assert.Equal("ko-KR", ConstClass._LOCALE);
            Assert.True(Item<BarButtonItem>(main, "barButtonItem_KOR").Down);
            Assert.Equal("조회(F3)", Item<BarLargeButtonItem>(main, "barLargeButtonItem_Search").Caption);
            Assert.Equal("MENU_KOR", Field<TreeList>(main, "treeList_Menu").Columns[0].FieldName);
            Assert.Equal("나의 정보", main.MdiChildren[0].Text);
            Assert.Equal("영업관리", Field<Bar>(main, "bar_MainMenu").ItemLinks[2].Item.Caption);
            Close(main);
        }

        [Fact]
        public void ProductionUser_HidesMenu_AndOpensProductionScreen()
        {
            // This user's login hides the menu panel and opens the BMSALE quotation screen by
            // itself, with menu ID "210".
            MainForm main = LoginAsAdmin("prod01");
            WaitFor(() => main.MdiChildren.Length == 1);
            Assert.False(Field<Control>(main, "panelControl_Menu").Visible);
            Assert.Equal("BMSALE.BmInitialManager", main.MdiChildren[0].GetType().FullName);
            Assert.Equal("210", ((CommonMDI)main.MdiChildren[0]).m_MenuID);
            Close(main);
        }
    }
}
