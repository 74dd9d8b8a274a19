// Stand-in for DevExpress (not served by any registry): Utils, LookAndFeel, XtraWaitForm, XtraTab, XtraTabbedMdi.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum HKeyPrefix { Default, None, Show, Hide }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class ImageCollectionStreamer { }

    public class ImageCollection : Component, ISupportInitialize
    {
        public class ImageList : List<Image>
        {
            /// <summary>
            /// Key names are ignored in this stub, unlike DevExpress, which assigns the name to the
            /// image at that index.
            /// </summary>
            public void SetKeyName(int index, string name) { }
        }
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container.Add(this); }
        /// <summary>
        /// Setting ImageStream here only stores the object and adds no images, unlike DevExpress,
        /// which loads the collection's images from the stream.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageList Images { get; } = new ImageList();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum TouchUIMode { Default, True, False }
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        /// <summary>The application-wide look and feel that every DefaultLookAndFeel shares.</summary>
        public static readonly UserLookAndFeel Default = new UserLookAndFeel { SkinName = "DevExpress Style" };
        /// <summary>
        /// Setting SkinName here only stores the name and restyles nothing, unlike DevExpress,
        /// where changing the default skin repaints open forms.
        /// </summary>
        public string SkinName { get; set; }
        public TouchUIMode TouchUIMode { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Control
    {
        string m_Caption = "", m_Description = "";
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        public Utils.AppearanceObject AppearanceCaption { get; } = new Utils.AppearanceObject();
        public Utils.AppearanceObject AppearanceDescription { get; } = new Utils.AppearanceObject();
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int CaptionToDescriptionDistance { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public string Caption { get { return m_Caption; } set { m_Caption = value; Invalidate(); } }
        public string Description { get { return m_Description; } set { m_Description = value; Invalidate(); } }

        /// <summary>
        /// This stub paints only a bold caption and a description as black text, with no animated
        /// wait indicator, unlike DevExpress.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Font captionFont = AppearanceCaption.Font ?? Font;
            e.Graphics.DrawString(m_Caption, new Font(captionFont, FontStyle.Bold), Brushes.Black, 4, 4);
            e.Graphics.DrawString(m_Description, AppearanceDescription.Font ?? Font, Brushes.Black, 4, 8 + captionFont.Height + CaptionToDescriptionDistance);
        }
    }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders }

    public class XtraTabPage : Panel { }

    /// <summary>Shows the selected page only; the page headers are not drawn.</summary>
    public class XtraTabControl : Panel, ISupportInitialize
    {
        public class XtraTabPageCollection : List<XtraTabPage>
        {
            internal XtraTabControl m_Owner;
            public new void AddRange(IEnumerable<XtraTabPage> pages)
            {
                foreach (XtraTabPage page in pages)
                {
                    Add(page);
                    page.Dock = DockStyle.Fill;
                    m_Owner.Controls.Add(page);
                }
                m_Owner.SelectedTabPageIndex = m_Owner.SelectedTabPageIndex;
            }
        }

        int m_Selected;
        public XtraTabControl() { TabPages = new XtraTabPageCollection { m_Owner = this }; }
        public XtraTabPageCollection TabPages { get; }
        public Utils.DefaultBoolean ShowTabHeader { get; set; }
        public int SelectedTabPageIndex
        {
            get { return m_Selected; }
            set
            {
                m_Selected = value;
                for (int i = 0; i < TabPages.Count; i++)
                    TabPages[i].Visible = i == value;
            }
        }
        public XtraTabPage SelectedTabPage
        {
            get { return m_Selected < TabPages.Count ? TabPages[m_Selected] : null; }
            set { SelectedTabPageIndex = Math.Max(0, TabPages.IndexOf(value)); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public class PageAppearance
        {
            public Utils.AppearanceObject Header { get; } = new Utils.AppearanceObject();
            public Utils.AppearanceObject HeaderActive { get; } = new Utils.AppearanceObject();
        }
        public XtraTabbedMdiManager(IContainer container) { container.Add(this); }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public Utils.DefaultBoolean FloatOnDrag { get; set; }
        /// <summary>
        /// Setting MdiParent here only stores the form, so children stay plain MDI windows, unlike
        /// DevExpress, which shows each child as a tab page.
        /// </summary>
        public Form MdiParent { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
