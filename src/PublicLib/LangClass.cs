/*
 * Translates screen text. _VIEW holds the language table: it starts empty with the expected
 * columns and is replaced by ClientClass.GetMultiLanguage. GetString finds a row by namespace,
 * class name and id, then returns the column for the current locale, or the caller's default.
 * SetH1Locale walks a form's control tree and rewrites the Text of each control whose Tag holds a
 * language id. With _LOCALE_MODE off, every lookup returns its default, so those controls keep
 * their current text.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PublicLib
{
    public static class LangClass
    {
        /// <summary>
        /// The empty table with typed columns lets Select run before the real table is loaded,
        /// returning no rows.
        /// </summary>
        public static DataView _VIEW = new DataView(NewTable());

        static DataTable NewTable()
        {
            DataTable table = new DataTable("LANG");
            foreach (string column in new[] { "MENU_FILE", "MENU_CLASS", "LANG_ID", "LANG_KOR", "LANG_VN", "LANG_IND", "LANG_CN", "LANG_ENG" })
                table.Columns.Add(column, typeof(string));
            return table;
        }

        /// <summary>현재 언어의 컬럼명</summary>
        public static string LocaleColumn(string locale)
        {
            // Any locale not listed here, including "ko-KR", reads the Korean column.
            switch (locale)
            {
                case "vi-VN": return "LANG_VN";
                case "id-ID": return "LANG_IND";
                case "zh-CN": return "LANG_CN";
                case "en-US": return "LANG_ENG";
                default: return "LANG_KOR";
            }
        }

        public static string GetString(Control form, string id)
        {
            return GetString(form, id, "");
        }

        public static string GetString(Control form, string id, string defaultValue)
        {
            // The runtime type's namespace and class name act as MENU_FILE and MENU_CLASS.
            // runWorkForm loads the type menuFile.menuClass, so for a menu screen the namespace
            // equals the DLL name.
            Type type = form.GetType();
            return GetString(type.Namespace, type.Name, id, defaultValue);
        }

        public static string GetString(string menuFile, string menuClass, string id, string defaultValue)
        {
            // Returns before touching _VIEW, so no table needs to be loaded when locale mode is
            // off.
            if (ConstClass._LOCALE_MODE == false) return defaultValue;

            // Select runs on the underlying table, so a RowFilter on _VIEW does not apply. Quotes
            // in the id are doubled: "O'K" becomes 'O''K'.
            DataRow[] rows = _VIEW.Table.Select("MENU_FILE = '" + menuFile + "' and MENU_CLASS = '" + menuClass + "' and LANG_ID = '" + id.Replace("'", "''") + "'");
            // When several rows match, the first one wins.
            if (rows.Length < 1) return defaultValue;

            // A DBNull cell becomes "" and then falls back to the default below.
            string text = UtilClass.toStr(rows[0][LocaleColumn(ConstClass._LOCALE)], "");
            // A blank translation keeps the default; for example, an empty LANG_VN cell leaves the
            // control's current Text.
            return UtilClass.isNull(text) ? defaultValue : text;
        }

        public static void SetH1Language(string locale, Form form)
        {
            // The locale is stored globally first, because GetString and GetMenuName read
            // ConstClass._LOCALE.
            ConstClass._LOCALE = locale;
            SetH1Locale(form);
        }

        /// <summary>Tag 에 언어 ID 가 있는 컨트롤의 표시 문자를 현재 언어로 바꾼다.</summary>
        public static void SetH1Locale(Form form)
        {
            if (form == null) return;

            // A work screen takes its title from its menu names. Any other form is retitled only
            // when its Tag is "TITLE", with its current Text as the fallback.
            CommonMDI mdi = form as CommonMDI;
            if (mdi != null)
                mdi.Text = mdi.GetMenuName();
            else if (UtilClass.isEqual(form.Tag, "TITLE"))
                form.Text = GetString(form, "TITLE", form.Text);

            SetControls(form, form.Controls);
        }

        static void SetControls(Form form, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                // Tags that are not strings are skipped. Recursion into every child reaches
                // controls nested in panels and group boxes.
                string id = control.Tag as string;
                if (UtilClass.isNull(id) == false)
                    control.Text = GetString(form, id, control.Text);
                SetControls(form, control.Controls);
            }
        }
    }
}
