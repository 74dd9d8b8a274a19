/*
 * Wraps a service proxy and a UTF-8 WebClient held in static fields, which initClient must create
 * before any other method here is called. The three data calls pass a mode name ("GetData",
 * "SetData" or "SetTableData"), a procedure name, parameters and optional tables to the proxy's
 * Execute and return its ResultData unchanged. GetMultiLanguage and SaveSysLog are built on those
 * calls. CanDownloadFile uses the WebClient to ask the update service for a menu DLL's MD5 and
 * compares it with the local file's hash from ConstClass._MD5.
 */
using System;
using System.Data;
using System.Net;
using System.Text;
using ClientLib.CommonService2;
using PublicLib;

namespace ClientLib
{
    public static class ClientClass
    {
        /// <summary>
        /// Null until initClient runs, so CanDownloadFile would fail before then; that exception is
        /// caught there and its message is returned as the reason.
        /// </summary>
        public static WebClient _WEB_CLIENT = null;
        /// <summary>
        /// Null until initClient runs, so GetData, SetData and SetTableData throw
        /// NullReferenceException if called earlier.
        /// </summary>
        static CommonServiceClient _CLIENT = null;

        public static void initClient()
        {
            // ConstClass._SERVICE_URL must already hold the final address, because the proxy keeps
            // the value it is given here.
            _CLIENT = new CommonServiceClient(ConstClass._SERVICE_URL);
            // DownloadString decodes the update service's reply with this encoding.
            _WEB_CLIENT = new WebClient { Encoding = Encoding.UTF8 };
        }

        #region >> 파라메터 생성
        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value, ParameterDirection direction, int size)
        {
            return new SerializedSqlParam { ParameterName = name, SqlDbType = type, Value = value, Direction = direction, Size = size };
        }

        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value, ParameterDirection direction)
        {
            // Size 0 is passed for parameters whose length the caller does not set.
            return CreateSqlParameter(name, type, value, direction, 0);
        }
        #endregion

        #region >> 서비스 호출
        public static ResultData GetData(string procName, SerializedSqlParam[] sqlParams)
        {
            // GetData sends no tables; only SetTableData fills the last argument.
            return _CLIENT.Execute("GetData", procName, sqlParams, null);
        }

        public static ResultData SetData(string procName, SerializedSqlParam[] sqlParams)
        {
            return _CLIENT.Execute("SetData", procName, sqlParams, null);
        }

        public static ResultData SetTableData(string procName, ResultData[] tables, SerializedSqlParam[] sqlParams)
        {
            // The argument order differs from this method's signature: Execute takes the
            // parameters before the tables.
            return _CLIENT.Execute("SetTableData", procName, sqlParams, tables);
        }
        #endregion

        /// <summary>다국어 테이블을 조회해서 LangClass 에 넣는다.</summary>
        public static ResultClass GetMultiLanguage()
        {
            ResultClass rc = new ResultClass();
            // The language query takes no parameters, so null is sent instead of an empty array.
            ResultData rd = GetData("U3GetMultiLanguage", null);
            // On error the message is copied into ResultStr and LangClass._VIEW keeps its previous
            // table.
            if (rd.isError)
            {
                rc.isError = true;
                rc.ResultStr = rd.ResultValue;
                return rc;
            }
            // LangClass.GetString reads _VIEW.Table, so this swap makes every later lookup use the
            // loaded rows.
            LangClass._VIEW = new DataView(rd.TableData);
            rc.ResultObject = rd.TableData;
            return rc;
        }

        public static void SaveSysLog(string msg)
        {
            // The returned ResultData is not inspected, so a failed log write does not reach the
            // caller.
            SetData("U3SaveSysLog", new SerializedSqlParam[]
            {
                CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input),
                CreateSqlParameter("IP_NO", SqlDbType.NVarChar, ConstClass._IP, ParameterDirection.Input),
                CreateSqlParameter("PC_NM", SqlDbType.NVarChar, ConstClass._PC_NM, ParameterDirection.Input),
                CreateSqlParameter("LOG_MSG", SqlDbType.NVarChar, msg, ParameterDirection.Input),
            });
        }

        /// <summary>서버의 메뉴 파일과 MD5 를 비교한다. 받아야 하면 "", 아니면 그 이유</summary>
        public static string CanDownloadFile(string fName, string menuFile)
        {
            try
            {
                // With _UPDATE_SERVICE "UpdateService.svc", _USER "U3" and menuFile "Sales", the
                // request is "UpdateService.svc?user=U3&file=Sales.dll". Trim drops surrounding
                // whitespace such as a trailing newline before the hash is compared.
                string serverMD5 = _WEB_CLIENT.DownloadString(ConstClass._UPDATE_SERVICE + "?user=" + Uri.EscapeDataString(ConstClass._USER) + "&file=" + Uri.EscapeDataString(menuFile + ".dll")).Trim();
                // A blank or whitespace-only reply means the server has no such DLL.
                if (UtilClass.isNull(serverMD5))
                    return "서버에 파일이 없습니다. (" + menuFile + ".dll)";
                // The comparison ignores case because GetMD5 returns lowercase hex. A missing
                // local file hashes to "", which never matches a non-blank server hash, so the
                // file is reported as downloadable.
                if (serverMD5.Equals(ConstClass._MD5.GetMD5(fName), StringComparison.OrdinalIgnoreCase))
                    return "최신 파일입니다.";
                // An empty string is the only result that means the file should be downloaded.
                return "";
            }
            catch (Exception ex)
            {
                // Any failure, such as a network or file error, becomes a non-empty reason, so the
                // caller treats it as "do not download".
                return ex.Message;
            }
        }
    }
}
