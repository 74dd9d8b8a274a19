/*
 * Base form for work screens. MainClass.runWorkForm fills the public menu fields right after
 * construction: the menu names in five languages and the integer toolbar flags. GetMenuName picks
 * the caption for the current locale from those names. The virtual *Proc methods are empty here,
 * so a screen does nothing for a toolbar action unless it overrides that method.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PublicLib
{
    /// <summary>업무 화면의 기본 클래스: 메뉴 정보와 툴바 버튼이 실행하는 처리</summary>
    public class CommonMDI : XtraForm
    {
        public string m_MenuID = "";
        public string m_MenuFile = "";
        public string m_MenuClass = "";
        public string m_MENU_KOR = "";
        public string m_MENU_VN = "";
        public string m_MENU_IND = "";
        public string m_MENU_CN = "";
        public string m_MENU_ENG = "";
        public string m_DUAL_YN = "";
        /// <summary>
        /// The toolbar flags are ints that default to 0 until runWorkForm copies in the menu's
        /// values.
        /// </summary>
        public int m_SEARCH_YN = 0;
        public int m_NEW_YN = 0;
        public int m_REFRESH_YN = 0;
        public int m_UPDATE_YN = 0;
        public int m_DELETE_YN = 0;
        public int m_SAVE_YN = 0;
        public int m_PRINT_YN = 0;
        public int m_EXCEL_YN = 0;

        public CommonMDI()
        {
            // After a screen is disposed, the main form re-evaluates its toolbar. BeginInvoke
            // queues that call until disposal has finished, and the IsHandleCreated check avoids
            // BeginInvoke on a main form that has no window handle.
            this.Disposed += delegate
            {
                if (ConstClass._MAIN != null && ConstClass._MAIN.IsHandleCreated)
                    ConstClass._MAIN.BeginInvoke(new MethodInvoker(ConstClass._MAIN.EnableToolButton));
            };
        }

        /// <summary>
        /// UtilClass.isEqual trims both sides and treats null as "", so a null field matches an
        /// empty argument.
        /// </summary>
        public bool isEqual(string menuFile, string menuClass)
        {
            return UtilClass.isEqual(m_MenuFile, menuFile) && UtilClass.isEqual(m_MenuClass, menuClass);
        }

        /// <summary>현재 언어의 메뉴명</summary>
        public string GetMenuName()
        {
            // LocaleColumn maps the locale to a column name, and any blank translation falls back
            // to Korean. For example, with _LOCALE "vi-VN" and m_MENU_VN "", the result is
            // m_MENU_KOR.
            switch (LangClass.LocaleColumn(ConstClass._LOCALE))
            {
                case "LANG_VN": return UtilClass.isNull(m_MENU_VN) ? m_MENU_KOR : m_MENU_VN;
                case "LANG_IND": return UtilClass.isNull(m_MENU_IND) ? m_MENU_KOR : m_MENU_IND;
                case "LANG_CN": return UtilClass.isNull(m_MENU_CN) ? m_MENU_KOR : m_MENU_CN;
                case "LANG_ENG": return UtilClass.isNull(m_MENU_ENG) ? m_MENU_KOR : m_MENU_ENG;
                default: return m_MENU_KOR;
            }
        }

        public virtual void searchProc() { }
        public virtual void newProc() { }
        public virtual void refreshProc() { }
        public virtual void deleteProc() { }
        public virtual void saveProc() { }
        public virtual void printProc() { }
        public virtual void excelProc() { }
    }
}
