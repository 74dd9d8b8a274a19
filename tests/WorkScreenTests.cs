/*
 * End-to-end tests of work screens inside MainForm after a real login. Screens are opened from the
 * menu tree, the favourites grid, the menu bar and runWorkForm. Checks cover module download, tool
 * bar state, favourites kept by the server, layouts, the customer e-mail query and a posted window
 * message. Input is simulated by invoking Control's protected On… methods or by clicking bar
 * items. Results are read from the screen's status label and from message boxes recorded by
 * TestHelper.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using PublicLib;
using QUADARIX;
using Xunit;
using static Tests.TestHelper;

namespace Tests
{
    /// <summary>Work screens: module download and loading, the tool bar, favourites and the services screens use.</summary>
    public class WorkScreenTests
    {
        static string Module(string menuFile)
        {
            // The path where a downloaded module is stored. Deleting it forces the next open to
            // download it again.
            return Application.StartupPath + @"\" + menuFile + ".dll";
        }

        static Form OpenQuotation(MainForm main)
        {
            // Screens open asynchronously, so the helper waits until the quotation screen is the
            // active child before returning it.
            MenuItem(main, "영업관리", "견적서 관리").PerformClick();
            WaitFor(() => main.ActiveMdiChild?.GetType().Name == "BmInitialManager");
            return main.ActiveMdiChild;
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // Calls Control's protected handler, such as OnKeyDown, by reflection, which raises
            // the event without real input.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        static string Status(Form screen)
        {
            return Field<Label>(screen, "m_Status").Text;
        }

        [Fact]
        public void OpenScreen_FromTreeFavouritesAndMenuBar()
        {
            File.Delete(Module("BMSALE"));
            MainForm main = LoginAsAdmin();
            TreeList tree = Field<TreeList>(main, "treeList_Menu");
            // TreeList is treated here as a TreeView, so its nodes can be reached by index.
            TreeNode node = ((TreeView)tree).Nodes[1].Nodes[0];
            // The mouse is moved over the node's midpoint so the double-click lands on that node.
            Cursor.Position = tree.PointToScreen(new System.Drawing.Point(node.Bounds.Left + 5, node.Bounds.Top + node.Bounds.Height / 2));
            Pump(100);
            Raise(tree, "OnDoubleClick", EventArgs.Empty);
            WaitFor(() => main.MdiChildren.Length == 1);
            Assert.True(File.Exists(Module("BMSALE")));
            Assert.Equal("견적서 관리", main.MdiChildren[0].Text);
            Assert.True(Item<BarLargeButtonItem>(main, "barLargeButtonItem_Excel").Enabled);

            Field<GridView>(main, "gridView_Menu").FocusedRowHandle = 0;
            // Enter on an open favourite must not open a second copy of it, so the count stays at
            // one.
            Raise(Field<GridControl>(main, "gridControl_Menu"), "OnKeyPress", new KeyPressEventArgs('\r'));
            Assert.Single(main.MdiChildren);

            // This menu entry opens another instance even when one is open, which makes two
            // children.
            MenuItem(main, "영업관리", "견적서 (새 창)").PerformClick();
            Assert.Equal(2, main.MdiChildren.Length);

            Field<GridView>(main, "gridView_Menu").FocusedRowHandle = 1;
            Raise(Field<GridControl>(main, "gridControl_Menu"), "OnKeyPress", new KeyPressEventArgs('\r'));
            // Tool bar buttons follow the active screen: MyInfoManager enables Search but not New,
            // while the quotation screen enables New.
            WaitFor(() => main.ActiveMdiChild?.GetType().Name == "MyInfoManager");
            Assert.True(Item<BarLargeButtonItem>(main, "barLargeButtonItem_Search").Enabled);
            Assert.False(Item<BarLargeButtonItem>(main, "barLargeButtonItem_New").Enabled);

            Field<GridView>(main, "gridView_Menu").FocusedRowHandle = 0;
            Raise(Field<GridControl>(main, "gridControl_Menu"), "OnKeyPress", new KeyPressEventArgs('\r'));
            WaitFor(() => main.ActiveMdiChild?.GetType().Name == "BmInitialManager");
            Assert.True(Item<BarLargeButtonItem>(main, "barLargeButtonItem_New").Enabled);
            MenuItem(main, "시스템관리", "나의 정보").PerformClick();
            WaitFor(() => main.ActiveMdiChild?.GetType().Name == "MyInfoManager");
            Assert.True(Item<BarLargeButtonItem>(main, "barLargeButtonItem_Save").Enabled);
            Assert.False(Item<BarLargeButtonItem>(main, "barLargeButtonItem_New").Enabled);
            // Total: two quotation screens and one MyInfoManager. Choosing an open screen again
            // only activates it.
            Assert.Equal(3, main.MdiChildren.Length);
            Assert.Empty(Messages);
            Close(main);
        }
    
        [Fact]
        public void DebugMode_ModulesInDebugIni_AreNotDownloaded()
        {
            File.Delete(Module("SYS"));
            File.Delete(Module("BMSALE"));
            // debug.ini lists modules by name, here in lower case, that are not to be downloaded
            // in debug mode. It is only needed while Open runs, so it is deleted right after.
            File.WriteAllText(Application.StartupPath + @"\debug.ini", "sys\n");
            StartServer();
            ConstClass._DEBUG_MODE = true;
            MainForm main = Open(FillLogin("0001", "admin", "1234"));
            File.Delete(Application.StartupPath + @"\debug.ini");

            Item<BarButtonItem>(main, "barButtonItem_MyInfo").PerformClick();
            // SYS is listed, so it is not downloaded. BMSALE is not listed, so it still is.
            Assert.False(File.Exists(Module("SYS")));
            OpenQuotation(main);
            Assert.True(File.Exists(Module("BMSALE")));
            Close(main);
        }

        [Fact]
        public void Toolbar_RunsOnTheActiveScreen()
        {
            MainForm main = LoginAsAdmin();
            Form screen = OpenQuotation(main);
            Raise(main, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.N));
            // Each command writes its own label to the screen's status. The search on F3 reports
            // two rows.
            Assert.Equal("신규", Status(screen));
            Raise(main, "OnKeyDown", new KeyEventArgs(Keys.F3));
            Assert.Equal("조회: 2건", Status(screen));
            // Refresh runs the search again, so its expected status matches the F3 result.
            foreach (string[] button in new[] { new[] { "Delete", "삭제" }, new[] { "Save", "저장" }, new[] { "Print", "출력" }, new[] { "Excel", "엑셀" }, new[] { "Refresh", "조회: 2건" } })
            {
                Item<BarLargeButtonItem>(main, "barLargeButtonItem_" + button[0]).PerformClick();
                Assert.Equal(button[1], Status(screen));
            }
            Item<BarLargeButtonItem>(main, "barLargeButtonItem_Close").PerformClick();
            Pump(200);
            Assert.Empty(main.MdiChildren);
            // With no screen open, the tool bar disables Search.
            Assert.False(Item<BarLargeButtonItem>(main, "barLargeButtonItem_Search").Enabled);
            Close(main);
        }

        [Fact]
        public void Favourites_AddDeleteReorder_KeptByServer()
        {
            MainForm main = LoginAsAdmin();
            GridView favorites = Field<GridView>(main, "gridView_Menu");
            OpenQuotation(main);
            Item<BarLargeButtonItem>(main, "barLargeButtonItem_FavoriteMenu").PerformClick();
            // The quotation screen is already a favourite, so adding it again is refused with a
            // message.
            Assert.Equal("이미 등록되어 있습니다.", Messages.Last());

            MenuItem(main, "영업관리", "견적서 (새 창)").PerformClick();
            Item<BarLargeButtonItem>(main, "barLargeButtonItem_FavoriteMenu").PerformClick();
            Assert.Equal("즐겨찾기에 등록되었습니다.", Messages.Last());
            // The new favourite is appended as the third row and focused.
            Assert.Equal(2, favorites.FocusedRowHandle);

            // Trace: the new row goes from index 2 up to 1, then up to 0, then down to 1. If the
            // rows start as a, b, new, the order ends as a, new, b, which here is 210, 220, 110.
            Field<SimpleButton>(main, "simpleButton_MenuUp").PerformClick();
            Field<SimpleButton>(main, "simpleButton_MenuUp").PerformClick();
            Field<SimpleButton>(main, "simpleButton_MenuDown").PerformClick();
            Assert.Equal(new[] { "210", "220", "110" }, Enumerable.Range(0, favorites.RowCount).Select(i => favorites.GetDataRow(i)["MENU_ID"]));

            favorites.FocusedRowHandle = 0;
            Item<BarButtonItem>(main, "barButtonItem_FavoriteMenuDelete").PerformClick();
            // Answer is Yes by default, so the delete prompt is confirmed and the first row goes.
            Assert.Equal("삭제하시겠습니까?", Messages.Last());
            Close(main);

            // Logging in again reads favourites from the server, which proves the reorder and
            // delete were saved.
            main = Open(FillLogin("0001", "admin", "1234"));
            favorites = Field<GridView>(main, "gridView_Menu");
            Assert.Equal(new[] { "220", "110" }, Enumerable.Range(0, favorites.RowCount).Select(i => favorites.GetDataRow(i)["MENU_ID"]));
            Field<SimpleButton>(main, "simpleButton_MenuDelete").PerformClick();
            Field<SimpleButton>(main, "simpleButton_MenuDelete").PerformClick();
            Field<SimpleButton>(main, "simpleButton_MenuDelete").PerformClick();
            // The third delete finds the grid empty and asks the user to choose a row. The
            // server's FAVORITE table is then empty.
            Assert.Equal("삭제할 즐겨찾기 메뉴를 선택하십시오.", Messages.Last());
            Assert.Equal(0, ServerData().Tables["FAVORITE"].Rows.Count);
            Close(main);
        }

        [Fact]
        public void ScreenRefresh_ReopensTheActiveScreen()
        {
            MainForm main = LoginAsAdmin();
            Form screen = OpenQuotation(main);
            // A fresh table is put in ConstClass._DATA so the row count after the refresh can be
            // checked.
            ConstClass._DATA = new DataTable();
            Raise(main, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F5));
            // Ctrl+F5 replaces the active screen with a new instance rather than adding one, so
            // exactly one child remains.
            WaitFor(() => main.ActiveMdiChild != null && main.ActiveMdiChild != screen);
            Assert.Single(main.MdiChildren);
            Assert.Equal(3, ConstClass._DATA.Rows.Count);
            Close(main);
        }

        [Fact]
        public void MyInfo_OpensTheUsersInfo()
        {
            MainForm main = LoginAsAdmin();
            // "&F" marks the menu's keyboard mnemonic, and the caption is matched with it
            // included.
            MenuItem(main, "파일(&F)", "나의 정보").PerformClick();
            WaitFor(() => main.ActiveMdiChild?.GetType().FullName == "SYS.MyInfoManager");
            ListView info = Field<ListView>(main.ActiveMdiChild, "m_List");
            Assert.Contains(info.Items.Cast<ListViewItem>(), i => i.Text == "USR_NM" && i.SubItems[1].Text == "관리자");
            Close(main);
        }

        [Fact]
        public void GridLayout_Save_Load_Init()
        {
            MainForm main = LoginAsAdmin();
            Form screen = OpenQuotation(main);
            DataGridView grid = Field<DataGridView>(screen, "m_Grid");
            grid.Columns["EMAIL"].Width = 321;
            // saveLayout stores the given layout string for the module and class. loadLayout
            // returns it in the LAYOUT_DATA column.
            main.saveLayout("BMSALE", "BmInitialManager", "gridView_Email", "EMAIL:321");
            Assert.Equal("저장 완료", Messages.Last());
            Assert.Equal("EMAIL:321", main.loadLayout("BMSALE", "BmInitialManager").Rows[0]["LAYOUT_DATA"]);

            // initLayout removes the saved layout and reopens the screen, so no rows are left to
            // load.
            main.initLayout("BMSALE", "BmInitialManager", "gridView_Email");
            WaitFor(() => main.ActiveMdiChild != null && main.ActiveMdiChild != screen);
            Assert.Equal(0, main.loadLayout("BMSALE", "BmInitialManager").Rows.Count);
            Close(main);
        }

        [Fact]
        public void CustEmailList_FollowsTheSearch()
        {
            MainForm main = LoginAsAdmin();
            // A search word filters customers. An empty word returns both.
            ResultClass rc = main.GetCustEmailList("한빛");
            Assert.False(rc.isError);
            Assert.Equal("order@hanbit.example", ((DataTable)rc.ResultObject).Rows.Cast<DataRow>().Single()["EMAIL"]);
            Assert.Equal(2, ((DataTable)main.GetCustEmailList("").ResultObject).Rows.Count);
            Close(main);
        }

        [Fact]
        public void RunWorkForm_ByName_WithArgs_AndUnknownName()
        {
            MainForm main = LoginAsAdmin();
            // The third argument reaches the screen as its search word, so only one row is found.
            main.runWorkForm("BMSALE", "BmInitialManager", "대한");
            WaitFor(() => main.ActiveMdiChild?.GetType().Name == "BmInitialManager");
            Assert.Equal("조회: 1건", Status(main.ActiveMdiChild));
            main.runWorkForm("BMSALE", "NoSuchManager", null);
            // In MainForm an unknown class shows a message instead of throwing as MainClass does.
            Assert.Equal("해당 메뉴가 존재하지 않습니다.", Messages.Last());
            Close(main);
        }

        [Fact]
        public void ShowMessage_OpensTheQuotationScreen()
        {
            MainForm main = LoginAsAdmin();
            // XplatUI is an internal WinForms class. Its PostMessage takes an enum message type,
            // so Program.messageShow is converted with Enum.ToObject before the message is posted
            // to the main window.
            Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            MethodInfo post = xplat.GetMethods(BindingFlags.Static | BindingFlags.NonPublic).First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4 && m.GetParameters()[1].ParameterType.IsEnum);
            post.Invoke(null, new object[] { main.Handle, Enum.ToObject(post.GetParameters()[1].ParameterType, Program.messageShow), IntPtr.Zero, IntPtr.Zero });
            // The posted message is expected to open the quotation screen and show a message box.
            WaitFor(() => main.ActiveMdiChild?.GetType().FullName == "BMSALE.BmInitialManager");
            Assert.Equal("(세일즈포스) 견적서를 띄웁니다.", Messages.Last());
            Close(main);
        }
    }
}
