/*
 * Conversion and comparison helpers that treat null and DBNull alike, plus routines that open a
 * URL, record the local IPv4 address in ConstClass and bind a table to a LookUpEdit.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DevExpress.XtraEditors;

namespace PublicLib
{
    public static class UtilClass
    {
        public static string toStr(object value, string defaultValue)
        {
            // DBNull.Value counts as missing, so database cells read like null.
            if (value == null || value == DBNull.Value) return defaultValue;
            return value.ToString();
        }

        public static int toInt(object value, int defaultValue)
        {
            int result;
            // The text is trimmed before parsing: " 12 " gives 12, while "1.5", "" and null give
            // defaultValue.
            return int.TryParse(toStr(value, "").Trim(), out result) ? result : defaultValue;
        }

        public static bool isNull(object value)
        {
            // Whitespace-only text counts as null: "  " and DBNull both return true.
            return toStr(value, "").Trim().Length == 0;
        }

        public static bool isEqual(object value1, object value2)
        {
            // Both sides are trimmed and null is read as "", so null, "" and "  " are all equal.
            return toStr(value1, "").Trim() == toStr(value2, "").Trim();
        }

        /// <summary>주소를 브라우저로 연다. 리눅스(Mono)에서는 URL 을 셸로 열 수 없어 xdg-open 으로 연다.</summary>
        public static void OpenBrowser(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + url + "\"");
            else
                Process.Start(url);
        }

        public static void SetLocalIPAddress()
        {
            IPAddress address = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
            ConstClass._IP = (address ?? IPAddress.Loopback).ToString();
        }

        /// <summary>LookUpEdit 에 테이블을 연결한다. isNull: 빈 항목 추가, isAll: "전체" 항목 추가, isHeader: 컬럼 헤더 표시</summary>
        public static void SetLookup(LookUpEdit lookup, DataTable table, string valueMember, string displayMember, bool isNull, bool isAll, bool isHeader)
        {
            // Inserting into a copy leaves the caller's table unchanged.
            DataTable source = table.Copy();
            if (isAll || isNull)
            {
                DataRow row = source.NewRow();
                // The value column must accept an empty string. When both flags are set, isAll
                // wins and the row shows "전체".
                row[valueMember] = "";
                row[displayMember] = isAll ? "전체" : "";
                // The extra row goes first, so it appears at the top of the list.
                source.Rows.InsertAt(row, 0);
            }
            lookup.Properties.ShowHeader = isHeader;
            lookup.Properties.ValueMember = valueMember;
            lookup.Properties.DisplayMember = displayMember;
            lookup.Properties.DataSource = source;
        }
    }
}
