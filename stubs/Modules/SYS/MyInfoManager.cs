// Stand-in for the SYS module's screen MyInfoManager: shows the logged-in user's info kept in ConstClass.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PublicLib;

namespace SYS
{
    public class MyInfoManager : CommonMDI
    {
        readonly ListView m_List = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        readonly Label m_Status = new Label { Dock = DockStyle.Bottom, Height = 24 };
        readonly Button m_Quotation = new Button { Dock = DockStyle.Top, Height = 28, Text = "견적서 열기", Tag = "OPEN_QUOTATION" };

        public MyInfoManager()
        {
            m_List.Columns.Add("항목", 200);
            m_List.Columns.Add("값", 400);
            Controls.Add(m_List);
            Controls.Add(m_Quotation);
            Controls.Add(m_Status);
            m_Quotation.Click += (sender, e) => ConstClass._MAIN.runWorkForm("BMSALE", "BmInitialManager", ConstClass._USR_NM);
            Load += (sender, e) => searchProc();
        }

        public override void searchProc()
        {
            m_List.Items.Clear();
            foreach (KeyValuePair<string, object> item in ConstClass._USER_INFO)
                m_List.Items.Add(new ListViewItem(new[] { item.Key, UtilClass.toStr(item.Value, "") }));
            m_Status.Text = "조회: " + m_List.Items.Count + "건";
        }

        public override void saveProc()
        {
            m_Status.Text = "저장: " + ConstClass._USR_ID;
        }
    }
}
