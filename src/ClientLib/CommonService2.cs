/*
 * Sends one stored-procedure call to a service address as a DataSet XML document and turns the
 * reply DataSet into a ResultData. Execute builds a REQUEST DataSet with three parts: a one-row
 * PROC table holding the method and procedure name, a PARAMS table with one text row per
 * parameter, and a copy of each extra table passed in. It writes the DataSet with its schema and
 * posts it as UTF-8 XML, then reads the reply back with its schema. Failures never leave Execute
 * as exceptions; they come back as isError with a message in ResultValue.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace ClientLib.CommonService2
{
    /// <summary>
    /// One procedure parameter. Execute sends its name, the enum name of its type, its value as
    /// text and the enum name of its direction.
    /// </summary>
    [Serializable]
    public class SerializedSqlParam
    {
        public string ParameterName;
        public SqlDbType SqlDbType;
        public object Value;
        public ParameterDirection Direction;
        public int Size;
    }

    /// <summary>
    /// Outcome of Execute. On success DataList is the whole reply and TableData is its first table,
    /// or null when the reply has none. On failure isError is true and ResultValue holds the
    /// message. As an input to Execute, only TableData is read.
    /// </summary>
    [Serializable]
    public class ResultData
    {
        public bool isError = false;
        public string ResultValue = "";
        public DataSet DataList = null;
        public DataTable TableData = null;
    }

    /// <summary>서비스(U3WCF) 호출: 프로시저명, 파라메터, 테이블을 DataSet XML 로 보내고 결과 DataSet 을 받는다.</summary>
    public class CommonServiceClient
    {
        /// <summary>
        /// Address that every Execute call posts to; it is set once in the constructor.
        /// </summary>
        readonly string m_Url;

        public CommonServiceClient(string url)
        {
            m_Url = url;
        }

        /// <summary>
        /// A null sqlParams or tables counts as empty. A tables entry whose TableData is null ends
        /// in the general catch with an error result. So does a passed table named PROC or PARAMS,
        /// or two passed tables with the same name, because DataSet.Tables.Add throws on a
        /// duplicate name.
        /// </summary>
        public ResultData Execute(string method, string procName, SerializedSqlParam[] sqlParams, ResultData[] tables)
        {
            ResultData rd = new ResultData();
            try
            {
                DataSet request = new DataSet("REQUEST");
                DataTable proc = request.Tables.Add("PROC");
                proc.Columns.Add("METHOD");
                proc.Columns.Add("PROC_NM");
                proc.Rows.Add(method, procName);

                DataTable param = request.Tables.Add("PARAMS");
                param.Columns.Add("NAME");
                param.Columns.Add("TYPE");
                param.Columns.Add("VALUE");
                param.Columns.Add("DIRECTION");
                // Values travel as culture-independent text: a byte[] becomes Base64 ({1,2,3}
                // gives "AQID"), a DateTime uses the round-trip "o" format (8:30:00.250 gives
                // "...T08:30:00.2500000"), and anything else goes through InvariantCulture (1.5m
                // gives "1.5" even under de-DE). A null value becomes DBNull in the row.
                foreach (SerializedSqlParam p in sqlParams ?? new SerializedSqlParam[0])
                    param.Rows.Add(p.ParameterName, p.SqlDbType.ToString(), p.Value == null ? null : p.Value is byte[] ? Convert.ToBase64String((byte[])p.Value) : p.Value is DateTime ? ((DateTime)p.Value).ToString("o") : Convert.ToString(p.Value, CultureInfo.InvariantCulture), p.Direction.ToString());

                // The table is copied because a DataTable can belong to only one DataSet. Adding
                // the caller's table while it already sits in another DataSet would throw.
                foreach (ResultData table in tables ?? new ResultData[0])
                    request.Tables.Add(table.TableData.Copy());

                StringWriter body = new StringWriter();
                // The schema is written so the receiver can rebuild tables and column types; the
                // reply is read the same way with ReadSchema.
                request.WriteXml(body, XmlWriteMode.WriteSchema);

                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                    // UploadString posts the body encoded with the client's UTF-8 Encoding. A
                    // non-success HTTP status raises WebException.
                    string response = client.UploadString(m_Url, body.ToString());
                    rd.DataList = new DataSet();
                    rd.DataList.ReadXml(new StringReader(response), XmlReadMode.ReadSchema);
                    rd.TableData = rd.DataList.Tables.Count > 0 ? rd.DataList.Tables[0] : null;
                }
            }
            catch (WebException ex)
            {
                // The exception message is the default. If the server sent a response, such as an
                // error status with text, a non-empty body replaces it.
                rd.isError = true;
                rd.ResultValue = ex.Message;
                if (ex.Response != null)
                {
                    using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                    {
                        string message = reader.ReadToEnd();
                        if (message.Length > 0) rd.ResultValue = message;
                    }
                }
            }
            catch (Exception ex)
            {
                // Other failures, such as unreadable reply XML or a duplicate table name, give
                // only the exception message.
                rd.isError = true;
                rd.ResultValue = ex.Message;
            }
            return rd;
        }
    }
}
