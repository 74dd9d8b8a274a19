// Stand-in for the BMSALE module's quotation screen BmInitialManager: lists customer e-mails through
// ConstClass._MAIN.GetCustEmailList and keeps its grid layout through loadLayout / saveLayout / initLayout.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PublicLib;

namespace BMSALE
{
    public class BmInitialManager : CommonMDI
    {
        const string _GRID = "gridView_Email";
        readonly TextBox m_Search = new TextBox { Dock = DockStyle.Top };
        readonly DataGridView m_Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
        readonly FlowLayoutPanel m_Buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
        readonly Label m_Status = new Label { Dock = DockStyle.Bottom, Height = 24 };

        public BmInitialManager() : this("") { }

        public BmInitialManager(string search)
        {
            m_Search.Text = search;
            Button save = new Button { Text = "레이아웃 저장", AutoSize = true };
            Button reset = new Button { Text = "레이아웃 초기화", AutoSize = true };
            save.Click += (sender, e) => ConstClass._MAIN.saveLayout(m_MenuFile, m_MenuClass, _GRID, string.Join(";", m_Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName + ":" + c.Width)));
            reset.Click += (sender, e) => ConstClass._MAIN.initLayout(m_MenuFile, m_MenuClass, _GRID);
            m_Buttons.Controls.Add(save);
            m_Buttons.Controls.Add(reset);
            Controls.Add(m_Grid);
            Controls.Add(m_Search);
            Controls.Add(m_Buttons);
            Controls.Add(m_Status);
            m_Search.KeyPress += (sender, e) => { if (e.KeyChar == '\r') searchProc(); };
            Load += (sender, e) => searchProc();
        }

        public override void searchProc()
        {
            ResultClass rc = ConstClass._MAIN.GetCustEmailList(m_Search.Text);
            if (rc.isError)
            {
                m_Status.Text = rc.ResultStr;
                return;
            }
            m_Grid.DataSource = rc.ResultObject as DataTable;
            applyLayout();
            m_Status.Text = "조회: " + m_Grid.Rows.Count + "건";
        }

        void applyLayout()
        {
            DataTable layout = ConstClass._MAIN.loadLayout(m_MenuFile, m_MenuClass);
            if (layout == null) return;
            foreach (DataRow row in layout.Select("GRID_VIEW = '" + _GRID + "'"))
                foreach (string item in UtilClass.toStr(row["LAYOUT_DATA"], "").Split(';'))
                {
                    string[] pair = item.Split(':');
                    DataGridViewColumn column = m_Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == pair[0]);
                    if (column != null && pair.Length == 2) column.Width = UtilClass.toInt(pair[1], column.Width);
                }
        }

        public override void newProc() { m_Search.Text = ""; m_Status.Text = "신규"; }
        public override void refreshProc() { searchProc(); }
        public override void deleteProc() { m_Status.Text = "삭제"; }
        public override void saveProc() { m_Status.Text = "저장"; }
        public override void printProc() { m_Status.Text = "출력"; }
        public override void excelProc() { m_Status.Text = "엑셀"; }
    }
}
