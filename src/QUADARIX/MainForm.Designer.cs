namespace QUADARIX
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.defaultLookAndFeel_Main = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.barManager_Main = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItem_BAR_LOGO = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPictureEdit_BAR_LOGO = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.barLargeButtonItem_Search = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_New = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Save = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Excel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Close = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barLargeButtonItem_Remote = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_FavoriteMenu = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_ScreenCapture = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_ScreenRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_ShowMenu = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_MainMenu = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_MyInfo = new DevExpress.XtraBars.BarButtonItem();
            this.skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            this.barSubItem_Locale = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_KOR = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_VN = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_IND = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CN = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ENG = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Logout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Exit = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem_Msg = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_USR_NM = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_USR_IP = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_SVR_IP = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_FavoriteMenuDelete = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl_Menu = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl_Tab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Tab1 = new DevExpress.XtraTab.XtraTabPage();
            this.treeList_Menu = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn_MENU_NM = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.textEdit_MenuSearch = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage_Tab2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_Menu = new DevExpress.XtraGrid.GridControl();
            this.gridView_Menu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_MENU_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_MenuDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MenuDown = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MenuUp = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.checkButton_FavoriteMenu = new DevExpress.XtraEditors.CheckButton();
            this.checkButton_AllMenu = new DevExpress.XtraEditors.CheckButton();
            this.simpleButton_MenuRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MenuClose = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl_Menu = new DevExpress.XtraEditors.SplitterControl();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.defaultBarAndDockingController_Main = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.popupMenu_Favorite = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_BAR_LOGO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Menu)).BeginInit();
            this.panelControl_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Tab)).BeginInit();
            this.xtraTabControl_Tab.SuspendLayout();
            this.xtraTabPage_Tab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MenuSearch.Properties)).BeginInit();
            this.xtraTabPage_Tab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController_Main.Controller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Favorite)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLookAndFeel_Main
            // 
            this.defaultLookAndFeel_Main.LookAndFeel.SkinName = "Office 2010 Silver";
            this.defaultLookAndFeel_Main.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            // 
            // barManager_Main
            // 
            this.barManager_Main.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar_MainMenu,
            this.bar3});
            this.barManager_Main.DockControls.Add(this.barDockControlTop);
            this.barManager_Main.DockControls.Add(this.barDockControlBottom);
            this.barManager_Main.DockControls.Add(this.barDockControlLeft);
            this.barManager_Main.DockControls.Add(this.barDockControlRight);
            this.barManager_Main.DockWindowTabFont = new System.Drawing.Font("굴림", 9F);
            this.barManager_Main.Form = this;
            this.barManager_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonItem_Logout,
            this.barButtonItem_Exit,
            this.barLargeButtonItem1,
            this.barHeaderItem1,
            this.barStaticItem_USR_IP,
            this.skinBarSubItem1,
            this.barButtonItem1,
            this.barLargeButtonItem_ShowMenu,
            this.barStaticItem_USR_NM,
            this.barStaticItem_Msg,
            this.barLargeButtonItem_Search,
            this.barLargeButtonItem_ScreenRefresh,
            this.barButtonItem2,
            this.barSubItem_Locale,
            this.barButtonItem_KOR,
            this.barButtonItem_VN,
            this.barButtonItem_CN,
            this.barButtonItem_ENG,
            this.barButtonItem_IND,
            this.barEditItem_BAR_LOGO,
            this.barLargeButtonItem_New,
            this.barLargeButtonItem_Refresh,
            this.barLargeButtonItem_Delete,
            this.barLargeButtonItem_Save,
            this.barLargeButtonItem_Print,
            this.barLargeButtonItem_Excel,
            this.barLargeButtonItem_Close,
            this.barLargeButtonItem_ScreenCapture,
            this.barButtonItem_MyInfo,
            this.barLargeButtonItem_FavoriteMenu,
            this.barButtonItem_FavoriteMenuDelete,
            this.barLargeButtonItem_Remote,
            this.barStaticItem1,
            this.barStaticItem_SVR_IP});
            this.barManager_Main.MainMenu = this.bar_MainMenu;
            this.barManager_Main.MaxItemId = 37;
            this.barManager_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_BAR_LOGO});
            this.barManager_Main.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_BAR_LOGO),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Search),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_New, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Refresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Save),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Print, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Excel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Close, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Remote),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_FavoriteMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_ScreenCapture),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_ScreenRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_ShowMenu)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barEditItem_BAR_LOGO
            // 
            this.barEditItem_BAR_LOGO.Edit = this.repositoryItemPictureEdit_BAR_LOGO;
            this.barEditItem_BAR_LOGO.EditHeight = 45;
            this.barEditItem_BAR_LOGO.Id = 21;
            this.barEditItem_BAR_LOGO.Name = "barEditItem_BAR_LOGO";
            this.barEditItem_BAR_LOGO.Width = 146;
            // 
            // repositoryItemPictureEdit_BAR_LOGO
            // 
            this.repositoryItemPictureEdit_BAR_LOGO.AllowFocused = false;
            this.repositoryItemPictureEdit_BAR_LOGO.Name = "repositoryItemPictureEdit_BAR_LOGO";
            this.repositoryItemPictureEdit_BAR_LOGO.ShowMenu = false;
            this.repositoryItemPictureEdit_BAR_LOGO.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // barLargeButtonItem_Search
            // 
            this.barLargeButtonItem_Search.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Search.Caption = "조회(F3)";
            this.barLargeButtonItem_Search.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Search.Glyph")));
            this.barLargeButtonItem_Search.Id = 12;
            this.barLargeButtonItem_Search.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.barLargeButtonItem_Search.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Search.LargeGlyph")));
            this.barLargeButtonItem_Search.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Search.Name = "barLargeButtonItem_Search";
            this.barLargeButtonItem_Search.Tag = "SEARCH";
            // 
            // barLargeButtonItem_New
            // 
            this.barLargeButtonItem_New.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_New.Caption = "신규(Ctrl+N)";
            this.barLargeButtonItem_New.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_New.Glyph")));
            this.barLargeButtonItem_New.Id = 22;
            this.barLargeButtonItem_New.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.barLargeButtonItem_New.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_New.LargeGlyph")));
            this.barLargeButtonItem_New.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_New.Name = "barLargeButtonItem_New";
            this.barLargeButtonItem_New.Tag = "NEW";
            // 
            // barLargeButtonItem_Refresh
            // 
            this.barLargeButtonItem_Refresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Refresh.Caption = "새로고침(F5)";
            this.barLargeButtonItem_Refresh.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Refresh.Glyph")));
            this.barLargeButtonItem_Refresh.Id = 24;
            this.barLargeButtonItem_Refresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barLargeButtonItem_Refresh.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Refresh.LargeGlyph")));
            this.barLargeButtonItem_Refresh.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Refresh.Name = "barLargeButtonItem_Refresh";
            this.barLargeButtonItem_Refresh.Tag = "REFRESH";
            // 
            // barLargeButtonItem_Delete
            // 
            this.barLargeButtonItem_Delete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Delete.Caption = "삭제(Ctrl+Del)";
            this.barLargeButtonItem_Delete.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Delete.Glyph")));
            this.barLargeButtonItem_Delete.Id = 25;
            this.barLargeButtonItem_Delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.barLargeButtonItem_Delete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Delete.LargeGlyph")));
            this.barLargeButtonItem_Delete.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Delete.Name = "barLargeButtonItem_Delete";
            this.barLargeButtonItem_Delete.Tag = "MENU_DELETE";
            // 
            // barLargeButtonItem_Save
            // 
            this.barLargeButtonItem_Save.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Save.Caption = "저장(Ctrl+S)";
            this.barLargeButtonItem_Save.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Save.Glyph")));
            this.barLargeButtonItem_Save.Id = 26;
            this.barLargeButtonItem_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barLargeButtonItem_Save.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Save.LargeGlyph")));
            this.barLargeButtonItem_Save.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Save.Name = "barLargeButtonItem_Save";
            this.barLargeButtonItem_Save.Tag = "SAVE";
            // 
            // barLargeButtonItem_Print
            // 
            this.barLargeButtonItem_Print.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Print.Caption = "출력(Ctrl+P)";
            this.barLargeButtonItem_Print.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Print.Glyph")));
            this.barLargeButtonItem_Print.Id = 27;
            this.barLargeButtonItem_Print.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barLargeButtonItem_Print.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Print.LargeGlyph")));
            this.barLargeButtonItem_Print.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Print.Name = "barLargeButtonItem_Print";
            this.barLargeButtonItem_Print.Tag = "PRINT";
            // 
            // barLargeButtonItem_Excel
            // 
            this.barLargeButtonItem_Excel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Excel.Caption = "엑셀(Ctrl+E)";
            this.barLargeButtonItem_Excel.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Excel.Glyph")));
            this.barLargeButtonItem_Excel.Id = 28;
            this.barLargeButtonItem_Excel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.barLargeButtonItem_Excel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Excel.LargeGlyph")));
            this.barLargeButtonItem_Excel.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Excel.Name = "barLargeButtonItem_Excel";
            this.barLargeButtonItem_Excel.Tag = "EXCEL";
            // 
            // barLargeButtonItem_Close
            // 
            this.barLargeButtonItem_Close.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Close.Caption = "닫기(Ctrl+F4)";
            this.barLargeButtonItem_Close.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Close.Glyph")));
            this.barLargeButtonItem_Close.Id = 29;
            this.barLargeButtonItem_Close.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
            this.barLargeButtonItem_Close.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Close.LargeGlyph")));
            this.barLargeButtonItem_Close.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Close.Name = "barLargeButtonItem_Close";
            this.barLargeButtonItem_Close.Tag = "CLOSE";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLargeButtonItem_Remote
            // 
            this.barLargeButtonItem_Remote.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Remote.Caption = "원격지원";
            this.barLargeButtonItem_Remote.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Remote.Glyph")));
            this.barLargeButtonItem_Remote.Id = 34;
            this.barLargeButtonItem_Remote.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Remote.LargeGlyph")));
            this.barLargeButtonItem_Remote.Name = "barLargeButtonItem_Remote";
            this.barLargeButtonItem_Remote.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barLargeButtonItem_FavoriteMenu
            // 
            this.barLargeButtonItem_FavoriteMenu.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_FavoriteMenu.Caption = "즐겨찾기";
            this.barLargeButtonItem_FavoriteMenu.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_FavoriteMenu.Glyph")));
            this.barLargeButtonItem_FavoriteMenu.Id = 32;
            this.barLargeButtonItem_FavoriteMenu.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_FavoriteMenu.LargeGlyph")));
            this.barLargeButtonItem_FavoriteMenu.Name = "barLargeButtonItem_FavoriteMenu";
            // 
            // barLargeButtonItem_ScreenCapture
            // 
            this.barLargeButtonItem_ScreenCapture.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_ScreenCapture.Caption = "화면캡쳐";
            this.barLargeButtonItem_ScreenCapture.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_ScreenCapture.Glyph")));
            this.barLargeButtonItem_ScreenCapture.Id = 30;
            this.barLargeButtonItem_ScreenCapture.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_ScreenCapture.LargeGlyph")));
            this.barLargeButtonItem_ScreenCapture.Name = "barLargeButtonItem_ScreenCapture";
            this.barLargeButtonItem_ScreenCapture.Tag = "SCREEN_CAPTURE";
            // 
            // barLargeButtonItem_ScreenRefresh
            // 
            this.barLargeButtonItem_ScreenRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_ScreenRefresh.Caption = "화면고침";
            this.barLargeButtonItem_ScreenRefresh.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_ScreenRefresh.Glyph")));
            this.barLargeButtonItem_ScreenRefresh.Id = 13;
            this.barLargeButtonItem_ScreenRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5));
            this.barLargeButtonItem_ScreenRefresh.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_ScreenRefresh.LargeGlyph")));
            this.barLargeButtonItem_ScreenRefresh.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_ScreenRefresh.Name = "barLargeButtonItem_ScreenRefresh";
            this.barLargeButtonItem_ScreenRefresh.Tag = "SCREEN";
            // 
            // barLargeButtonItem_ShowMenu
            // 
            this.barLargeButtonItem_ShowMenu.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_ShowMenu.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barLargeButtonItem_ShowMenu.Caption = "메뉴";
            this.barLargeButtonItem_ShowMenu.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_ShowMenu.Glyph")));
            this.barLargeButtonItem_ShowMenu.Id = 8;
            this.barLargeButtonItem_ShowMenu.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_ShowMenu.LargeGlyph")));
            this.barLargeButtonItem_ShowMenu.Name = "barLargeButtonItem_ShowMenu";
            this.barLargeButtonItem_ShowMenu.Tag = "MENU";
            // 
            // bar_MainMenu
            // 
            this.bar_MainMenu.BarName = "Main menu";
            this.bar_MainMenu.DockCol = 0;
            this.bar_MainMenu.DockRow = 0;
            this.bar_MainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_MainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.bar_MainMenu.OptionsBar.AllowQuickCustomization = false;
            this.bar_MainMenu.OptionsBar.DrawDragBorder = false;
            this.bar_MainMenu.OptionsBar.MultiLine = true;
            this.bar_MainMenu.OptionsBar.UseWholeRow = true;
            this.bar_MainMenu.Text = "Main menu";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "파일(&F)";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MyInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.skinBarSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_Locale),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Logout, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Exit)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Tag = "FILE";
            // 
            // barButtonItem_MyInfo
            // 
            this.barButtonItem_MyInfo.Caption = "나의 정보";
            this.barButtonItem_MyInfo.Id = 31;
            this.barButtonItem_MyInfo.Name = "barButtonItem_MyInfo";
            this.barButtonItem_MyInfo.Tag = "MY_INFO";
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.Caption = "테마       ▶";
            this.skinBarSubItem1.Id = 6;
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            this.skinBarSubItem1.Tag = "THEME";
            // 
            // barSubItem_Locale
            // 
            this.barSubItem_Locale.Caption = "언어";
            this.barSubItem_Locale.Id = 15;
            this.barSubItem_Locale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_KOR),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_VN),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_IND),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_CN),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ENG)});
            this.barSubItem_Locale.Name = "barSubItem_Locale";
            this.barSubItem_Locale.Tag = "LANGUAGE";
            // 
            // barButtonItem_KOR
            // 
            this.barButtonItem_KOR.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem_KOR.Caption = "한국어";
            this.barButtonItem_KOR.Id = 16;
            this.barButtonItem_KOR.Name = "barButtonItem_KOR";
            // 
            // barButtonItem_VN
            // 
            this.barButtonItem_VN.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem_VN.Caption = "Người việt nam";
            this.barButtonItem_VN.Id = 17;
            this.barButtonItem_VN.Name = "barButtonItem_VN";
            // 
            // barButtonItem_IND
            // 
            this.barButtonItem_IND.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem_IND.Caption = "Bahasa indonesia";
            this.barButtonItem_IND.Id = 20;
            this.barButtonItem_IND.Name = "barButtonItem_IND";
            // 
            // barButtonItem_CN
            // 
            this.barButtonItem_CN.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem_CN.Caption = "中文";
            this.barButtonItem_CN.Id = 18;
            this.barButtonItem_CN.Name = "barButtonItem_CN";
            // 
            // barButtonItem_ENG
            // 
            this.barButtonItem_ENG.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem_ENG.Caption = "English";
            this.barButtonItem_ENG.Id = 19;
            this.barButtonItem_ENG.Name = "barButtonItem_ENG";
            // 
            // barButtonItem_Logout
            // 
            this.barButtonItem_Logout.Caption = "로그아웃(&O)";
            this.barButtonItem_Logout.Id = 1;
            this.barButtonItem_Logout.Name = "barButtonItem_Logout";
            this.barButtonItem_Logout.Tag = "LOGOUT";
            // 
            // barButtonItem_Exit
            // 
            this.barButtonItem_Exit.Caption = "종료(&X)";
            this.barButtonItem_Exit.Id = 2;
            this.barButtonItem_Exit.Name = "barButtonItem_Exit";
            this.barButtonItem_Exit.Tag = "EXIT";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Msg, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_USR_NM),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_USR_IP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_SVR_IP)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawBorder = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem_Msg
            // 
            this.barStaticItem_Msg.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItem_Msg.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Msg.Glyph")));
            this.barStaticItem_Msg.Id = 11;
            this.barStaticItem_Msg.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Msg.LargeGlyph")));
            this.barStaticItem_Msg.Name = "barStaticItem_Msg";
            this.barStaticItem_Msg.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barStaticItem_Msg.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem_Msg.Width = 32;
            // 
            // barStaticItem_USR_NM
            // 
            this.barStaticItem_USR_NM.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_USR_NM.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem_USR_NM.Caption = "관리자";
            this.barStaticItem_USR_NM.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem_USR_NM.Glyph")));
            this.barStaticItem_USR_NM.Id = 9;
            this.barStaticItem_USR_NM.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem_USR_NM.LargeGlyph")));
            this.barStaticItem_USR_NM.Name = "barStaticItem_USR_NM";
            this.barStaticItem_USR_NM.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem_USR_NM.TextAlignment = System.Drawing.StringAlignment.Center;
            this.barStaticItem_USR_NM.Width = 50;
            // 
            // barStaticItem_USR_IP
            // 
            this.barStaticItem_USR_IP.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_USR_IP.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem_USR_IP.Caption = "255.255.255.255";
            this.barStaticItem_USR_IP.Id = 5;
            this.barStaticItem_USR_IP.Name = "barStaticItem_USR_IP";
            this.barStaticItem_USR_IP.TextAlignment = System.Drawing.StringAlignment.Center;
            this.barStaticItem_USR_IP.Width = 95;
            // 
            // barStaticItem_SVR_IP
            // 
            this.barStaticItem_SVR_IP.Caption = "127.0.0.1";
            this.barStaticItem_SVR_IP.Id = 36;
            this.barStaticItem_SVR_IP.Name = "barStaticItem_SVR_IP";
            this.barStaticItem_SVR_IP.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1648, 82);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 677);
            this.barDockControlBottom.Size = new System.Drawing.Size(1648, 29);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 82);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 595);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1648, 82);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 595);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem1.Caption = "메뉴";
            this.barLargeButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.Glyph")));
            this.barLargeButtonItem1.Id = 3;
            this.barLargeButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.LargeGlyph")));
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "관리자";
            this.barHeaderItem1.Id = 4;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "언어";
            this.barButtonItem2.Id = 14;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem_FavoriteMenuDelete
            // 
            this.barButtonItem_FavoriteMenuDelete.Caption = "&Delete";
            this.barButtonItem_FavoriteMenuDelete.Id = 33;
            this.barButtonItem_FavoriteMenuDelete.Name = "barButtonItem_FavoriteMenuDelete";
            this.barButtonItem_FavoriteMenuDelete.Tag = "DELETE";
            // 
            // panelControl_Menu
            // 
            this.panelControl_Menu.Appearance.Options.UseFont = true;
            this.panelControl_Menu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl_Menu.Controls.Add(this.xtraTabControl_Tab);
            this.panelControl_Menu.Controls.Add(this.panelControl2);
            this.panelControl_Menu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl_Menu.Location = new System.Drawing.Point(0, 82);
            this.panelControl_Menu.Name = "panelControl_Menu";
            this.panelControl_Menu.Size = new System.Drawing.Size(220, 595);
            this.panelControl_Menu.TabIndex = 4;
            // 
            // xtraTabControl_Tab
            // 
            this.xtraTabControl_Tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Tab.Location = new System.Drawing.Point(0, 31);
            this.xtraTabControl_Tab.Name = "xtraTabControl_Tab";
            this.xtraTabControl_Tab.SelectedTabPage = this.xtraTabPage_Tab1;
            this.xtraTabControl_Tab.Size = new System.Drawing.Size(220, 564);
            this.xtraTabControl_Tab.TabIndex = 1;
            this.xtraTabControl_Tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Tab1,
            this.xtraTabPage_Tab2});
            // 
            // xtraTabPage_Tab1
            // 
            this.xtraTabPage_Tab1.Controls.Add(this.treeList_Menu);
            this.xtraTabPage_Tab1.Controls.Add(this.textEdit_MenuSearch);
            this.xtraTabPage_Tab1.Name = "xtraTabPage_Tab1";
            this.xtraTabPage_Tab1.Size = new System.Drawing.Size(214, 537);
            this.xtraTabPage_Tab1.Text = "전체메뉴";
            // 
            // treeList_Menu
            // 
            this.treeList_Menu.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn_MENU_NM,
            this.treeListColumn1,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5});
            this.treeList_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_Menu.ImageIndexFieldName = "";
            this.treeList_Menu.KeyFieldName = "MENU_ID";
            this.treeList_Menu.Location = new System.Drawing.Point(0, 27);
            this.treeList_Menu.Name = "treeList_Menu";
            this.treeList_Menu.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeList_Menu.OptionsBehavior.AllowQuickHideColumns = false;
            this.treeList_Menu.OptionsBehavior.Editable = false;
            this.treeList_Menu.OptionsBehavior.EnableFiltering = true;
            this.treeList_Menu.OptionsFilter.MRUColumnFilterListCount = 7;
            this.treeList_Menu.OptionsFind.AllowFindPanel = true;
            this.treeList_Menu.OptionsFind.FindMode = DevExpress.XtraTreeList.FindMode.Always;
            this.treeList_Menu.OptionsFind.FindNullPrompt = "메뉴명 입력";
            this.treeList_Menu.OptionsFind.ShowClearButton = false;
            this.treeList_Menu.OptionsFind.ShowFindButton = false;
            this.treeList_Menu.OptionsLayout.AddNewColumns = false;
            this.treeList_Menu.OptionsMenu.EnableColumnMenu = false;
            this.treeList_Menu.OptionsMenu.EnableFooterMenu = false;
            this.treeList_Menu.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList_Menu.OptionsSelection.InvertSelection = true;
            this.treeList_Menu.OptionsView.AnimationType = DevExpress.XtraTreeList.TreeListAnimationType.NeverAnimate;
            this.treeList_Menu.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.treeList_Menu.OptionsView.ShowHorzLines = false;
            this.treeList_Menu.OptionsView.ShowIndicator = false;
            this.treeList_Menu.OptionsView.ShowRoot = false;
            this.treeList_Menu.OptionsView.ShowVertLines = false;
            this.treeList_Menu.ParentFieldName = "P_ID";
            this.treeList_Menu.RootValue = "";
            this.treeList_Menu.RowHeight = 23;
            this.treeList_Menu.Size = new System.Drawing.Size(214, 510);
            this.treeList_Menu.StateImageList = this.imageCollection1;
            this.treeList_Menu.TabIndex = 3;
            // 
            // treeListColumn_MENU_NM
            // 
            this.treeListColumn_MENU_NM.Caption = "treeListColumn2";
            this.treeListColumn_MENU_NM.FieldName = "MENU_NM";
            this.treeListColumn_MENU_NM.MinWidth = 33;
            this.treeListColumn_MENU_NM.Name = "treeListColumn_MENU_NM";
            this.treeListColumn_MENU_NM.Visible = true;
            this.treeListColumn_MENU_NM.VisibleIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "MENU_ID";
            this.treeListColumn1.FieldName = "MENU_ID";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "P_ID";
            this.treeListColumn3.FieldName = "P_ID";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "MENU_CLASS";
            this.treeListColumn4.FieldName = "MENU_CLASS";
            this.treeListColumn4.Name = "treeListColumn4";
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "MENU_FILE";
            this.treeListColumn5.FieldName = "MENU_FILE";
            this.treeListColumn5.Name = "treeListColumn5";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "baseline_folder_black_18dp.png");
            this.imageCollection1.Images.SetKeyName(1, "baseline_folder_open_black_18dp.png");
            this.imageCollection1.Images.SetKeyName(2, "baseline_play_arrow_black_18dp.png");
            // 
            // textEdit_MenuSearch
            // 
            this.textEdit_MenuSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEdit_MenuSearch.Location = new System.Drawing.Point(0, 0);
            this.textEdit_MenuSearch.MenuManager = this.barManager_Main;
            this.textEdit_MenuSearch.Name = "textEdit_MenuSearch";
            this.textEdit_MenuSearch.Properties.AutoHeight = false;
            this.textEdit_MenuSearch.Properties.NullValuePrompt = "메뉴찾기";
            this.textEdit_MenuSearch.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_MenuSearch.Size = new System.Drawing.Size(214, 27);
            this.textEdit_MenuSearch.TabIndex = 5;
            this.textEdit_MenuSearch.Tag = "";
            // 
            // xtraTabPage_Tab2
            // 
            this.xtraTabPage_Tab2.Controls.Add(this.gridControl_Menu);
            this.xtraTabPage_Tab2.Controls.Add(this.panelControl1);
            this.xtraTabPage_Tab2.Name = "xtraTabPage_Tab2";
            this.xtraTabPage_Tab2.Size = new System.Drawing.Size(214, 537);
            this.xtraTabPage_Tab2.Text = "즐겨찾기";
            // 
            // gridControl_Menu
            // 
            this.gridControl_Menu.AllowDrop = true;
            this.gridControl_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Menu.Location = new System.Drawing.Point(0, 32);
            this.gridControl_Menu.MainView = this.gridView_Menu;
            this.gridControl_Menu.MenuManager = this.barManager_Main;
            this.gridControl_Menu.Name = "gridControl_Menu";
            this.gridControl_Menu.Size = new System.Drawing.Size(214, 505);
            this.gridControl_Menu.TabIndex = 2;
            this.gridControl_Menu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Menu});
            // 
            // gridView_Menu
            // 
            this.gridView_Menu.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Menu.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Menu.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Menu.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Menu.Appearance.Row.Options.UseFont = true;
            this.gridView_Menu.ColumnPanelRowHeight = 27;
            this.gridView_Menu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_MENU_NM});
            this.gridView_Menu.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView_Menu.FooterPanelHeight = 27;
            this.gridView_Menu.GridControl = this.gridControl_Menu;
            this.gridView_Menu.GroupRowHeight = 27;
            this.gridView_Menu.Name = "gridView_Menu";
            this.gridView_Menu.OptionsBehavior.Editable = false;
            this.gridView_Menu.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Menu.OptionsCustomization.AllowFilter = false;
            this.gridView_Menu.OptionsCustomization.AllowGroup = false;
            this.gridView_Menu.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView_Menu.OptionsCustomization.AllowSort = false;
            this.gridView_Menu.OptionsFind.AllowFindPanel = false;
            this.gridView_Menu.OptionsMenu.EnableColumnMenu = false;
            this.gridView_Menu.OptionsMenu.EnableFooterMenu = false;
            this.gridView_Menu.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_Menu.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Menu.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Menu.OptionsView.ShowGroupPanel = false;
            this.gridView_Menu.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Menu.OptionsView.ShowIndicator = false;
            this.gridView_Menu.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Menu.RowHeight = 23;
            // 
            // gridColumn_MENU_NM
            // 
            this.gridColumn_MENU_NM.Caption = "메뉴명";
            this.gridColumn_MENU_NM.FieldName = "MENU_NM";
            this.gridColumn_MENU_NM.Name = "gridColumn_MENU_NM";
            this.gridColumn_MENU_NM.Visible = true;
            this.gridColumn_MENU_NM.VisibleIndex = 0;
            this.gridColumn_MENU_NM.Width = 182;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_MenuDelete);
            this.panelControl1.Controls.Add(this.simpleButton_MenuDown);
            this.panelControl1.Controls.Add(this.simpleButton_MenuUp);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(214, 32);
            this.panelControl1.TabIndex = 3;
            // 
            // simpleButton_MenuDelete
            // 
            this.simpleButton_MenuDelete.AllowFocus = false;
            this.simpleButton_MenuDelete.Appearance.Options.UseFont = true;
            this.simpleButton_MenuDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton_MenuDelete.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MenuDelete.Image")));
            this.simpleButton_MenuDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_MenuDelete.Location = new System.Drawing.Point(58, 2);
            this.simpleButton_MenuDelete.Name = "simpleButton_MenuDelete";
            this.simpleButton_MenuDelete.Size = new System.Drawing.Size(28, 28);
            this.simpleButton_MenuDelete.TabIndex = 6;
            this.simpleButton_MenuDelete.TabStop = false;
            // 
            // simpleButton_MenuDown
            // 
            this.simpleButton_MenuDown.AllowFocus = false;
            this.simpleButton_MenuDown.Appearance.Options.UseFont = true;
            this.simpleButton_MenuDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton_MenuDown.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MenuDown.Image")));
            this.simpleButton_MenuDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_MenuDown.Location = new System.Drawing.Point(30, 2);
            this.simpleButton_MenuDown.Name = "simpleButton_MenuDown";
            this.simpleButton_MenuDown.Size = new System.Drawing.Size(28, 28);
            this.simpleButton_MenuDown.TabIndex = 5;
            this.simpleButton_MenuDown.TabStop = false;
            // 
            // simpleButton_MenuUp
            // 
            this.simpleButton_MenuUp.AllowFocus = false;
            this.simpleButton_MenuUp.Appearance.Options.UseFont = true;
            this.simpleButton_MenuUp.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton_MenuUp.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MenuUp.Image")));
            this.simpleButton_MenuUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_MenuUp.Location = new System.Drawing.Point(2, 2);
            this.simpleButton_MenuUp.Name = "simpleButton_MenuUp";
            this.simpleButton_MenuUp.Size = new System.Drawing.Size(28, 28);
            this.simpleButton_MenuUp.TabIndex = 4;
            this.simpleButton_MenuUp.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.checkButton_FavoriteMenu);
            this.panelControl2.Controls.Add(this.checkButton_AllMenu);
            this.panelControl2.Controls.Add(this.simpleButton_MenuRefresh);
            this.panelControl2.Controls.Add(this.simpleButton_MenuClose);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(220, 31);
            this.panelControl2.TabIndex = 0;
            // 
            // checkButton_FavoriteMenu
            // 
            this.checkButton_FavoriteMenu.AllowFocus = false;
            this.checkButton_FavoriteMenu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkButton_FavoriteMenu.GroupIndex = 1;
            this.checkButton_FavoriteMenu.Location = new System.Drawing.Point(66, 3);
            this.checkButton_FavoriteMenu.Name = "checkButton_FavoriteMenu";
            this.checkButton_FavoriteMenu.Size = new System.Drawing.Size(60, 25);
            this.checkButton_FavoriteMenu.TabIndex = 4;
            this.checkButton_FavoriteMenu.TabStop = false;
            this.checkButton_FavoriteMenu.Text = "즐겨찾기";
            // 
            // checkButton_AllMenu
            // 
            this.checkButton_AllMenu.AllowFocus = false;
            this.checkButton_AllMenu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkButton_AllMenu.Checked = true;
            this.checkButton_AllMenu.GroupIndex = 1;
            this.checkButton_AllMenu.Location = new System.Drawing.Point(4, 3);
            this.checkButton_AllMenu.Name = "checkButton_AllMenu";
            this.checkButton_AllMenu.Size = new System.Drawing.Size(60, 25);
            this.checkButton_AllMenu.TabIndex = 4;
            this.checkButton_AllMenu.Text = "전체메뉴";
            // 
            // simpleButton_MenuRefresh
            // 
            this.simpleButton_MenuRefresh.AllowFocus = false;
            this.simpleButton_MenuRefresh.Appearance.Options.UseFont = true;
            this.simpleButton_MenuRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton_MenuRefresh.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MenuRefresh.Image")));
            this.simpleButton_MenuRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_MenuRefresh.Location = new System.Drawing.Point(162, 2);
            this.simpleButton_MenuRefresh.Name = "simpleButton_MenuRefresh";
            this.simpleButton_MenuRefresh.Size = new System.Drawing.Size(28, 27);
            this.simpleButton_MenuRefresh.TabIndex = 3;
            this.simpleButton_MenuRefresh.TabStop = false;
            // 
            // simpleButton_MenuClose
            // 
            this.simpleButton_MenuClose.AllowFocus = false;
            this.simpleButton_MenuClose.Appearance.Options.UseFont = true;
            this.simpleButton_MenuClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton_MenuClose.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MenuClose.Image")));
            this.simpleButton_MenuClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_MenuClose.Location = new System.Drawing.Point(190, 2);
            this.simpleButton_MenuClose.Name = "simpleButton_MenuClose";
            this.simpleButton_MenuClose.Size = new System.Drawing.Size(28, 27);
            this.simpleButton_MenuClose.TabIndex = 1;
            this.simpleButton_MenuClose.TabStop = false;
            // 
            // splitterControl_Menu
            // 
            this.splitterControl_Menu.Location = new System.Drawing.Point(220, 82);
            this.splitterControl_Menu.Name = "splitterControl_Menu";
            this.splitterControl_Menu.Size = new System.Drawing.Size(6, 595);
            this.splitterControl_Menu.TabIndex = 5;
            this.splitterControl_Menu.TabStop = false;
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.AppearancePage.Header.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.xtraTabbedMdiManager1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabbedMdiManager1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("굴림체", 10F, System.Drawing.FontStyle.Bold);
            this.xtraTabbedMdiManager1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.xtraTabbedMdiManager1.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // defaultBarAndDockingController_Main
            // 
            this.defaultBarAndDockingController_Main.Controller.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.defaultBarAndDockingController_Main.Controller.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // popupMenu_Favorite
            // 
            this.popupMenu_Favorite.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FavoriteMenuDelete)});
            this.popupMenu_Favorite.Manager = this.barManager_Main;
            this.popupMenu_Favorite.Name = "popupMenu_Favorite";
            // 
            // MainForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1648, 706);
            this.Controls.Add(this.splitterControl_Menu);
            this.Controls.Add(this.panelControl_Menu);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("굴림", 10F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_BAR_LOGO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Menu)).EndInit();
            this.panelControl_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Tab)).EndInit();
            this.xtraTabControl_Tab.ResumeLayout(false);
            this.xtraTabPage_Tab1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MenuSearch.Properties)).EndInit();
            this.xtraTabPage_Tab2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController_Main.Controller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Favorite)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.BarManager barManager_Main;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar_MainMenu;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Logout;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Exit;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl_Menu;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MenuRefresh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MenuClose;
        private DevExpress.XtraEditors.SplitterControl splitterControl_Menu;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_USR_IP;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem1;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_ShowMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_USR_NM;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Msg;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Search;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_ScreenRefresh;
        private DevExpress.XtraBars.BarSubItem barSubItem_Locale;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_KOR;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_VN;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_CN;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ENG;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController_Main;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_IND;
        private DevExpress.XtraBars.BarEditItem barEditItem_BAR_LOGO;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_BAR_LOGO;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_New;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Save;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Excel;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Close;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_ScreenCapture;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MyInfo;
        private DevExpress.XtraEditors.CheckButton checkButton_AllMenu;
        private DevExpress.XtraEditors.CheckButton checkButton_FavoriteMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Tab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Tab1;
        private DevExpress.XtraTreeList.TreeList treeList_Menu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_MENU_NM;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraEditors.TextEdit textEdit_MenuSearch;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Tab2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_FavoriteMenu;
        private DevExpress.XtraGrid.GridControl gridControl_Menu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Menu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MENU_NM;
        private DevExpress.XtraBars.PopupMenu popupMenu_Favorite;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FavoriteMenuDelete;
        public DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel_Main;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MenuDown;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MenuUp;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MenuDelete;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Remote;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_SVR_IP;
    }
}
