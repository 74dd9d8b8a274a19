// Stand-in for the company server U3WCF: the stored procedures the client calls, over the tables of the DataSet.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace U3WCF
{
    public class Procedures
    {
        Dictionary<string, string> m_Params;

        public Procedures(DataSet data) { Data = data; }

        public DataSet Data { get; }

        public DataSet Run(DataSet request)
        {
            string proc = (string)request.Tables["PROC"].Rows[0]["PROC_NM"];
            m_Params = request.Tables["PARAMS"].Rows.Cast<DataRow>()
                .ToDictionary(r => (string)r["NAME"], r => r.IsNull("VALUE") ? "" : (string)r["VALUE"]);

            switch (proc)
            {
                case "U3GetCompanyListForLogin": return Result(Data.Tables["COMPANY"].Copy());
                case "U3LoginProc": return Login(u => Same(u["COMP_CD"], P("COMP_CD")) && Same(u["USR_ID"], P("USR_ID")) && (string)u["SYS_PWD_NO"] == P("SYS_PWD_NO"));
                case "U3LoginGoogleProc": return Login(u => Same(u["EMAIL"], P("EMAIL")));
                case "U3GetMainMenuList": return Result(Menus(), Favorites());
                case "U3SaveFavoriteMenu": return SaveFavorite();
                case "U3SaveFavoriteMenuIndex": return SaveFavoriteIndex(request.Tables["ADATA"]);
                case "U3SaveClosingInfo": return SaveClosingInfo();
                case "U3GetCommonCodeList": return Result(Data.Tables["COMMON_CODE"].Copy());
                case "U3GetMultiLanguage": return Result(Data.Tables["LANG"].Copy());
                case "U3SaveSysLog":
                    Data.Tables["SYS_LOG"].Rows.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), P("USR_ID"), P("IP_NO"), P("PC_NM"), P("LOG_MSG"));
                    return Result();
                case "U3GetGridLayout": return Result(Select("GRID_LAYOUT", r => Same(r["NAME_SPACE"], P("NAME_SPACE")) && Same(r["CLASS_NM"], P("CLASS_NM"))));
                case "U3SaveGridLayout": return SaveGridLayout();
                case "U3DeleteGridLayout":
                    foreach (DataRow row in Layouts().ToList()) row.Delete();
                    Data.AcceptChanges();
                    return Result();
                case "U3GetCustEmailForm":
                    return Result(Select("CUST_EMAIL", r => Same(r["COMP_CD"], P("COMP_CD")) && (Contains(r["CUST_NM"], P("SEARCH")) || Contains(r["EMAIL"], P("SEARCH")))));
                default:
                    throw new Exception("프로시저가 없습니다: " + proc);
            }
        }

        string P(string name) { return m_Params.ContainsKey(name) ? m_Params[name] : ""; }

        static bool Same(object value, string text) { return string.Equals(Convert.ToString(value).Trim(), text.Trim(), StringComparison.OrdinalIgnoreCase); }

        static bool Contains(object value, string text) { return Convert.ToString(value).IndexOf(text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0; }

        static DataSet Result(params DataTable[] tables)
        {
            DataSet result = new DataSet("RESULT");
            foreach (DataTable table in tables) result.Tables.Add(table);
            return result;
        }

        DataTable Select(string tableName, Func<DataRow, bool> where)
        {
            DataTable source = Data.Tables[tableName];
            DataTable table = source.Clone();
            foreach (DataRow row in source.Rows.Cast<DataRow>().Where(where)) table.ImportRow(row);
            return table;
        }

        DataSet Login(Func<DataRow, bool> where)
        {
            DataTable user = Select("USERS", where);
            user.Columns.Remove("SYS_PWD_NO");
            user.Columns.Add("COMP_NM", typeof(string));
            foreach (DataRow row in user.Rows)
                row["COMP_NM"] = Data.Tables["COMPANY"].Rows.Cast<DataRow>().Where(c => Same(c["COMP_CD"], (string)row["COMP_CD"])).Select(c => c["COMP_NM"]).FirstOrDefault();
            return Result(user, Data.Tables["COMMON_CODE"].Copy());
        }

        DataTable Menus() { return Data.Tables["MENU"].Copy(); }

        IEnumerable<DataRow> UserFavorites()
        {
            return Data.Tables["FAVORITE"].Rows.Cast<DataRow>().Where(r => Same(r["USR_ID"], P("USR_ID"))).OrderBy(r => Convert.ToInt32(r["PRNNO"]));
        }

        DataTable Favorites()
        {
            DataTable menus = Menus();
            DataTable favorites = menus.Clone();
            favorites.TableName = "FAVORITE";
            foreach (DataRow favorite in UserFavorites())
                foreach (DataRow menu in menus.Rows.Cast<DataRow>().Where(m => Same(m["MENU_ID"], (string)favorite["MENU_ID"])))
                    favorites.ImportRow(menu);
            return favorites;
        }

        DataSet SaveFavorite()
        {
            DataTable table = Data.Tables["FAVORITE"];
            DataRow existing = UserFavorites().FirstOrDefault(r => Same(r["MENU_ID"], P("MENU_ID")));
            if (P("MODE") == "1" && existing == null)
                table.Rows.Add(P("USR_ID").ToLowerInvariant(), P("MENU_ID"), UserFavorites().Select(r => Convert.ToInt32(r["PRNNO"]) + 1).DefaultIfEmpty(0).Max());
            else if (P("MODE") == "2" && existing != null)
                existing.Delete();
            Data.AcceptChanges();
            return Result(Favorites());
        }

        DataSet SaveFavoriteIndex(DataTable order)
        {
            foreach (DataRow item in order.Rows)
                foreach (DataRow favorite in UserFavorites().Where(r => Same(r["MENU_ID"], Convert.ToString(item["MENU_ID"]))).ToList())
                    favorite["PRNNO"] = item["PRNNO"];
            Data.AcceptChanges();
            return Result();
        }

        DataSet SaveClosingInfo()
        {
            foreach (DataRow user in Data.Tables["USERS"].Rows.Cast<DataRow>().Where(u => Same(u["USR_ID"], P("USR_ID"))))
            {
                user["EXPAND_MENU_LIST"] = P("EXPAND_MENU_LIST");
                user["SKIN_NAME"] = P("SKIN_NAME");
            }
            Data.AcceptChanges();
            return Result();
        }

        IEnumerable<DataRow> Layouts()
        {
            return Data.Tables["GRID_LAYOUT"].Rows.Cast<DataRow>().Where(r => Same(r["NAME_SPACE"], P("NAME_SPACE")) && Same(r["CLASS_NM"], P("CLASS_NM")) && Same(r["GRID_VIEW"], P("GRID_VIEW")));
        }

        DataSet SaveGridLayout()
        {
            DataRow row = Layouts().FirstOrDefault();
            if (row == null)
                Data.Tables["GRID_LAYOUT"].Rows.Add(P("NAME_SPACE"), P("CLASS_NM"), P("GRID_VIEW"), P("LAYOUT_DATA"), P("REG_ID"));
            else
                row["LAYOUT_DATA"] = P("LAYOUT_DATA");
            Data.AcceptChanges();
            return Result();
        }
    }
}
