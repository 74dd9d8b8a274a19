// Stand-in for DevExpress (not served by any registry): XtraGrid on a DataGridView bound to a DataTable.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Imitates the DevExpress grid on a read-only DataGridView. A GridView wraps its GridControl
    /// once that property is set. It rebuilds the grid's text columns from its visible GridColumns
    /// whenever columns, field names or captions change. It also re-raises the grid's mouse and key
    /// events as its own. Row handles are plain DataGridView row indexes.
    /// </summary>
    public class GridColumn
    {
        string m_FieldName, m_Caption;
        internal GridView m_View;
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public string FieldName { get { return m_FieldName; } set { m_FieldName = value; m_View?.SyncColumns(); } }
        public string Caption { get { return m_Caption; } set { m_Caption = value; m_View?.SyncColumns(); } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; } = -1;
        public Point HitPoint { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public bool Allow { get; set; } = true;
        public Point Point { get; internal set; }
        public GridHitInfo HitInfo { get; internal set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridViewAppearances
    {
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }
    public class GridOptionsBehavior { public bool Editable { get; set; } }
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowSort { get; set; }
    }
    public class GridOptionsFind { public bool AllowFindPanel { get; set; } }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
    }
    public class GridOptionsNavigation { public bool EnterMoveNextColumn { get; set; } }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } }
    public class GridOptionsView
    {
        internal GridView m_View;
        bool m_ShowColumnHeaders = true;
        public bool ShowGroupPanel { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowColumnHeaders
        {
            get { return m_ShowColumnHeaders; }
            set { m_ShowColumnHeaders = value; if (m_View.GridControl != null) m_View.GridControl.ColumnHeadersVisible = value; }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        internal GridView m_View;
        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (GridColumn column in columns)
            {
                column.m_View = m_View;
                Add(column);
            }
            m_View.SyncColumns();
        }
    }

    /// <summary>The rows of its GridControl; the control's mouse and key events come out as the view's.</summary>
    public class GridView : BaseView
    {
        GridControl m_Grid;

        public GridView()
        {
            Columns = new GridColumnCollection { m_View = this };
            OptionsView = new GridOptionsView { m_View = this };
        }

        public event EventHandler DoubleClick;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FooterPanelHeight { get; set; }
        public int GroupRowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int RowHeight { get; set; }

        public GridControl GridControl
        {
            get { return m_Grid; }
            set
            {
                m_Grid = value;
                m_Grid.DoubleClick += (sender, e) => DoubleClick?.Invoke(this, e);
                m_Grid.KeyPress += (sender, e) => KeyPress?.Invoke(this, e);
                m_Grid.MouseDown += (sender, e) => MouseDown?.Invoke(this, new DXMouseEventArgs(e));
                m_Grid.MouseMove += (sender, e) => MouseMove?.Invoke(this, new DXMouseEventArgs(e));
                m_Grid.MouseUp += (sender, e) =>
                {
                    if (e.Button != MouseButtons.Right) return;
                    // Raised on every right-button release over the grid, and Allow is not read
                    // afterwards.
                    PopupMenuShowingEventArgs args = new PopupMenuShowingEventArgs { Point = e.Location, HitInfo = CalcHitInfo(e.Location) };
                    PopupMenuShowing?.Invoke(this, args);
                };
                SyncColumns();
            }
        }

        internal void SyncColumns()
        {
            if (m_Grid == null) return;
            object source = m_Grid.DataSource;
            m_Grid.DataSource = null;
            m_Grid.Columns.Clear();
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                m_Grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column.FieldName, HeaderText = column.Caption, Name = column.Name, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            m_Grid.DataSource = source;
        }

        public int RowCount { get { return m_Grid.Rows.Count; } }

        public int FocusedRowHandle
        {
            get { return m_Grid.CurrentCell == null ? -1 : m_Grid.CurrentCell.RowIndex; }
            set
            {
                if (value < 0 || value >= RowCount || m_Grid.Columns.Count == 0) return;
                m_Grid.CurrentCell = m_Grid.Rows[value].Cells[0];
            }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= RowCount) return null;
            DataRowView record = m_Grid.Rows[rowHandle].DataBoundItem as DataRowView;
            return record?.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public GridHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = m_Grid.HitTest(point.X, point.Y);
            return new GridHitInfo { InRowCell = hit.Type == DataGridViewHitTestType.Cell, RowHandle = hit.RowIndex, HitPoint = point };
        }

        public void Focus() { m_Grid.Focus(); }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            // Always read-only, whatever OptionsBehavior.Editable holds. The option classes only
            // store their values, apart from ShowColumnHeaders.
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = SystemColors.Window;
        }
        public BaseView MainView { get; set; }
        public object MenuManager { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
    }
}
