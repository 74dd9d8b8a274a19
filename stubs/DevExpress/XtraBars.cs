// Stand-in for DevExpress (not served by any registry): XtraBars shown as ToolStrips in the BarDockControls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLink
    {
        string m_Caption;
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public string Caption
        {
            get { return m_Caption ?? Item.Caption; }
            set { m_Caption = value; Item.Refresh(); }
        }
    }

    /// <summary>The links of a bar, a sub-menu or a popup menu; every change re-draws the owner.</summary>
    public class BarItemLinkCollection
    {
        readonly List<BarItemLink> m_List = new List<BarItemLink>();
        readonly Action m_Changed;
        internal BarItemLinkCollection(Action changed) { m_Changed = changed; }
        public int Count { get { return m_List.Count; } }
        public BarItemLink this[int index] { get { return m_List[index]; } }
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        internal BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            m_List.Add(link);
            item.Links.Add(link);
            m_Changed();
            return link;
        }
        public void RemoveAt(int index)
        {
            m_List[index].Item.Links.Remove(m_List[index]);
            m_List.RemoveAt(index);
            m_Changed();
        }
        internal IEnumerable<BarItemLink> All { get { return m_List; } }
    }

    public class LinksInfo
    {
        readonly BarItemLinkCollection m_Links;
        internal LinksInfo(BarItemLinkCollection links) { m_Links = links; }
        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos) m_Links.Add(info.Item, info.BeginGroup);
        }
    }

    public class ItemAppearance
    {
        /// <summary>
        /// The Normal appearance is never applied to the drawn items in this stub, unlike
        /// DevExpress, which uses its font and colors.
        /// </summary>
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public abstract class BarItem : Component
    {
        string m_Caption = "";
        bool m_Enabled = true;
        BarItemVisibility m_Visibility;
        Image m_Glyph;
        internal readonly List<KeyValuePair<ToolStripItem, BarItemLink>> m_Views = new List<KeyValuePair<ToolStripItem, BarItemLink>>();

        public event ItemClickEventHandler ItemClick;
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public Image LargeGlyph { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        /// <summary>
        /// PaintStyle is stored but never read here; toolbar buttons always draw the image above
        /// the text, unlike DevExpress, which lays the item out by this style.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public Size MinSize { get; set; }
        public int Width { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public ItemAppearance ItemAppearance { get; } = new ItemAppearance();
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();

        public string Caption { get { return m_Caption; } set { m_Caption = value ?? ""; Refresh(); } }
        public bool Enabled { get { return m_Enabled; } set { m_Enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get { return m_Visibility; } set { m_Visibility = value; Refresh(); } }
        public Image Glyph { get { return m_Glyph; } set { m_Glyph = value; Refresh(); } }

        /// <summary>
        /// Every visibility other than Never counts as visible, so OnlyInCustomizing items appear
        /// at run time, unlike DevExpress, which shows them only while customizing.
        /// </summary>
        internal bool Visible { get { return m_Visibility != BarItemVisibility.Never; } }

        public void PerformClick() { OnClick(Links.FirstOrDefault()); }

        internal virtual void OnClick(BarItemLink link)
        {
            if (!m_Enabled || !Visible) return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        internal ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = NewView(inMenu);
            view.Click += (sender, e) => OnClick(link);
            if (Alignment == BarItemLinkAlignment.Right && !inMenu) view.Alignment = ToolStripItemAlignment.Right;
            m_Views.Add(new KeyValuePair<ToolStripItem, BarItemLink>(view, link));
            UpdateView(view, link);
            return view;
        }

        protected virtual ToolStripItem NewView(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText };
        }

        protected virtual void UpdateView(ToolStripItem view, BarItemLink link)
        {
            view.Text = link.Caption;
            view.Image = view is ToolStripMenuItem ? m_Glyph : (LargeGlyph ?? m_Glyph);
            view.Enabled = m_Enabled;
            view.Available = Visible;
        }

        internal void Refresh()
        {
            foreach (KeyValuePair<ToolStripItem, BarItemLink> view in m_Views) UpdateView(view.Key, view.Value);
        }

        internal static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu, bool rightFromEdge = false)
        {
            target.Clear();
            // a tool bar lays right-aligned items from the right edge: add them last, in reverse
            Func<BarItemLink, bool> right = l => rightFromEdge && l.Item.Alignment == BarItemLinkAlignment.Right;
            foreach (BarItemLink link in links.All.Where(l => !right(l)))
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(link, inMenu));
            }
            foreach (BarItemLink link in links.All.Where(right).Reverse())
            {
                target.Add(link.Item.CreateView(link, inMenu));
                if (link.BeginGroup) target.Add(new ToolStripSeparator { Alignment = ToolStripItemAlignment.Right });
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        bool m_Down;
        public event ItemClickEventHandler DownChanged;
        /// <summary>
        /// Only Check changes behavior in this stub; DropDown and CheckDropDown buttons show no
        /// drop-down arrow or menu, unlike DevExpress.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down
        {
            get { return m_Down; }
            set
            {
                if (m_Down == value) return;
                m_Down = value;
                Refresh();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, Links.FirstOrDefault()));
            }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled || !Visible) return;
            if (ButtonStyle == BarButtonStyle.Check) Down = !Down;
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            base.UpdateView(view, link);
            if (view is ToolStripMenuItem) ((ToolStripMenuItem)view).Checked = m_Down;
            if (view is ToolStripButton) ((ToolStripButton)view).Checked = m_Down;
        }
    }

    public class BarLargeButtonItem : BarButtonItem { }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }
        /// <summary>
        /// TextAlignment is not read; the label is always aligned middle-left, unlike DevExpress.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
        protected override ToolStripItem NewView(bool inMenu)
        {
            return new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring, TextAlign = ContentAlignment.MiddleLeft };
        }
    }

    public class BarHeaderItem : BarStaticItem { }

    public class BarEditItem : BarItem
    {
        object m_EditValue;
        public XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditHeight { get; set; }
        public object EditValue { get { return m_EditValue; } set { m_EditValue = value; Refresh(); } }
        /// <summary>
        /// This stub shows the item as a label that draws an Image EditValue and never hosts the
        /// Edit editor, unlike DevExpress, which places an in-place editor on the bar.
        /// </summary>
        protected override ToolStripItem NewView(bool inMenu)
        {
            return new ToolStripLabel { ImageScaling = ToolStripItemImageScaling.None };
        }
        protected override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            base.UpdateView(view, link);
            Image image = m_EditValue as Image;
            view.Image = image == null || EditHeight <= 0 ? image : new Bitmap(image, Math.Max(1, Width), EditHeight);
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(Refresh);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        protected override ToolStripItem NewView(bool inMenu) { return new ToolStripMenuItem(); }

        protected override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            base.UpdateView(view, link);
            ToolStripMenuItem menu = (ToolStripMenuItem)view;
            if (!menu.DropDown.Visible) FillDropDown(menu.DropDownItems);
        }

        internal virtual void FillDropDown(ToolStripItemCollection target) { Fill(target, ItemLinks, true); }
    }

    /// <summary>Lists the skins; choosing one sets the default look and feel's skin.</summary>
    public class SkinBarSubItem : BarSubItem
    {
        /// <summary>
        /// This stub offers a fixed list of nine skin names, unlike DevExpress, which lists the
        /// skins registered in the application.
        /// </summary>
        static readonly string[] _SKINS = { "DevExpress Style", "Office 2010 Silver", "Office 2010 Blue", "Office 2010 Black", "Office 2013", "Visual Studio 2013 Light", "Visual Studio 2013 Dark", "Black", "Blue" };

        internal override void FillDropDown(ToolStripItemCollection target)
        {
            target.Clear();
            foreach (string skin in _SKINS)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(skin) { Checked = skin == UserLookAndFeel.Default.SkinName };
                item.Click += (sender, e) => UserLookAndFeel.Default.SkinName = skin;
                target.Add(item);
            }
        }

        protected override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            base.UpdateView(view, link);
            ToolStripMenuItem menu = (ToolStripMenuItem)view;
            menu.DropDownOpening -= OnOpening;
            menu.DropDownOpening += OnOpening;
        }

        void OnOpening(object sender, EventArgs e) { FillDropDown(((ToolStripMenuItem)sender).DropDownItems); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        internal BarManager m_Manager;
        internal ToolStrip m_Strip;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(Rebuild);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// CanDockStyle, DockCol and OptionsBar are stored but never read. Each bar is a fixed
        /// strip that cannot be dragged or floated, unlike DevExpress.
        /// </summary>
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        internal void Rebuild()
        {
            if (m_Strip == null) return;
            m_Strip.SuspendLayout();
            BarItem.Fill(m_Strip.Items, ItemLinks, false, !(m_Strip is StatusStrip));
            m_Strip.ResumeLayout();
        }
    }

    public class BarDockControl : Panel { }

    public class BarItems : List<BarItem> { }

    /// <summary>
    /// ItemsFont is never applied to the strips in this stub, unlike DevExpress.
    /// </summary>
    public class AppearancesBar { public Font ItemsFont { get; set; } }
    public class PropertiesBar
    {
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public AppearancesBar AppearancesBar { get; } = new AppearancesBar();
        public PropertiesBar PropertiesBar { get; } = new PropertiesBar();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController(IContainer container) { container.Add(this); }
        public BarAndDockingController Controller { get; } = new BarAndDockingController();
    }

    /// <summary>Builds a ToolStrip for each bar in the dock control of its side, and runs the items' shortcuts.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control m_Form;
        public BarManager(IContainer container) { container.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public BarItems Items { get; } = new BarItems();
        public List<XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<XtraEditors.Repository.RepositoryItem>();
        public Font DockWindowTabFont { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public Control Form
        {
            get { return m_Form; }
            set
            {
                m_Form = value;
                Form form = value as Form;
                if (form == null) return;
                form.KeyPreview = true;
                form.KeyDown += (sender, e) =>
                {
                    BarItem item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData && i.Enabled && i.Visible);
                    if (item == null) return;
                    e.Handled = true;
                    item.PerformClick();
                };
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (Bar bar in Bars.OrderByDescending(b => b.DockRow))
            {
                bar.m_Manager = this;
                bar.m_Strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                bar.m_Strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                bar.Rebuild();
                DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                BarDockControl dock = DockControls.FirstOrDefault(d => d.Dock == side);
                dock.Controls.Add(bar.m_Strip);
                bar.m_Strip.SizeChanged += (sender, e) => FitDock(dock);
                FitDock(dock);
            }
        }

        static void FitDock(BarDockControl dock)
        {
            dock.Height = dock.Controls.Cast<Control>().Sum(c => c.Height);
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container)
        {
            container.Add(this);
            ItemLinks = new BarItemLinkCollection(() => { });
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public void ShowPopup(Point screenPoint)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            BarItem.Fill(menu.Items, ItemLinks, true);
            menu.Show(screenPoint);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
