/*
 * Base main window. Work screens call its virtual hooks, which are empty or return null or empty
 * results here, so a derived main form supplies the behavior. The runWorkForm overload with menu
 * fields loads a menu DLL from the startup folder and creates the named CommonMDI type by
 * reflection. It then copies in the menu names and toolbar flags, translates the form and shows it
 * maximized as an MDI child. Each child activation then calls EnableToolButton.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PublicLib
{
    /// <summary>메인 화면의 기본 클래스: 업무 화면(CommonMDI)이 메인 화면에 요청하는 기능</summary>
    public class MainClass : XtraForm
    {
        public virtual void SetEnableSaveButton(bool yn) { }
        public virtual void runWorkForm(string nameSpace, string className, params object[] args) { }
        public virtual void DisableToolButton() { }
        public virtual void EnableToolButton() { }
        /// <summary>
        /// Returns null here, so callers must handle a missing layout unless a derived form
        /// overrides this.
        /// </summary>
        public virtual DataTable loadLayout(string nameSpace, string className) { return null; }
        public virtual void saveLayout(string nameSpace, string className, string gridView, string str) { }
        public virtual void initLayout(string nameSpace, string className, string gridView) { }
        public virtual ResultClass GetCustEmailList(string search) { return new ResultClass(); }

        /// <summary>업무 화면이 활성화될 때마다(열린 화면을 앞으로 가져올 때도) 툴바 버튼을 화면에 맞춘다.</summary>
        protected override void OnMdiChildActivate(EventArgs e)
        {
            // EnableToolButton is empty in this class; only an override makes activation update
            // the toolbar.
            base.OnMdiChildActivate(e);
            EnableToolButton();
        }

        /// <summary>메뉴 DLL 을 읽어 업무 화면을 MDI 자식으로 띄운다.</summary>
        public void runWorkForm(string menuFile, string menuClass, string menuID, string kor, string vn, string ind, string cn, string eng, string dual_yn, int searchYN, int newYN, int refreshYN, int updateYN, int deleteYN, int saveYN, int printYN, int excelYN, params object[] args)
        {
            // For menuFile "Sales" this is StartupPath\Sales.dll. Assembly.LoadFrom throws if the
            // file is missing.
            string fName = Application.StartupPath + @"\" + menuFile + ".dll";
            Assembly assembly = Assembly.LoadFrom(fName);

            // The class must be declared in a namespace named after the DLL: for example, "Sales"
            // and "OrderForm" look up Sales.OrderForm.
            Type type = assembly.GetType(menuFile + "." + menuClass);
            if (type == null)
                throw new Exception("화면을 찾을 수 없습니다. (" + menuFile + "." + menuClass + ")");

            // With arguments, Activator picks a constructor that matches them; otherwise the
            // parameterless one is used. The cast throws InvalidCastException if the type does not
            // derive from CommonMDI.
            CommonMDI form = (CommonMDI)(args != null && args.Length > 0 ? Activator.CreateInstance(type, args) : Activator.CreateInstance(type));
            form.m_MenuID = menuID;
            form.m_MenuFile = menuFile;
            form.m_MenuClass = menuClass;
            form.m_MENU_KOR = kor;
            form.m_MENU_VN = vn;
            form.m_MENU_IND = ind;
            form.m_MENU_CN = cn;
            form.m_MENU_ENG = eng;
            form.m_DUAL_YN = dual_yn;
            form.m_SEARCH_YN = searchYN;
            form.m_NEW_YN = newYN;
            form.m_REFRESH_YN = refreshYN;
            form.m_UPDATE_YN = updateYN;
            form.m_DELETE_YN = deleteYN;
            form.m_SAVE_YN = saveYN;
            form.m_PRINT_YN = printYN;
            form.m_EXCEL_YN = excelYN;

            // Translation runs after the menu names are set, because SetH1Locale uses GetMenuName
            // for the title, and before Show, so the first paint is already translated.
            LangClass.SetH1Locale(form);
            // This form must be an MDI container; otherwise assigning MdiParent throws.
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
            // Activating the new child brings it to the front and raises the MDI child activation
            // that refreshes the toolbar.
            form.Activate();
        }
    }
}
