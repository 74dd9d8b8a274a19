/*
 * MainForm is the MDI shell that loads the user's menu, opens work modules and forwards toolbar
 * commands to them. The constructor sets the global ConstClass values, wires every handler and
 * shows the login dialog before the window appears. The Shown handler then calls runApp, which
 * uses refreshMenu to fill the menu tree and the favorites grid from the server. A background
 * thread rebuilds the main-menu bar from that tree. Every way of opening a menu (tree, grid, bar,
 * startup, WndProc) ends in visibleWorkForm. It reuses an open child or downloads the module dll
 * before calling the base runWorkForm. Closing and logout store the expanded nodes and the skin
 * through saveClosingInfo.
 */
using ClientLib;
using ClientLib.CommonService2;
using PublicLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace QUADARIX
{
    public partial class MainForm : MainClass
    {
        /// <summary>
        /// Set when the login dialog in the constructor returns anything but Yes. The Shown handler
        /// then closes the form instead of calling runApp.
        /// </summary>
        bool m_LoginCancel;
        /// <summary>
        /// True from construction until the Shown handler has finished runApp. The menu-search
        /// handler returns early while it is set, so editor changes during startup do not filter
        /// the tree.
        /// </summary>
        bool m_Loading;

        /// <summary>
        /// Static handle to the single main form, assigned in the constructor next to
        /// ConstClass._MAIN.
        /// </summary>
        public static MainForm _MAIN_FORM;
        /// <summary>
        /// Semicolon-separated MENU_ID list read by refreshMenu(true) to re-expand top-level tree
        /// nodes. It has the same shape saveClosingInfo sends, with each id followed by ";", for
        /// example "100;300;".
        /// </summary>
        public static string _EXPAND_MENU_LIST;

        /// <summary>
        /// Hit info of a plain left-button press on a favorites data row. MouseDown sets it and
        /// MouseMove turns it into a drag once the pointer leaves the drag rectangle. Both reset it
        /// to null, so only one drag starts per press.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo m_GridHitInfo = null;
        /// <summary>
        /// Bitmap currently placed on the clipboard by the capture button. It is held here so it
        /// can be disposed when the next capture replaces it.
        /// </summary>
        Bitmap m_CaptureImage = null;

        /// <summary>
        /// The constructor wires handlers and runs login but loads no menu data. Menu loading waits
        /// for the Shown event, after login has succeeded.
        /// </summary>
        public MainForm()
        {
            // Must run first, because every following step touches designer-created controls.
            InitializeComponent();
            m_LoginCancel = false;

            // 전역 변수화
            ConstClass._MAIN = this;
            _MAIN_FORM = this;

            m_Loading = true;

            m_GridHitInfo = null;

            // The 1800x980 client size overrides the designer size. In debug mode the window is
            // always maximized. Otherwise a primary working area wider than 1920 keeps it Normal
            // and centered, so a 2560-wide screen gets an 1800x980 window and a 1920-wide one a
            // maximized window.
            this.ClientSize = new System.Drawing.Size(1800, 980);
            if (ConstClass._DEBUG_MODE == true)
                this.WindowState = FormWindowState.Maximized;
            else
                this.WindowState = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width > 1920 ? FormWindowState.Normal : FormWindowState.Maximized;
            this.StartPosition = FormStartPosition.CenterScreen;

            // Copies the connection values from U3Class into ConstClass. The URLs built below are
            // plain concatenations onto _DEFAULT_URL, so it must be set before them. _FILE_URL
            // becomes _DEFAULT_URL + "/files/" + _USER + "/".
            ConstClass._DEFAULT_URL = U3Class.m_DEFAULT_URL;
            ConstClass._COMP_NM = U3Class.m_COMP_NM;
             
            ConstClass._USER = U3Class.m_USER;
            // Both paths end in a backslash, so file names such as app.ico and debug.ini are
            // appended directly.
            ConstClass._RUN_PATH = Application.StartupPath + @"\";
            ConstClass._MODULE_PATH = Application.StartupPath + @"\";
            ConstClass._FILE_URL = U3Class.m_DEFAULT_URL + "/files/" + ConstClass._USER + "/";
            // An app.ico in the run folder takes priority. Otherwise the icon associated with the
            // executing assembly's file is used.
            if (File.Exists(ConstClass._RUN_PATH + "app.ico") == true)
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(ConstClass._RUN_PATH + "app.ico");
            else
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location);

            // OpenSubKey returns null when HKCU\Software\H1 does not exist, and the key is then
            // created. Either way ConstClass._REG ends up holding that key.
            ConstClass._REG = Microsoft.Win32.Registry.CurrentUser;
            ConstClass._REG = ConstClass._REG.OpenSubKey(@"Software\H1", true);
            if (ConstClass._REG == null)
                ConstClass._REG = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\H1");

            ConstClass._MD5 = new FileHashCalc();

            UtilClass.SetLocalIPAddress();

            ConstClass._PC_NM = System.Windows.Forms.SystemInformation.ComputerName;

            // These setting values are joined to the base URL with no separator added, so any
            // slash must already be part of the setting. _DEPLOY_URL ends in the user name plus
            // "/", so visibleWorkForm can append "<module>.dll" to it.
            ConstClass._UPLOAD_ASP = ConstClass._DEFAULT_URL + Properties.Settings.Default.MENU_UPLOAD_ASP;
            ConstClass._DEPLOY_URL = ConstClass._DEFAULT_URL + Properties.Settings.Default.DEPLOY_URL + "/" + ConstClass._USER + "/";

            ConstClass._SERVICE_URL = ConstClass._DEFAULT_URL + Properties.Settings.Default.SERVICE_URL;
            ConstClass._UPDATE_SERVICE = ConstClass._DEFAULT_URL + Properties.Settings.Default.UPDATE_SERVICE;

            // ClientClass.initClient runs only after all the ConstClass URL values above have been
            // assigned.
            ClientClass.initClient();

            // The toolbar logo is read from ConstClass._PATH, not from _RUN_PATH. If the file is
            // absent the picture edit simply stays empty.
            if (File.Exists(ConstClass._PATH + "bar_logo.png"))
                barEditItem_BAR_LOGO.EditValue = Image.FromFile(ConstClass._PATH + "bar_logo.png");

            // The menu panel starts visible. The panel's close button only releases the toolbar
            // toggle, and the DownChanged handler below does the actual hiding, so both paths
            // share one place.
            barLargeButtonItem_ShowMenu.Down = true;
            simpleButton_MenuClose.Click += (sender, e) =>
            {
                barLargeButtonItem_ShowMenu.Down = false;
            };

            barLargeButtonItem_ShowMenu.DownChanged += (sender, e) =>
            {
                // Panel and splitter are shown or hidden together from the toggle state. When they
                // reappear, the splitter is raised in z-order again.
                panelControl_Menu.Visible = splitterControl_Menu.Visible = barLargeButtonItem_ShowMenu.Down;
                if (barLargeButtonItem_ShowMenu.Down == true)
                    splitterControl_Menu.BringToFront();

            };

            // The tree header is hidden, and Extended filter mode is set before the search handler
            // begins adding its condition.
            treeList_Menu.OptionsView.ShowColumns = false;
            treeList_Menu.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            treeList_Menu.OptionsBehavior.EnableFiltering = true;
            textEdit_MenuSearch.EditValueChanged += (sender, e) =>
            {
                if (m_Loading == true) return;

                // Each keystroke applies the find filter and also keeps exactly one Contains
                // condition on the column looked up as "MENU_NM". The first call adds the
                // condition and later calls only replace its Value1.
                string filterText = UtilClass.toStr(textEdit_MenuSearch.Text, "");
                treeList_Menu.ApplyFindFilter(filterText);
                if (treeList_Menu.FilterConditions.Count < 1)
                {
                    DevExpress.XtraTreeList.FilterCondition condition = new DevExpress.XtraTreeList.FilterCondition(DevExpress.XtraTreeList.FilterConditionEnum.Contains, treeList_Menu.Columns["MENU_NM"], filterText);
                    treeList_Menu.FilterConditions.Add(condition);
                }
                else
                {
                    treeList_Menu.FilterConditions[0].Value1 = filterText;
                }
                // After filtering, every node is expanded so that matches nested under collapsed
                // folders become visible.
                treeList_Menu.FilterNodes();
                treeList_Menu.ExpandAll();
            };

            treeList_Menu.GetStateImage += (sender, e) =>
            {
                // Picks an index into imageCollection1. A collapsed node with children gets 0 and
                // an expanded one gets 1. A childless node gets 0 when MENU_CLASS is empty and 2
                // otherwise. For example, a leaf whose MENU_CLASS has a value gets 2 in either
                // state.
                if (e.Node == null) return;

                string menuClass = UtilClass.toStr((e.Node).GetValue(treeList_Menu.Columns["MENU_CLASS"]), "");
                if (e.Node.Expanded == false)
                    e.NodeImageIndex = e.Node.HasChildren == true ? 0 : (UtilClass.isNull(menuClass) == true ? 0 : 2);
                else
                    e.NodeImageIndex = e.Node.HasChildren == true ? 1 : (UtilClass.isNull(menuClass) == true ? 0 : 2);
            };

            // Passes false, so the tree only expands to level 0 instead of restoring the saved
            // expansion list, and the all/favorites toggle is left as it is.
            simpleButton_MenuRefresh.Click += (sender, e) =>
            {
                refreshMenu(false);
            };

            gridView_Menu.DoubleClick += (sender, e) =>
            {
                // The current mouse position is converted to grid coordinates so that only
                // double-clicks on a data cell open a menu. The focused row then supplies every
                // menu column. Text columns default to "" and flag columns to 0.
                Point pt = gridControl_Menu.PointToClient(System.Windows.Forms.Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView_Menu.CalcHitInfo(pt);
                if (info.InRowCell == true)
                {
                    DataRow row = gridView_Menu.GetFocusedDataRow();
                    visibleWorkForm(UtilClass.toStr(row["MENU_FILE"], ""), UtilClass.toStr(row["MENU_CLASS"], ""), UtilClass.toStr(row["MENU_ID"], ""), UtilClass.toStr(row["MENU_KOR"], ""), UtilClass.toStr(row["MENU_VN"], ""), UtilClass.toStr(row["MENU_IND"], ""), UtilClass.toStr(row["MENU_CN"], ""), UtilClass.toStr(row["MENU_ENG"], ""), UtilClass.toStr(row["DUAL_YN"], ""), UtilClass.toInt(row["SEARCH_YN"], 0), UtilClass.toInt(row["NEW_YN"], 0), UtilClass.toInt(row["REFRESH_YN"], 0), UtilClass.toInt(row["UPDATE_YN"], 0), UtilClass.toInt(row["DELETE_YN"], 0), UtilClass.toInt(row["SAVE_YN"], 0), UtilClass.toInt(row["PRINT_YN"], 0), UtilClass.toInt(row["EXCEL_YN"], 0));
                }
            };

            gridView_Menu.KeyPress += (sender, e) =>
            {
                // Enter opens the focused favorite, and nothing happens when no row is focused.
                if (e.KeyChar == '\r')
                {
                    DataRow row = gridView_Menu.GetFocusedDataRow();
                    if (row == null) return;
                    visibleWorkForm(UtilClass.toStr(row["MENU_FILE"], ""), UtilClass.toStr(row["MENU_CLASS"], ""), UtilClass.toStr(row["MENU_ID"], ""), UtilClass.toStr(row["MENU_KOR"], ""), UtilClass.toStr(row["MENU_VN"], ""), UtilClass.toStr(row["MENU_IND"], ""), UtilClass.toStr(row["MENU_CN"], ""), UtilClass.toStr(row["MENU_ENG"], ""), UtilClass.toStr(row["DUAL_YN"], ""), UtilClass.toInt(row["SEARCH_YN"], 0), UtilClass.toInt(row["NEW_YN"], 0), UtilClass.toInt(row["REFRESH_YN"], 0), UtilClass.toInt(row["UPDATE_YN"], 0), UtilClass.toInt(row["DELETE_YN"], 0), UtilClass.toInt(row["SAVE_YN"], 0), UtilClass.toInt(row["PRINT_YN"], 0), UtilClass.toInt(row["EXCEL_YN"], 0));
                }
            };

            gridView_Menu.MouseDown += (sender, e) =>
            {
                // Cleared on every press, so a stale hit never starts a drag. A drag candidate is
                // recorded only for a left press with no modifier keys on a row handle of 0 or
                // more, that is a data row.
                m_GridHitInfo = null;

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView_Menu.CalcHitInfo(new Point(e.X, e.Y));
                if (Control.ModifierKeys != Keys.None)
                    return;
                if ((e.Button == System.Windows.Forms.MouseButtons.Left) && (hitInfo.RowHandle >= 0))
                    m_GridHitInfo = hitInfo;

            };

            gridView_Menu.MouseMove += (sender, e) =>
            {
                if ((e.Button == System.Windows.Forms.MouseButtons.Left) && (m_GridHitInfo != null))
                {
                    // The drag rectangle is centered on the press point and sized by
                    // SystemInformation.DragSize. With a 4x4 size and a press at (50,20) it spans
                    // x 48..51, so moving to x 53 starts the drag.
                    Size dragSize = SystemInformation.DragSize;
                    Rectangle dragRect = new Rectangle(new Point(m_GridHitInfo.HitPoint.X - dragSize.Width / 2, m_GridHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                    if (!dragRect.Contains(new Point(e.X, e.Y)))
                    {

                        DataRow row = gridView_Menu.GetDataRow(m_GridHitInfo.RowHandle);
                        // The DataRow object itself is the drag payload. The hit info is cleared
                        // afterwards and the mouse event is marked handled, so the grid does not
                        // also treat the move as its own.
                        gridView_Menu.GridControl.DoDragDrop(row, DragDropEffects.Move);
                        m_GridHitInfo = null;

                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    }
                }

            };

            gridControl_Menu.DragOver += (sender, e) =>
            {
                // Only payloads carrying a DataRow are accepted, so other drags show a no-drop
                // cursor.
                if (e.Data.GetDataPresent(typeof(DataRow)))
                    e.Effect = DragDropEffects.Move;
                else
                    e.Effect = DragDropEffects.None;
            };

            gridControl_Menu.DragDrop += (sender, e) =>
            {
                // The drop is ignored when the dragged row belongs to a table other than the
                // grid's current source, or when the target is not a data cell.
                DataTable dt = gridControl_Menu.DataSource as DataTable;
                DataRow row = e.Data.GetData(typeof(DataRow)) as DataRow;
                if (row.Table != dt)
                    return;

                Point pt = gridControl_Menu.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView_Menu.CalcHitInfo(pt);
                if (info.InRowCell == false)
                {
                    return;
                }

                int rowHandle = info.RowHandle;

                DataRow overRow = gridView_Menu.GetDataRow(rowHandle);
                if (overRow == null)
                {
                    return;
                }

                // Reordering copies the dragged values into a new row inserted at the target's
                // index, then removes the original. With [A,B,C,D], dropping D on B gives
                // [A,D,B,C,D] and then [A,D,B,C]. Dropping A on C gives [B,A,C,D], so a downward
                // move lands just above the target.
                object[] items = row.ItemArray;

                DataRow dr = dt.NewRow();

                dr.ItemArray = items;

                // overRow의 index 위치에 dr을 추가
                dt.Rows.InsertAt(dr, dt.Rows.IndexOf(overRow));
                gridView_Menu.FocusedRowHandle = rowHandle;

                // row를 삭제
                dt.Rows.Remove(row);

                // Sends the new positions to the server right away, so the stored order follows
                // every drop.
                saveFavoriteMenuIndex();
            };

            // Grid row handles and table indexes are used interchangeably here. The designer turns
            // off sorting and filtering for this view, so they line up. An index below 1 means the
            // first row or a row that was not found, and in both cases nothing moves.
            simpleButton_MenuUp.Click += (sender, e) =>
            {
                if (gridControl_Menu.DataSource == null) return;

                // 즐겨 찾기 선택 항목이 첫번째 항목인지 채크
                DataTable dt = gridControl_Menu.DataSource as DataTable;
                DataRow row = gridView_Menu.GetFocusedDataRow();
                int idx = dt.Rows.IndexOf(row);
                if (idx < 1) return;

                DataRow upRow = dt.Rows[idx - 1];

                // The two rows swap their ItemArray values instead of moving DataRow objects.
                // Focus then moves to the upper position, so the selection stays on the menu the
                // user moved.
                object[] items = row.ItemArray;
                row.ItemArray = upRow.ItemArray;
                upRow.ItemArray = items;

                gridView_Menu.FocusedRowHandle = idx - 1;

                saveFavoriteMenuIndex();
            };

            simpleButton_MenuDown.Click += (sender, e) =>
            {
                if (gridControl_Menu.DataSource == null) return;

                // 즐겨 찾기 선택 항목이 마지막 항목인지 채크
                DataTable dt = gridControl_Menu.DataSource as DataTable;
                DataRow row = gridView_Menu.GetFocusedDataRow();
                int idx = dt.Rows.IndexOf(row);
                // With three rows, a focused index of 2 equals Count-1, so the last row cannot
                // move further down.
                if (idx >= dt.Rows.Count - 1) return;

                DataRow downRow = dt.Rows[idx + 1];

                // The swap works like the up button, and focus moves to idx+1. The new order is
                // then saved.
                object[] items = row.ItemArray;
                row.ItemArray = downRow.ItemArray;
                downRow.ItemArray = items;

                gridView_Menu.FocusedRowHandle = idx + 1;

                saveFavoriteMenuIndex();
            };
            simpleButton_MenuDelete.Click += (sender, e) =>
            {
                deleteFavoriteMenu();
            };

            // Only cell hits count. Folder nodes with no MENU_FILE or MENU_CLASS return without
            // opening anything. The node's record is a DataRowView whose Row supplies the
            // remaining menu columns.
            treeList_Menu.DoubleClick += (sender, e) =>
            {
                Point pt = treeList_Menu.PointToClient(Control.MousePosition);
                DevExpress.XtraTreeList.TreeListHitInfo info = treeList_Menu.CalcHitInfo(pt);

                if (info.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    string nameSpace = UtilClass.toStr((info.Node).GetValue(treeList_Menu.Columns["MENU_FILE"]), "");
                    string className = UtilClass.toStr((info.Node).GetValue(treeList_Menu.Columns["MENU_CLASS"]), "");
                    if (UtilClass.isNull(nameSpace) == true || UtilClass.isNull(className) == true)
                        return;

                    DataRowView dr = ((DataRowView)treeList_Menu.GetDataRecordByNode(info.Node));
                    visibleWorkForm(nameSpace, className, UtilClass.toStr(dr.Row["MENU_ID"], ""), UtilClass.toStr(dr.Row["MENU_KOR"], ""), UtilClass.toStr(dr.Row["MENU_VN"], ""), UtilClass.toStr(dr.Row["MENU_IND"], ""), UtilClass.toStr(dr.Row["MENU_CN"], ""), UtilClass.toStr(dr.Row["MENU_ENG"], ""), UtilClass.toStr(dr.Row["DUAL_YN"], ""), UtilClass.toInt(dr.Row["SEARCH_YN"], 0), UtilClass.toInt(dr.Row["NEW_YN"], 0), UtilClass.toInt(dr.Row["REFRESH_YN"], 0), UtilClass.toInt(dr.Row["UPDATE_YN"], 0), UtilClass.toInt(dr.Row["DELETE_YN"], 0), UtilClass.toInt(dr.Row["SAVE_YN"], 0), UtilClass.toInt(dr.Row["PRINT_YN"], 0), UtilClass.toInt(dr.Row["EXCEL_YN"], 0));
                }
            };

            // The toolbar command buttons from here down all act on GetActiveMDI(): the active
            // child, or the first child when none is active. With no CommonMDI child a click does
            // nothing.
            barLargeButtonItem_Search.ItemClick += (sender, e) =>
            {
                CommonMDI mdiForm = GetActiveMDI();
                if (mdiForm != null)
                    mdiForm.searchProc();
            };
            barLargeButtonItem_New.ItemClick += (sender, e) =>
            {
                CommonMDI mdiForm = GetActiveMDI();
                if (mdiForm != null)
                    mdiForm.newProc();
            };
            barLargeButtonItem_Refresh.ItemClick += (sender, e) =>
            {
                CommonMDI mdiForm = GetActiveMDI();
                if (mdiForm != null)
                    mdiForm.refreshProc();
            };
            barLargeButtonItem_Delete.ItemClick += (sender, e) =>
            {
                CommonMDI mdiForm = GetActiveMDI();
                if (mdiForm != null)
                    mdiForm.deleteProc();
            };
            barLargeButtonItem_Save.ItemClick += (sender, e) =>
            {
                CommonMDI mdiForm = GetActiveMDI();
                if (mdiForm != null)
                    mdiForm.saveProc();
            };
            barLargeButtonItem_Print.ItemClick += (sender, e) =>
            {
                CommonMDI mdiForm = GetActiveMDI();
                if (mdiForm != null)
                    mdiForm.printProc();
            };
            barLargeButtonItem_Excel.ItemClick += (sender, e) =>
            {
                CommonMDI mdiForm = GetActiveMDI();
                if (mdiForm != null)
                    mdiForm.excelProc();
            };
            // Close closes the child form itself rather than calling a method on it.
            barLargeButtonItem_Close.ItemClick += (sender, e) =>
            {
                CommonMDI mdiForm = GetActiveMDI();
                if (mdiForm != null)
                    mdiForm.Close();
            };



            barLargeButtonItem_ScreenCapture.ItemClick += (sender, e) =>
            {
                // CopyFromScreen copies the screen pixels under the form's bounds. Any window
                // overlapping the form at that moment is captured too.
                Bitmap bitmap = new Bitmap(this.Width, this.Height);
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.CopyFromScreen(new Point(this.Bounds.X, this.Bounds.Y), new Point(0, 0), this.Size);
                System.Windows.Forms.Clipboard.SetImage(bitmap);
                // 클립보드가 이미지를 들고 있는 동안 살려 두고, 다음 캡쳐가 대신하면 이전 이미지를 해제
                if (m_CaptureImage != null)
                    m_CaptureImage.Dispose();
                m_CaptureImage = bitmap;

                // Answering Yes starts the mspaint process, so the clipboard image can be pasted
                // there.
                if (MessageBox.Show("클립보드에 복사되었습니다. 그림판에 복사하실수가 있습니다.\n\n그림판을 실행하시겠습니까?", "화면캡쳐", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start("mspaint");
                }

            };
            barLargeButtonItem_Remote.ItemClick += (sender, e) =>
            {
                // An empty _REMOTE_URL is turned into an exception, so both failure kinds reach
                // the same message box.
                try
                {
                    if (UtilClass.isNull(ConstClass._REMOTE_URL) == false)
                        UtilClass.OpenBrowser(ConstClass._REMOTE_URL);
                    else
                        throw new Exception("원격지원 주소가 등록되지 않았습니다.");
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
            };

            barLargeButtonItem_ScreenRefresh.ItemClick += (sender, e) =>
            {
                screenRefresh();
            };
            barButtonItem_MyInfo.ItemClick += (sender, e) =>
            {
                // In locale mode the five captions come from the first LangClass._VIEW row
                // matching the filter, and they stay "" if none matches. Otherwise only the Korean
                // caption is filled, from the bar item itself.
                string menu_kor = "", menu_vn = "", menu_ind = "", menu_cn = "", menu_eng = "";
                if (ConstClass._LOCALE_MODE)
                {
                    LangClass._VIEW.RowFilter = "MENU_FILE = 'SYS' and MENU_CLASS = 'MyInfoManager' and LANG_ID = 'MY_INFO'";
                    if (LangClass._VIEW.Count > 0)
                    {
                        menu_kor = UtilClass.toStr(LangClass._VIEW[0]["LANG_KOR"], "");
                        menu_vn = UtilClass.toStr(LangClass._VIEW[0]["LANG_VN"], "");
                        menu_ind = UtilClass.toStr(LangClass._VIEW[0]["LANG_IND"], "");
                        menu_cn = UtilClass.toStr(LangClass._VIEW[0]["LANG_CN"], "");
                        menu_eng = UtilClass.toStr(LangClass._VIEW[0]["LANG_ENG"], "");
                    }
                }
                else
                    menu_kor = barButtonItem_MyInfo.Caption;
                // Opens with fixed values. DUAL_YN "N" reuses an already open instance. The flags
                // enable only Search (1) and Save (1), and New, Refresh, Update, Delete, Print and
                // Excel are all 0.
                visibleWorkForm("SYS", "MyInfoManager", "5959", menu_kor, menu_vn, menu_ind, menu_cn, menu_eng, "N", 1, 0, 0, 0, 0, 1, 0, 0);
            };

            barButtonItem_Logout.ItemClick += (sender, e) =>
            {
                // Saved while _USR_ID is still set, because saveClosingInfo returns at once for an
                // empty user id.
                saveClosingInfo();
                // Each Dispose removes a child from MdiChildren, which is read again on every
                // test, so the loop always disposes index 0 until none remain.
                while (MdiChildren.Length != 0)
                    MdiChildren[0].Dispose();
                treeList_Menu.DataSource = null;

                // Clearing the user id also makes the later FormClosing save a no-op if the new
                // login is cancelled. A Yes result goes through runApp, which reloads the menu for
                // the new user.
                ConstClass._USR_ID = "";
                LoginForm loginForm = new LoginForm();
                if (loginForm.ShowDialog() == DialogResult.Yes)
                    runApp(false);
                else
                    this.Close();
            };
            barButtonItem_Exit.ItemClick += (sender, e) =>
            {
                // Close raises FormClosing, which stores the closing info.
                if (MessageBox.Show("종료하시겠습니까?", "종료", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    this.Close();
            };
            // Each language button passes a culture name to ChangeLocale, which also sets which of
            // the five buttons shows as pressed.
            barButtonItem_KOR.ItemClick += (sender, e) => { ChangeLocale("ko-KR"); };
            barButtonItem_VN.ItemClick += (sender, e) => { ChangeLocale("vi-VN"); };
            barButtonItem_IND.ItemClick += (sender, e) => { ChangeLocale("id-ID"); };
            barButtonItem_CN.ItemClick += (sender, e) => { ChangeLocale("zh-CN"); };
            barButtonItem_ENG.ItemClick += (sender, e) => { ChangeLocale("en-US"); };

            // All command buttons start disabled. EnableToolButton turns them on per the active
            // child's flags.
            DisableToolButton();

            // The list is created in every mode. In debug mode each non-empty line of debug.ini is
            // uppercased and trimmed, so " bmsale " is stored as "BMSALE". visibleWorkForm skips
            // the download for modules on this list.
            ConstClass._DEBUG_LIST = new List<string>();
            if (ConstClass._DEBUG_MODE == true)
            {
                // 디버깅 모드의 경우 개발중인 메뉴 클래스명을 리스트업
                if (File.Exists(ConstClass._RUN_PATH + @"debug.ini") == true)
                {
                    string str = File.ReadAllText(ConstClass._RUN_PATH + @"debug.ini");
                    string line;
                    StringReader actualReader = new StringReader(str);
                    while ((line = actualReader.ReadLine()) != null)
                    {
                        if (UtilClass.isNull(line) == true)
                            continue;

                        ConstClass._DEBUG_LIST.Add(line.ToUpper().Trim());
                    }
                }
            }

            // When the multi-language table cannot be loaded in locale mode, the constructor shows
            // the error, closes and disposes the form, exits the application and returns before
            // any login.
            if (ConstClass._LOCALE_MODE == true)
            {
                // 다국어 표시여부일 경우 다국어 테이블을 조회한다.
                try
                {
                    ResultClass rc = ClientClass.GetMultiLanguage();
                    if (rc.isError)
                        throw new Exception(rc.ResultStr);

                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                    this.Close();
                    this.Dispose();
                    Application.Exit();
                    return;
                }
            }

            // Both check buttons share GroupIndex 1, so checking one unchecks the other. Only the
            // checked side acts: the all-menu button selects tab page 0 (tree) and the favorites
            // button tab page 1 (grid).
            checkButton_AllMenu.CheckedChanged += (sender, e) =>
            {
                if (checkButton_AllMenu.Checked == true)
                    xtraTabControl_Tab.SelectedTabPageIndex = 0;
            };
            checkButton_FavoriteMenu.CheckedChanged += (sender, e) =>
            {
                if (checkButton_FavoriteMenu.Checked == true)
                    xtraTabControl_Tab.SelectedTabPageIndex = 1;
            };

            this.gridView_Menu.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler((sender, e) =>
            {
                // The grid's built-in menu is suppressed. The favorites popup is shown at the
                // click point converted to screen coordinates.
                e.Allow = false;    //기본 팝업메뉴 비활성

                popupMenu_Favorite.ShowPopup(gridControl_Menu.PointToScreen(e.Point));
            });

            this.barButtonItem_FavoriteMenuDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler((sender, e) =>
            {
                deleteFavoriteMenu();
            });

            gridView_Menu.OptionsView.ShowColumnHeaders = false;
            // Tab headers are hidden, so the two check buttons are the only way to switch between
            // tree and favorites.
            xtraTabControl_Tab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            this.barLargeButtonItem_FavoriteMenu.ItemClick += (sender, e) =>
            {
                try
                {

                    // The menu to add is the active child's m_MenuID. Nothing happens without a
                    // child or without a loaded favorites table.
                    CommonMDI form = GetActiveMDI();
                    if (form == null || gridControl_Menu.DataSource == null) return;

                    string menu_id = form.m_MenuID;
                    DataTable dataTable = gridControl_Menu.DataSource as DataTable;

                    //이미 즐겨찾기에 등록된 항목인지 체크
                    DataRow[] rows = dataTable.Select("MENU_ID = '" + menu_id + "'");
                    // An already registered menu is not sent again. When the panel is visible, the
                    // handler switches to favorites and focuses the existing row instead.
                    if (rows != null && rows.Length > 0)
                    {
                        MessageBox.Show("이미 등록되어 있습니다.");

                        if (panelControl_Menu.Visible)
                        {
                            for(int i = 0; i < gridView_Menu.RowCount; i++)
                            {
                                if (UtilClass.isEqual(gridView_Menu.GetDataRow(i)["MENU_ID"], menu_id))
                                {
                                    gridView_Menu.FocusedRowHandle = i;
                                    break;
                                }
                                    
                            }

                            checkButton_FavoriteMenu.Checked = true;
                            gridControl_Menu.Focus();
                            gridView_Menu.Focus();
                        }

                        return;
                    }

                    // MODE 1 on U3SaveFavoriteMenu adds the entry, and deleteFavoriteMenu uses
                    // MODE 2 on the same call. The returned table replaces the grid source, so the
                    // grid shows the server's list rather than a local insert.
                    this.Cursor = Cursors.WaitCursor;
                    SerializedSqlParam[] param = new SerializedSqlParam[]
                    {
                        ClientClass.CreateSqlParameter("MENU_ID", SqlDbType.NVarChar, menu_id, ParameterDirection.Input),
                        ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input),
                        ClientClass.CreateSqlParameter("MODE", SqlDbType.Int, 1, ParameterDirection.Input),
                    };

                    ResultData rd = ClientClass.GetData("U3SaveFavoriteMenu", param);
                    if (rd.isError)
                        throw (new Exception(rd.ResultValue));

                    gridControl_Menu.DataSource = rd.TableData;


                    if (panelControl_Menu.Visible)
                    {
                        checkButton_FavoriteMenu.Checked = true;
                        gridControl_Menu.Focus();
                        gridView_Menu.Focus();

                        // Row handles are searched after the rebind to focus the newly added menu.
                        for (int i = 0; i < gridView_Menu.RowCount; i++)
                        {
                            if (UtilClass.isEqual(gridView_Menu.GetDataRow(i)["MENU_ID"], menu_id))
                            {
                                gridView_Menu.FocusedRowHandle = i;
                                break;
                            }

                        }
                    }

                    this.Cursor = Cursors.Arrow;

                    MessageBox.Show("즐겨찾기에 등록되었습니다.");
                }
                catch (Exception err)
                {
                    // The cursor is reset on the error path too, since the normal reset is skipped
                    // by the throw.
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(err.Message);
                }
            };

            // The login runs inside the constructor, before the form is shown. Two U3Class.m_USER
            // values use LoginGoogleForm and copy the company name into the title on success. Any
            // other user gets LoginForm. Any result other than Yes only sets m_LoginCancel.
            if (U3Class.m_USER == "U3RenreRen" || U3Class.m_USER == "U3BMMES")
            {
                // google 계정으로 로그인
                LoginGoogleForm loginForm = new LoginGoogleForm();
                if (loginForm.ShowDialog() != DialogResult.Yes)
                    m_LoginCancel = true;
                else
                {
                    // 회사 변경시 타이틀 바 회사명 변경
                    ConstClass._COMP_NM = U3Class.m_COMP_NM;
                    this.Text = ConstClass._COMP_NM;
                }
            }
            else
            {
                LoginForm loginForm = new LoginForm();
                if (loginForm.ShowDialog() != DialogResult.Yes)
                    m_LoginCancel = true;
            }

            // The language submenu is shown only when locale mode is on.
            barSubItem_Locale.Visibility = ConstClass._LOCALE_MODE == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            this.Shown += (sender, e) =>
            {
                // A cancelled login closes the form here, once it has been shown.
                if (m_LoginCancel == true)
                    this.Close();
                else
                {
                    this.Text = ConstClass._COMP_NM;
                    ClientClass.SaveSysLog("프로그램 로그인 완료.");
                    // runApp(true) restores the saved expansions and chooses the favorites or
                    // all-menu tab. m_Loading is cleared only after that, so the search handler
                    // stays inactive during the load.
                    runApp(true);
                    m_Loading = false;

                    // 사원의 경우 메뉴 표시 숨김
                    if (ConstClass._USER_PROD_YN == true)
                    {
                        // For a production user the menu panel is hidden and one fixed menu is
                        // opened instead. Its MENU_ID is the NO_CD_NM of the common code row with
                        // CATE_CD S, GRP_CD S00 and NO_CD 04. That lookup sits outside the try,
                        // and only the tree lookup and the open are guarded.
                        barLargeButtonItem_ShowMenu.Down = false;

                        DataView dv = new DataView(ConstClass._DATA);
                        dv.RowFilter = "CATE_CD = 'S' and GRP_CD = 'S00' and NO_CD = '04'";
                        string prodMENU_ID = UtilClass.toStr(dv[0]["NO_CD_NM"], "");
                        try
                        {
                            DataView menuDv = new DataView(treeList_Menu.DataSource as DataTable);
                            menuDv.RowFilter = "MENU_ID = '" + prodMENU_ID.Trim() + "'";
                            if (menuDv.Count < 1)
                                throw new Exception("해당 메뉴가 존재하지 않습니다.");

                            DataRow row = menuDv[0].Row;
                            // The trailing null is passed on as the args array of visibleWorkForm.
                            visibleWorkForm(UtilClass.toStr(row["MENU_FILE"], ""), UtilClass.toStr(row["MENU_CLASS"], ""), UtilClass.toStr(row["MENU_ID"], ""), UtilClass.toStr(row["MENU_KOR"], ""), UtilClass.toStr(row["MENU_VN"], ""), UtilClass.toStr(row["MENU_IND"], ""), UtilClass.toStr(row["MENU_CN"], ""), UtilClass.toStr(row["MENU_ENG"], ""), UtilClass.toStr(row["DUAL_YN"], ""), UtilClass.toInt(row["SEARCH_YN"], 0), UtilClass.toInt(row["NEW_YN"], 0), UtilClass.toInt(row["REFRESH_YN"], 0), UtilClass.toInt(row["UPDATE_YN"], 0), UtilClass.toInt(row["DELETE_YN"], 0), UtilClass.toInt(row["SAVE_YN"], 0), UtilClass.toInt(row["PRINT_YN"], 0), UtilClass.toInt(row["EXCEL_YN"], 0), null);
                        }
                        catch(Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }


                }
            };

            this.FormClosing += (sender, e) =>
            {
                // Runs on every close, including the close after a failed login, where it returns
                // at once if no user id is set.
                saveClosingInfo();
            };
        }
        /// <summary>
        /// Stores the skin name and the expanded top-level menu ids with U3SaveClosingInfo. Only
        /// treeList_Menu.Nodes is scanned, so nested expansions are not kept. Expanded nodes 100
        /// and 300 give "100;300;". Every exception is swallowed, so closing or logging out never
        /// stops on this call.
        /// </summary>
        private void saveClosingInfo()
        {
            try
            {
                if (UtilClass.isNull(ConstClass._USR_ID) == true) return;

                string skinName = defaultLookAndFeel_Main.LookAndFeel.SkinName;

                string expandMENU_ID = "";
                for (int i = 0; i < treeList_Menu.Nodes.Count; i++)
                {
                    if (treeList_Menu.Nodes[i].Expanded == true)
                        expandMENU_ID += UtilClass.toStr(treeList_Menu.Nodes[i].GetValue(treeList_Menu.Columns["MENU_ID"]), "") + ";";
                }

                SerializedSqlParam[] param = new SerializedSqlParam[]
                {
                    ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("EXPAND_MENU_LIST", SqlDbType.NVarChar, expandMENU_ID, ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("SKIN_NAME", SqlDbType.NVarChar, skinName, ParameterDirection.Input),
                };

                ClientClass.SetData("U3SaveClosingInfo", param);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Persists the current favorites order. Each row's MENU_ID is sent with its 0-based
        /// position as PRNNO, so [A,B,C] becomes (A,0),(B,1),(C,2). The ADATA table goes in one
        /// SetTableData call with the user id.
        /// </summary>
        private void saveFavoriteMenuIndex()
        {
            try
            {

                if (gridControl_Menu.DataSource == null) return;
                this.Cursor = Cursors.WaitCursor;

                // 즐겨찾기 인덱스 재 조정

                DataTable dataTable = gridControl_Menu.DataSource as DataTable;
                DataTable tmpTable = new DataTable();
                tmpTable.Columns.Add("MENU_ID", typeof(string));
                tmpTable.Columns.Add("PRNNO", typeof(int));
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = tmpTable.NewRow();
                    dr["MENU_ID"] = dataTable.Rows[i]["MENU_ID"];
                    dr["PRNNO"] = i;
                    tmpTable.Rows.Add(dr);
                }
                tmpTable.TableName = "ADATA";

                ResultData tmpRd = new ResultData();
                tmpRd.TableData = tmpTable;
                ResultData[] rds = new ResultData[] { tmpRd };

                SerializedSqlParam[] param = new SerializedSqlParam[]
                {
                    ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input),
                };

                ResultData rd = ClientClass.SetTableData("U3SaveFavoriteMenuIndex", rds, param);
                if (rd.isError == true)
                    throw (new Exception(rd.ResultValue));

                // After a successful save, AcceptChanges clears the added, deleted and modified
                // states left by the drag and swap edits. On failure the message is shown and the
                // local order stays as edited.
                dataTable.AcceptChanges();

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Deletes the focused favorite after confirmation. With no focused row the thrown message
        /// is shown through the same catch. The returned table replaces the grid source.
        /// </summary>
        private void deleteFavoriteMenu()
        {
            try
            {
                DataRow row = gridView_Menu.GetFocusedDataRow();
                if (row == null)
                    throw new Exception("삭제할 즐겨찾기 메뉴를 선택하십시오.");

                if (MessageBox.Show("삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                this.Cursor = Cursors.WaitCursor;

                SerializedSqlParam[] param = new SerializedSqlParam[]
                {
                    ClientClass.CreateSqlParameter("MENU_ID", SqlDbType.NVarChar, UtilClass.toStr(row["MENU_ID"],""), ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("MODE", SqlDbType.Int, 2, ParameterDirection.Input),
                };

                ResultData rd = ClientClass.GetData("U3SaveFavoriteMenu", param);
                if (rd.isError)
                    throw (new Exception(rd.ResultValue));

                gridControl_Menu.DataSource = rd.TableData;

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Switches the display language. It sets the button states so only the matching button is
        /// pressed (none for an unknown name) and applies LangClass to this form and to every other
        /// open form. It then points both menu-name columns at the language's column, sets the bar
        /// font and re-captions the bar items and the rebuilt main menu. The cursor is restored in
        /// finally even when a step throws.
        /// </summary>
        private void ChangeLocale(string locale)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                barButtonItem_KOR.Down = UtilClass.isEqual(locale, "ko-KR");
                barButtonItem_VN.Down = UtilClass.isEqual(locale, "vi-VN");
                barButtonItem_IND.Down = UtilClass.isEqual(locale, "id-ID");
                barButtonItem_CN.Down = UtilClass.isEqual(locale, "zh-CN");
                barButtonItem_ENG.Down = UtilClass.isEqual(locale, "en-US");

                LangClass.SetH1Language(locale, this);

                for (int i = 0; i < System.Windows.Forms.Application.OpenForms.Count; i++)
                {
                    if (System.Windows.Forms.Application.OpenForms[i] is MainForm) continue;
                    LangClass.SetH1Locale(System.Windows.Forms.Application.OpenForms[i] as DevExpress.XtraEditors.XtraForm);
                }

                // The caption is keyed on ConstClass._LOCALE as it stands after SetH1Language, not
                // on the argument. It is "" for three languages, and both header rows are hidden
                // in this form anyway.
                string item_caption = UtilClass.isEqual(ConstClass._LOCALE, "vi-VN") == true ? "" :
                                          UtilClass.isEqual(ConstClass._LOCALE, "id-ID") == true ? "" :
                                          UtilClass.isEqual(ConstClass._LOCALE, "zh-CN") == true ? "" :
                                          UtilClass.isEqual(ConstClass._LOCALE, "en-US") == true ? "Menu Name" : "메뉴명";

                // The field is keyed on the argument. For example "zh-CN" gives MENU_CN, and any
                // name not listed falls back to MENU_KOR.
                string item_target = UtilClass.isEqual(locale, "vi-VN") == true ? "MENU_VN" :
                                           UtilClass.isEqual(locale, "id-ID") == true ? "MENU_IND" :
                                           UtilClass.isEqual(locale, "zh-CN") == true ? "MENU_CN" :
                                           UtilClass.isEqual(locale, "en-US") == true ? "MENU_ENG" : "MENU_KOR";

                // Tree and favorites grid show the same per-language name column, so both panes
                // change together.
                treeListColumn_MENU_NM.FieldName = gridColumn_MENU_NM.FieldName = item_target;
                treeListColumn_MENU_NM.Caption = gridColumn_MENU_NM.Caption = item_caption;

                // Korean uses 굴림체 and every other language Tahoma, both at 9 points.
                defaultBarAndDockingController_Main.Controller.AppearancesBar.ItemsFont = new System.Drawing.Font(UtilClass.isEqual(locale, "ko-KR") == true ? "굴림체" : "Tahoma", 9f);

                for (int i = 0; i < barManager_Main.Items.Count; i++)
                {
                    DevExpress.XtraBars.BarItem item = barManager_Main.Items[i];

                    // A bar item's Tag, such as SEARCH or SAVE, serves as a language id. The
                    // caption changes only when the lookup returns a non-empty string. The hotkey
                    // prefix is hidden on every item regardless.
                    string langID = UtilClass.toStr(item.Tag, "");
                    if (UtilClass.isNull(langID) == false)
                    {
                        string replaceCaption = LangClass.GetString(this, langID);
                        if (UtilClass.isNull(replaceCaption) == false)
                        {
                            item.Caption = replaceCaption;
                        }
                    }

                    item.ItemAppearance.Normal.Options.UseTextOptions = true;
                    item.ItemAppearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Hide;
                }

                // Starts at link 1 because link 0 is the designer's file submenu. Later links were
                // built by setDropDownMenu with DataRow tags and get their caption from the chosen
                // language column. The favorites submenu has a string tag, so its own caption is
                // kept, but as a BarSubItem its children are still renamed.
                for (int i = 1; i < bar_MainMenu.ItemLinks.Count; i++)
                {
                    DataRow tag = bar_MainMenu.ItemLinks[i].Item.Tag as DataRow;
                    if (tag != null)
                    {
                        bar_MainMenu.ItemLinks[i].Item.Caption = UtilClass.toStr(tag[item_target], "");
                    }
                    if (bar_MainMenu.ItemLinks[i].Item is DevExpress.XtraBars.BarSubItem)
                    {
                        resetTopDownMenuLocale(bar_MainMenu.ItemLinks[i].Item as DevExpress.XtraBars.BarSubItem, item_target);
                    }
                }
            }

            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Renames every link under a submenu from the given column and recurses into nested
        /// submenus. Each child is expected to carry the DataRow tag that setDropDownMenu or the
        /// favorites loop gave it.
        /// </summary>
        private void resetTopDownMenuLocale(DevExpress.XtraBars.BarSubItem subItem, string field)
        {
            for (int i = 0; i < subItem.ItemLinks.Count; i++)
            {
                DataRow tag = subItem.ItemLinks[i].Item.Tag as DataRow;
                subItem.ItemLinks[i].Item.Caption = UtilClass.toStr(tag[field], "");

                if (subItem.ItemLinks[i].Item is DevExpress.XtraBars.BarSubItem)
                {
                    resetTopDownMenuLocale(subItem.ItemLinks[i].Item as DevExpress.XtraBars.BarSubItem, field);
                }
            }
        }

        /// <summary>
        /// Called at startup and after logout. It always calls refreshMenu(true), so both paths
        /// restore the saved expansions. The argument does not change that.
        /// </summary>
        private void runApp(bool yn)
        {
            try
            {
                refreshMenu(true);

                // Without locale mode, the Korean column, caption and font are set directly
                // instead of calling ChangeLocale.
                if (ConstClass._LOCALE_MODE == true)
                    ChangeLocale(ConstClass._LOCALE);
                else
                {
                    treeListColumn_MENU_NM.FieldName = gridColumn_MENU_NM.FieldName = "MENU_KOR";
                    treeListColumn_MENU_NM.Caption = gridColumn_MENU_NM.Caption = "메뉴명";

                    defaultBarAndDockingController_Main.Controller.AppearancesBar.ItemsFont = new System.Drawing.Font("굴림체", 9f);
                }

                barStaticItem_USR_NM.Caption = ConstClass._USR_NM;
                barStaticItem_USR_IP.Caption = ConstClass._IP;
                // The server caption is the base URL with any "U3WCF/" segment removed.
                barStaticItem_SVR_IP.Caption = ConstClass._DEFAULT_URL.Replace("U3WCF/", "");

                SplashClass.CloseSplash();
            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                // Any failure during startup loading shows the message and closes the main form.
                this.Close();
            }
        }

        /// <summary>
        /// Sets the link caption from LangClass when the item's Tag is non-empty. It then repeats
        /// the same step for each entry in the item's Links collection.
        /// </summary>
        private void SetMenuLocale(DevExpress.XtraBars.BarItemLink link)
        {
            string _tag = UtilClass.toStr(link.Item.Tag, "");
            if (!UtilClass.isNull(_tag))
            {
                link.Caption = LangClass.GetString(this, _tag);
            }

            for (int i = 0; i < link.Item.Links.Count; i++)
            {
                SetMenuLocale(link.Item.Links[i]);
            }
        }

        /// <summary>
        /// Reloads both menu sources. Both are cleared first, so the controls never show the
        /// previous user's data during the call. Table 0 of U3GetMainMenuList feeds the tree, which
        /// is built from MENU_ID and P_ID with root value "". Table 1 feeds the favorites grid.
        /// </summary>
        private void refreshMenu(bool startYN)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                treeList_Menu.DataSource = null;
                gridControl_Menu.DataSource = null;

                SerializedSqlParam[] param = new SerializedSqlParam[]
                {
                    ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input),
                };

                ResultData rd = ClientClass.GetData("U3GetMainMenuList", param);
                if (rd.isError)
                    throw (new Exception(rd.ResultValue));

                treeList_Menu.DataSource = rd.DataList.Tables[0];
                gridControl_Menu.DataSource = rd.DataList.Tables[1];

                if (startYN == false)
                {
                    // A manual refresh shows only the first level of folders.
                    treeList_Menu.ExpandToLevel(0);
                }
                else
                {
                    treeList_Menu.CollapseAll();
                    if (UtilClass.isNull(_EXPAND_MENU_LIST) == false)
                    {
                        // At startup, "100;300;" splits to ["100","300"]. Each id is matched
                        // against top-level nodes only, and the first match is expanded.
                        string[] array = _EXPAND_MENU_LIST.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        if (array != null && array.Length > 0)
                        {
                            for (int i = 0; i < array.Length; i++)
                            {
                                if (UtilClass.isNull(array[i]) == true) continue;
                                for (int j = 0; j < treeList_Menu.Nodes.Count; j++)
                                {
                                    string key = UtilClass.toStr((treeList_Menu.Nodes[j]).GetValue(treeList_Menu.Columns["MENU_ID"]), "");
                                    if (UtilClass.isEqual(array[i], key))
                                    {
                                        treeList_Menu.Nodes[j].Expanded = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // At startup the favorites pane is chosen when the user has any favorites, and
                    // the full menu otherwise.
                    if (rd.DataList.Tables[1].Rows.Count > 0)
                    {
                        checkButton_FavoriteMenu.Checked = true;
                    }
                    else
                    {
                        checkButton_AllMenu.Checked = true;
                    }
                }

                // The menu bar is rebuilt on a background thread whose work is marshalled back
                // with Invoke. IsBackground keeps that thread from holding the process open.
                Thread thd = new Thread(new ThreadStart(setDropDownMenu));
                thd.IsBackground = true;
                thd.Start();

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Rebuilds the main-menu bar from the tree. All control access runs inside this.Invoke on
        /// the UI thread, and the worker waits until it finishes. Because Invoke runs once the UI
        /// thread is free, a rebuild started from runApp normally follows its ChangeLocale, so
        /// captions use the column just chosen.
        /// </summary>
        private void setDropDownMenu()
        {
            Func<int> func = () =>
            {
                // Removes every link after index 0, keeping the file submenu, so repeated
                // refreshes do not pile up menus.
                while (bar_MainMenu.ItemLinks.Count > 1)
                    bar_MainMenu.ItemLinks.RemoveAt(1);

                for (int i = 0; i < treeList_Menu.Nodes.Count; i++)
                {
                    // Top-level nodes with children become submenus filled by resetTopDownMenu.
                    // Leaves become buttons wired to dropDownMenuClick. Each item's Tag is the
                    // node's DataRow, which later locale changes read.
                    if (treeList_Menu.Nodes[i].HasChildren == true)
                    {
                        DevExpress.XtraBars.BarSubItem item = new DevExpress.XtraBars.BarSubItem();
                        item.Caption = UtilClass.toStr((treeList_Menu.Nodes[i]).GetValue(treeListColumn_MENU_NM), "");
                        DataRowView row = ((DataRowView)(treeList_Menu.GetDataRecordByNode(treeList_Menu.Nodes[i])));
                        item.Tag = row.Row;
                        bar_MainMenu.ItemLinks.Add(item);
                        resetTopDownMenu(treeList_Menu.Nodes[i], item);
                    }
                    else
                    {
                        DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem();
                        item.Caption = UtilClass.toStr((treeList_Menu.Nodes[i]).GetValue(treeListColumn_MENU_NM), "");
                        DataRowView row = ((DataRowView)(treeList_Menu.GetDataRecordByNode(treeList_Menu.Nodes[i])));
                        item.Tag = row.Row;
                        bar_MainMenu.ItemLinks.Add(item);
                        item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(dropDownMenuClick);
                    }
                }

                // The favorites submenu always comes last. It has one button per grid row,
                // captioned from the grid column's current field and tagged with that DataRow.
                DevExpress.XtraBars.BarSubItem favoriteItem = new DevExpress.XtraBars.BarSubItem();
                favoriteItem.Caption = "즐겨찾기";
                favoriteItem.Tag = "FAVORITE_MENU";
                bar_MainMenu.ItemLinks.Add(favoriteItem);

                if(gridControl_Menu.DataSource != null)
                {
                    for (int i = 0; i < gridView_Menu.RowCount; i++)
                    {
                        DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem();
                        item.Caption = UtilClass.toStr(gridView_Menu.GetDataRow(i)[gridColumn_MENU_NM.FieldName], "");
                        item.Tag = gridView_Menu.GetDataRow(i);
                        favoriteItem.ItemLinks.Add(item);
                        item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(dropDownMenuClick);
                    }
                }
                

                // The value only satisfies Func<int> for Invoke and is not used.
                return 0;
            };

            this.Invoke(func);
        }
        /// <summary>
        /// Opens the menu stored in a bar item's DataRow tag. Folder rows with no MENU_FILE or
        /// MENU_CLASS are ignored.
        /// </summary>
        private void dropDownMenuClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = e.Item.Tag as DataRow;
            string nameSpace = UtilClass.toStr(row["MENU_FILE"], "");
            string className = UtilClass.toStr(row["MENU_CLASS"], "");
            if (UtilClass.isNull(nameSpace) == true || UtilClass.isNull(className) == true)
                return;

            visibleWorkForm(nameSpace, className, UtilClass.toStr(row["MENU_ID"], ""), UtilClass.toStr(row["MENU_KOR"], ""), UtilClass.toStr(row["MENU_VN"], ""), UtilClass.toStr(row["MENU_IND"], ""), UtilClass.toStr(row["MENU_CN"], ""), UtilClass.toStr(row["MENU_ENG"], ""), UtilClass.toStr(row["DUAL_YN"], ""), UtilClass.toInt(row["SEARCH_YN"], 0), UtilClass.toInt(row["NEW_YN"], 0), UtilClass.toInt(row["REFRESH_YN"], 0), UtilClass.toInt(row["UPDATE_YN"], 0), UtilClass.toInt(row["DELETE_YN"], 0), UtilClass.toInt(row["SAVE_YN"], 0), UtilClass.toInt(row["PRINT_YN"], 0), UtilClass.toInt(row["EXCEL_YN"], 0));
        }
        /// <summary>
        /// Mirrors one tree level into a bar submenu and recurses for children, so the bar has the
        /// same depth as the tree.
        /// </summary>
        private void resetTopDownMenu(DevExpress.XtraTreeList.Nodes.TreeListNode node, DevExpress.XtraBars.BarSubItem menu)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (node.Nodes[i].HasChildren == true)
                {
                    DevExpress.XtraBars.BarSubItem item = new DevExpress.XtraBars.BarSubItem();
                    item.Caption = UtilClass.toStr((node.Nodes[i]).GetValue(treeListColumn_MENU_NM), "");
                    DataRowView row = ((DataRowView)(treeList_Menu.GetDataRecordByNode(node.Nodes[i])));
                    item.Tag = row.Row;
                    menu.ItemLinks.Add(item);
                    resetTopDownMenu(node.Nodes[i], item);
                }
                else
                {
                    DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem();
                    item.Caption = UtilClass.toStr((node.Nodes[i]).GetValue(treeListColumn_MENU_NM), "");
                    DataRowView row = ((DataRowView)(treeList_Menu.GetDataRecordByNode(node.Nodes[i])));
                    item.Tag = row.Row;
                    menu.ItemLinks.Add(item);
                    item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(dropDownMenuClick);
                }
            }
        }

        /// <summary>
        /// Reopens the active child from scratch. It first reloads the common code table into
        /// ConstClass._DATA as a copy. All menu fields and flags are then read off the child before
        /// Close, since the form is gone afterwards. Finally it opens the same menu again through
        /// visibleWorkForm.
        /// </summary>
        private void screenRefresh()
        {
            try
            {
                CommonMDI mdiForm = GetActiveMDI();
                if (mdiForm == null)
                    return;

                this.Cursor = Cursors.WaitCursor;

                ResultData rd0 = ClientClass.GetData("U3GetCommonCodeList", null);
                if (rd0.isError)
                    throw new Exception(rd0.ResultValue);

                ConstClass._DATA = rd0.TableData.Copy();

                string nameSpace = mdiForm.m_MenuFile;
                string className = mdiForm.m_MenuClass;
                string menuID = mdiForm.m_MenuID;
                string menu_kor = mdiForm.m_MENU_KOR;
                string menu_vn = mdiForm.m_MENU_VN;
                string menu_ind = mdiForm.m_MENU_IND;
                string menu_cn = mdiForm.m_MENU_CN;
                string menu_eng = mdiForm.m_MENU_ENG;
                string dual_yn = mdiForm.m_DUAL_YN;
                int searchYN = mdiForm.m_SEARCH_YN;
                int newYN = mdiForm.m_NEW_YN;
                int refreshYN = mdiForm.m_REFRESH_YN;
                int updateYN = mdiForm.m_UPDATE_YN;
                int deleteYN = mdiForm.m_DELETE_YN;
                int saveYN = mdiForm.m_SAVE_YN;
                int printYN = mdiForm.m_PRINT_YN;
                int excelYN = mdiForm.m_EXCEL_YN;
                mdiForm.Close();

                visibleWorkForm(nameSpace, className, menuID, menu_kor, menu_vn,  menu_ind, menu_cn, menu_eng, dual_yn, searchYN, newYN, refreshYN, updateYN, deleteYN, saveYN, printYN, excelYN);

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Opens one menu. Unless dual_yn is "Y", the first MDI child whose isEqual(menuFile,
        /// menuClass) is true is activated and the method returns. Otherwise the module dll is made
        /// available and the base runWorkForm overload that takes every flag builds the form. Any
        /// exception ends in a message box.
        /// </summary>
        private void visibleWorkForm(string menuFile, string menuClass, string menuID, string kor, string vn, string ind, string cn, string eng, string dual_yn, int searchYN, int newYN, int refreshYN, int updateYN, int deleteYN, int saveYN, int printYN, int excelYN, params object[] args)
        {
            if (! UtilClass.isEqual(dual_yn, "Y"))
            {
                for (int i = 0; i < base.MdiChildren.Length; i++)
                {
                    CommonMDI form = base.MdiChildren[i] as CommonMDI;
                    if (form.isEqual(menuFile, menuClass))
                    {
                        base.MdiChildren[i].Activate();
                        base.MdiChildren[i].BringToFront();
                        return;
                    }
                }
            }

            try
            {
                // The module file is <startup folder>\<menuFile>.dll. "BMSALE" would be fetched
                // from _DEPLOY_URL + "BMSALE.dll" into that path.
                string fName = Application.StartupPath + @"\" + menuFile + ".dll";
                string devFName = menuFile + ".dll";

                // Outside debug mode the download runs whenever CanDownloadFile returns no
                // message.
                if (ConstClass._DEBUG_MODE == false)
                {
                    string errMsg = ClientClass.CanDownloadFile(fName, menuFile);
                    if (UtilClass.isNull(errMsg))
                    {
                        //server url에서 다운로드
                        ClientClass._WEB_CLIENT.DownloadFile(new Uri(ConstClass._DEPLOY_URL + devFName), fName);
                    }
                }
                else
                {
                    // In debug mode, modules named in debug.ini are never downloaded, so the local
                    // build in the startup folder is used. Other modules follow the normal rule.
                    if (ConstClass._DEBUG_LIST.IndexOf(menuFile.ToUpper().Trim()) < 0)
                    {
                        string errMsg = ClientClass.CanDownloadFile(fName, menuFile);
                        if (UtilClass.isNull(errMsg))
                        {
                            //server url에서 다운로드
                            ClientClass._WEB_CLIENT.DownloadFile(new Uri(ConstClass._DEPLOY_URL + devFName), fName);
                        }
                    }
                }

                base.runWorkForm(menuFile, menuClass, menuID, kor, vn, ind, cn, eng, dual_yn, searchYN, newYN, refreshYN, updateYN, deleteYN, saveYN, printYN, excelYN, args);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Prefers the active child and falls back to the first child. It returns null when there
        /// are no children. The as-cast also yields null for a child that is not a CommonMDI.
        /// </summary>
        private CommonMDI GetActiveMDI()
        {
            if (ActiveMdiChild != null)
            {
                return ActiveMdiChild as CommonMDI;
            }

            if (MdiChildren.Length < 1)
            {
                return null;
            }

            return MdiChildren[0] as CommonMDI;
        }

        /// <summary>
        /// Lets a child switch only the Save button, independent of the other command buttons.
        /// </summary>
        public override void SetEnableSaveButton(bool yn)
        {
            barLargeButtonItem_Save.Enabled = yn;
        }

        /// <summary>
        /// Opens a menu named only by module and class. The first row in the tree data with that
        /// MENU_FILE and MENU_CLASS supplies the id, names and flags, so callers cannot pass their
        /// own flags. visibleWorkForm calls the base overload with the full parameter list, not
        /// this one.
        /// </summary>
        public override void runWorkForm(string nameSpace, string className, params object[] args)
        {
            try
            {
                // 메뉴 파일과 클래스명으로 메뉴를 검색
                DataView _dv = new DataView(treeList_Menu.DataSource as DataTable);
                _dv.RowFilter = "MENU_FILE = '" + nameSpace.Trim() + "' and MENU_CLASS = '" + className.Trim() + "'";
                if (_dv.Count < 1)
                    throw new Exception("해당 메뉴가 존재하지 않습니다.");

                DataRow row = _dv[0].Row;
                visibleWorkForm(UtilClass.toStr(row["MENU_FILE"], ""), UtilClass.toStr(row["MENU_CLASS"], ""), UtilClass.toStr(row["MENU_ID"], ""), UtilClass.toStr(row["MENU_KOR"], ""), UtilClass.toStr(row["MENU_VN"], ""), UtilClass.toStr(row["MENU_IND"], ""), UtilClass.toStr(row["MENU_CN"], ""), UtilClass.toStr(row["MENU_ENG"], ""), UtilClass.toStr(row["DUAL_YN"], ""), UtilClass.toInt(row["SEARCH_YN"], 0), UtilClass.toInt(row["NEW_YN"], 0), UtilClass.toInt(row["REFRESH_YN"], 0), UtilClass.toInt(row["UPDATE_YN"], 0), UtilClass.toInt(row["DELETE_YN"], 0), UtilClass.toInt(row["SAVE_YN"], 0), UtilClass.toInt(row["PRINT_YN"], 0), UtilClass.toInt(row["EXCEL_YN"], 0), args);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Close is not in this list and stays enabled.
        /// </summary>
        public override void DisableToolButton()
        {
            barLargeButtonItem_Search.Enabled = false;
            barLargeButtonItem_New.Enabled = false;
            barLargeButtonItem_Refresh.Enabled = false;
            barLargeButtonItem_Delete.Enabled = false;
            barLargeButtonItem_Save.Enabled = false;
            barLargeButtonItem_Print.Enabled = false;
            barLargeButtonItem_Excel.Enabled = false;
        }

        /// <summary>
        /// A button is enabled only when its flag is exactly 1, so a flag of 2 also disables it.
        /// m_UPDATE_YN has no button. With no child every button is turned off.
        /// </summary>
        public override void EnableToolButton()
        {
            CommonMDI mdiForm = GetActiveMDI();
            if (mdiForm == null)
            {
                barLargeButtonItem_Search.Enabled = false;
                barLargeButtonItem_New.Enabled = false;
                barLargeButtonItem_Refresh.Enabled = false;
                barLargeButtonItem_Delete.Enabled = false;
                barLargeButtonItem_Save.Enabled = false;
                barLargeButtonItem_Print.Enabled = false;
                barLargeButtonItem_Excel.Enabled = false;
                return;
            }
            barLargeButtonItem_Search.Enabled = mdiForm.m_SEARCH_YN == 1;
            barLargeButtonItem_New.Enabled = mdiForm.m_NEW_YN == 1;
            barLargeButtonItem_Refresh.Enabled = mdiForm.m_REFRESH_YN == 1;
            barLargeButtonItem_Delete.Enabled = mdiForm.m_DELETE_YN == 1;
            barLargeButtonItem_Save.Enabled = mdiForm.m_SAVE_YN == 1;
            barLargeButtonItem_Print.Enabled = mdiForm.m_PRINT_YN == 1;
            barLargeButtonItem_Excel.Enabled = mdiForm.m_EXCEL_YN == 1;
        }

        /// <summary>
        /// Returns the stored grid layouts for one screen. On failure the message is shown and null
        /// is returned, so callers must handle null.
        /// </summary>
        public override DataTable loadLayout(string nameSpace, string className)
        {
            try
            {
                SerializedSqlParam[] param = new SerializedSqlParam[]
                {
                    ClientClass.CreateSqlParameter("NAME_SPACE", SqlDbType.NVarChar, nameSpace, ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("CLASS_NM", SqlDbType.NVarChar, className, ParameterDirection.Input),
                };

                ResultData rd = ClientClass.GetData("U3GetGridLayout", param);
                if (rd.isError)
                    throw (new Exception(rd.ResultValue));
                return rd.TableData;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            return null;
        }

        /// <summary>
        /// An empty layout string sends nothing. A successful save records the current user as
        /// REG_ID and confirms with a message box.
        /// </summary>
        public override void saveLayout(string nameSpace, string className, string gridView, string str)
        {
            if (UtilClass.isNull(str) == true) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                SerializedSqlParam[] param = new SerializedSqlParam[]
                {
                    ClientClass.CreateSqlParameter("NAME_SPACE", SqlDbType.NVarChar, nameSpace, ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("CLASS_NM", SqlDbType.NVarChar, className, ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("GRID_VIEW", SqlDbType.NVarChar, gridView, ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("LAYOUT_DATA", SqlDbType.NVarChar, str, ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input),
                };

                ResultData rd = ClientClass.SetData("U3SaveGridLayout", param);
                if (rd.isError)
                    throw (new Exception(rd.ResultValue));

                this.Cursor = Cursors.Arrow;
                MessageBox.Show("저장 완료");
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Deletes the stored layout for one grid, then uses screenRefresh to rebuild the active
        /// child, so it starts without the saved layout.
        /// </summary>
        public override void initLayout(string nameSpace, string className, string gridView)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                SerializedSqlParam[] param = new SerializedSqlParam[]
                {
                    ClientClass.CreateSqlParameter("NAME_SPACE", SqlDbType.NVarChar, nameSpace, ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("CLASS_NM", SqlDbType.NVarChar, className, ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("GRID_VIEW", SqlDbType.NVarChar, gridView, ParameterDirection.Input),
                };

                ResultData rd = ClientClass.SetData("U3DeleteGridLayout", param);
                if (rd.isError)
                    throw (new Exception(rd.ResultValue));

                screenRefresh();
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Never throws to the caller. Errors come back as isError with ResultStr, and success puts
        /// a copy of the returned table into ResultObject, filtered by the current company code and
        /// the search text.
        /// </summary>
        public override ResultClass GetCustEmailList(string search)
        {
            ResultClass rc = new ResultClass();
            try
            {
                SerializedSqlParam[] param = new SerializedSqlParam[]
                {
                    ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD, ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("SEARCH", SqlDbType.NVarChar, search, ParameterDirection.Input),
                };

                ResultData rd = ClientClass.GetData("U3GetCustEmailForm", param);
                if (rd.isError)
                    throw (new Exception(rd.ResultValue));
                rc.ResultObject = rd.TableData.Copy();
            }
            catch (Exception err)
            {
                rc.isError = true;
                rc.ResultStr = err.Message;
            }
            return rc;
        }
        /// <summary>
        /// The base handler runs first, so every message keeps its normal processing. The window
        /// message id comes from Program.messageShow. On that message the window goes Minimized, is
        /// shown, is set Maximized, shows a notice and opens BmInitialManager from BMSALE through
        /// runWorkForm.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Listen for operating system messages.
            base.WndProc(ref m);
            if (m.Msg == Program.messageShow)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Show();
                this.WindowState = FormWindowState.Maximized;
                DevExpress.XtraEditors.XtraMessageBox.Show("(세일즈포스) 견적서를 띄웁니다.");
                runWorkForm("BMSALE", "BmInitialManager", null);
            }
        }

    }
}
