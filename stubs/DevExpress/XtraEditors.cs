// Stand-in for DevExpress (not served by any registry): XtraEditors on System.Windows.Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Imitates DevExpress editors with standard Windows Forms controls. TextEdit, CheckEdit and
    /// LookUpEdit each build their Properties item with an owner field pointing back at the
    /// control, so some settings there forward to that control. The other option properties are
    /// only stored, and BeginInit/EndInit do nothing.
    /// </summary>
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Delete, OK, Plus, Minus }
    public enum StyleIndeterminate { Unchecked, Checked, Inactive, Grayed }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton> { }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; }
        public Controls.PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal TextEdit m_Owner;
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public char PasswordChar
        {
            // This forwards to the owning TextEdit, so an item made with new rather than by a
            // TextEdit has no owner and throws here. In DevExpress the item keeps the value
            // itself.
            get { return m_Owner.PasswordChar; }
            set { m_Owner.PasswordChar = value; }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        internal LookUpEdit m_Owner;
        public Controls.EditorButtonCollection Buttons { get; } = new Controls.EditorButtonCollection();
        public bool ShowHeader { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public object DataSource
        {
            get { return m_Owner.DataSource; }
            set { m_Owner.Bind(value, ValueMember, DisplayMember); }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal CheckEdit m_Owner;
        public bool AutoWidth { get; set; }
        public Controls.StyleIndeterminate NullStyle { get; set; }
        public string Caption
        {
            get { return m_Owner.Text; }
            set { m_Owner.Text = value; }
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows a plain WinForms MessageBox rather than the skinned DevExpress dialog.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Reads back Default for every bordered style, where DevExpress returns the style that was
        /// set. Every bordered value draws as FixedSingle.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitterControl : Splitter { }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get; set; }
        public bool AllowFocus { get; set; }
    }

    /// <summary>A push button that stays down; buttons of one GroupIndex in a parent are exclusive.</summary>
    public class CheckButton : SimpleButton
    {
        bool m_Checked;
        public event EventHandler CheckedChanged;
        public int GroupIndex { get; set; } = -1;
        public BorderStyles ButtonStyle { get; set; }

        public bool Checked
        {
            get { return m_Checked; }
            set
            {
                if (m_Checked == value) return;
                m_Checked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                BackColor = value ? SystemColors.ControlDark : SystemColors.Control;
                if (value && GroupIndex >= 0 && Parent != null)
                {
                    foreach (Control c in Parent.Controls)
                    {
                        CheckButton other = c as CheckButton;
                        if (other != null && other != this && other.GroupIndex == GroupIndex)
                            other.Checked = false;
                    }
                }
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = GroupIndex >= 0 ? true : !Checked;
            base.OnClick(e);
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit { m_Owner = this }; }
        public RepositoryItemTextEdit Properties { get; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            // Always returns the text as a string, so setting null reads back as an empty string.
            // In DevExpress, EditValue keeps the object that was set.
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit { m_Owner = this }; }
        public RepositoryItemCheckEdit Properties { get; }
        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool && (bool)value; }
        }
    }

    /// <summary>A drop-down list bound to a table: EditValue is the value member, Text the display member.</summary>
    public class LookUpEdit : ComboBox
    {
        object m_EditValue;
        bool m_Binding;
        public event EventHandler EditValueChanged;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit { m_Owner = this };
        }

        public RepositoryItemLookUpEdit Properties { get; }
        public bool EnterMoveNextControl { get; set; }

        public object EditValue
        {
            get { return m_EditValue; }
            set
            {
                m_EditValue = value;
                if (DataSource != null)
                {
                    m_Binding = true;
                    SelectedValue = value ?? "";
                    if (value == null || SelectedValue == null || !SelectedValue.Equals(value)) SelectedIndex = -1;
                    m_Binding = false;
                }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void Bind(object source, string valueMember, string displayMember)
        {
            m_Binding = true;
            DataSource = null;
            DisplayMember = displayMember;
            ValueMember = valueMember;
            DataSource = source;
            m_Binding = false;
            EditValue = m_EditValue;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (m_Binding || DataSource == null) return;
            m_EditValue = SelectedIndex < 0 ? null : SelectedValue;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
