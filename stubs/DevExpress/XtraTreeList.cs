// Stand-in for DevExpress (not served by any registry): XtraTreeList on a TreeView, bound to a DataTable.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// Imitates the DevExpress tree list on a WinForms TreeView. Setting DataSource to a DataTable
    /// builds TreeListNode objects by matching each row's trimmed ParentFieldName text to a
    /// parent's KeyFieldName text, starting from RootValue. RebuildView then mirrors the nodes that
    /// pass the find text and FilterConditions into TreeNodes tagged with their TreeListNode.
    /// Expansion is kept on the TreeListNode and synced both ways with its TreeNode. The shown text
    /// comes from the first visible column by VisibleIndex.
    /// </summary>
    public class TreeListColumn
    {
        string m_FieldName;
        internal TreeList m_TreeList;
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public string FieldName
        {
            get { return m_FieldName; }
            set { m_FieldName = value; m_TreeList?.RefreshTexts(); }
        }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        internal TreeList m_TreeList;
        public new void AddRange(IEnumerable<TreeListColumn> columns)
        {
            foreach (TreeListColumn column in columns)
            {
                column.m_TreeList = m_TreeList;
                Add(column);
            }
        }
        public TreeListColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        bool m_Expanded;
        internal TreeNode m_View;
        internal DataRowView m_Record;
        internal bool m_Visible = true;

        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public bool Expanded
        {
            get { return m_Expanded; }
            set
            {
                m_Expanded = value;
                if (m_View == null || m_View.TreeView == null) return;
                m_View.TreeView.BeginUpdate();
                if (value) m_View.Expand(); else m_View.Collapse();
                m_View.TreeView.EndUpdate();
            }
        }
        internal void SetExpanded(bool value) { m_Expanded = value; }

        public object GetValue(object column)
        {
            string field = column is TreeListColumn ? ((TreeListColumn)column).FieldName : column as string;
            if (field == null || !m_Record.Row.Table.Columns.Contains(field)) return null;
            return m_Record.Row[field];
        }
    }

    public class TreeListNodes : List<TreeListNode> { }
}

namespace DevExpress.XtraTreeList
{
    public enum FilterMode { Default, Standard, Extended, Smart }
    public enum FindMode { Default, Always, FindClick }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum TreeListAnimationType { Default, AnimateAllContent, AnimateFocusedNode, NeverAnimate }
    public enum HitInfoType { None, Cell, Button, Column, Empty }
    public enum FilterConditionEnum { Contains, Equals, NotEquals, Less, Greater }

    public class FilterCondition
    {
        public FilterCondition(FilterConditionEnum condition, TreeListColumn column, object value1)
        {
            Condition = condition; Column = column; Value1 = value1;
        }
        public FilterConditionEnum Condition { get; }
        public TreeListColumn Column { get; }
        public object Value1 { get; set; }

        internal bool Fit(TreeListNode node)
        {
            if (Column == null) return true;
            string text = Convert.ToString(node.GetValue(Column));
            string value = Convert.ToString(Value1);
            // Every condition other than Equals matches as a case-insensitive contains, so Less,
            // Greater and NotEquals do not compare as they do in DevExpress.
            return Condition == FilterConditionEnum.Equals ? text == value : text.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
    }

    public class GetStateImageEventArgs : EventArgs
    {
        public TreeListNode Node { get; internal set; }
        public int NodeImageIndex { get; set; } = -1;
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class OptionsBehavior
    {
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool Editable { get; set; }
        public bool EnableFiltering { get; set; }
    }
    public class OptionsFilter
    {
        public FilterMode FilterMode { get; set; }
        public int MRUColumnFilterListCount { get; set; }
    }
    public class OptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public FindMode FindMode { get; set; }
        public string FindNullPrompt { get; set; }
        public bool ShowClearButton { get; set; }
        public bool ShowFindButton { get; set; }
    }
    public class OptionsLayout { public bool AddNewColumns { get; set; } }
    public class OptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool ShowAutoFilterRowItem { get; set; }
    }
    public class OptionsSelection { public bool InvertSelection { get; set; } }
    public class OptionsView
    {
        public TreeListAnimationType AnimationType { get; set; }
        public bool ShowColumns { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowRoot { get; set; }
        public bool ShowVertLines { get; set; }
    }

    /// <summary>Builds its nodes from KeyFieldName / ParentFieldName of the bound table and shows the unfiltered ones.</summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        object m_DataSource;
        string m_FindText = "";

        public TreeList()
        {
            Columns = new TreeListColumnCollection { m_TreeList = this };
            HideSelection = false;
            FullRowSelect = true;
        }

        public event GetStateImageEventHandler GetStateImage;
        public TreeListColumnCollection Columns { get; }
        public new TreeListNodes Nodes { get; } = new TreeListNodes();
        public List<FilterCondition> FilterConditions { get; } = new List<FilterCondition>();
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public object RootValue { get; set; }
        public string ImageIndexFieldName { get; set; }
        public object StateImageList { get; set; }
        public int RowHeight { get; set; }
        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();
        public OptionsFilter OptionsFilter { get; } = new OptionsFilter();
        public OptionsFind OptionsFind { get; } = new OptionsFind();
        public OptionsLayout OptionsLayout { get; } = new OptionsLayout();
        public OptionsMenu OptionsMenu { get; } = new OptionsMenu();
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsView OptionsView { get; } = new OptionsView();

        public object DataSource
        {
            get { return m_DataSource; }
            set
            {
                m_DataSource = value;
                Nodes.Clear();
                // Only a DataTable yields nodes, and any other source leaves the tree empty. Later
                // row changes show only after DataSource is set again, unlike DevExpress, which
                // follows its data source.
                DataTable table = value as DataTable;
                if (table != null)
                {
                    DataView view = table.DefaultView;
                    AddChildren(Nodes, view, Convert.ToString(RootValue));
                }
                RebuildView();
            }
        }

        void AddChildren(TreeListNodes target, DataView view, string parentKey)
        {
            foreach (DataRowView record in view)
            {
                if (Convert.ToString(record[ParentFieldName]).Trim() != parentKey) continue;
                TreeListNode node = new TreeListNode { m_Record = record };
                target.Add(node);
                string key = Convert.ToString(record[KeyFieldName]).Trim();
                if (key != parentKey) AddChildren(node.Nodes, view, key);
            }
        }

        public DataRowView GetDataRecordByNode(TreeListNode node) { return node?.m_Record; }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            TreeNode view = GetNodeAt(point);
            TreeListHitInfo info = new TreeListHitInfo { HitInfoType = HitInfoType.Empty };
            // Never reports Button or Column hits. A point up to 20 pixels left of the node's
            // bounds counts as Cell.
            if (view != null && point.X >= view.Bounds.Left - 20)
            {
                info.HitInfoType = HitInfoType.Cell;
                info.Node = (TreeListNode)view.Tag;
            }
            return info;
        }

        public new void ExpandAll() { SetAll(Nodes, n => true); }
        public new void CollapseAll() { SetAll(Nodes, n => false); }
        public void ExpandToLevel(int level) { SetAll(Nodes, n => n <= level); }

        void SetAll(TreeListNodes nodes, Func<int, bool> expand, int level = 0)
        {
            foreach (TreeListNode node in nodes)
            {
                node.Expanded = expand(level);
                SetAll(node.Nodes, expand, level + 1);
            }
        }

        public void ApplyFindFilter(string text)
        {
            m_FindText = text ?? "";
            FilterNodes();
        }

        public void FilterNodes()
        {
            Filter(Nodes);
            RebuildView();
        }

        bool Filter(TreeListNodes nodes)
        {
            bool any = false;
            foreach (TreeListNode node in nodes)
            {
                bool child = Filter(node.Nodes);
                bool fit = DisplayText(node).IndexOf(m_FindText, StringComparison.OrdinalIgnoreCase) >= 0 && FilterConditions.All(c => c.Fit(node));
                node.m_Visible = fit || child;
                any |= node.m_Visible;
            }
            return any;
        }

        TreeListColumn DisplayColumn
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault(); }
        }

        string DisplayText(TreeListNode node) { return Convert.ToString(node.GetValue(DisplayColumn)); }

        internal void RefreshTexts()
        {
            foreach (TreeNode view in AllViews(base.Nodes)) view.Text = DisplayText((TreeListNode)view.Tag);
        }

        static IEnumerable<TreeNode> AllViews(TreeNodeCollection views)
        {
            foreach (TreeNode view in views)
            {
                yield return view;
                foreach (TreeNode child in AllViews(view.Nodes)) yield return child;
            }
        }

        void RebuildView()
        {
            BeginUpdate();
            base.Nodes.Clear();
            AddViews(base.Nodes, Nodes);
            EndUpdate();
        }

        void AddViews(TreeNodeCollection target, TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                node.m_View = null;
                if (!node.m_Visible) continue;
                GetStateImageEventArgs e = new GetStateImageEventArgs { Node = node };
                GetStateImage?.Invoke(this, e);
                // The index from GetStateImage goes to the TreeNode's ImageIndex. StateImageList
                // and ImageIndexFieldName are only stored.
                TreeNode view = new TreeNode(DisplayText(node)) { Tag = node, ImageIndex = e.NodeImageIndex };
                target.Add(view);
                AddViews(view.Nodes, node.Nodes);
                node.m_View = view;
                if (node.Expanded) view.Expand();
            }
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            ((TreeListNode)e.Node.Tag).SetExpanded(true);
            base.OnAfterExpand(e);
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            ((TreeListNode)e.Node.Tag).SetExpanded(false);
            base.OnAfterCollapse(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
