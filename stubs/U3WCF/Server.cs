// Stand-in for the company server U3WCF (not available here): runs the stored procedures the client
// calls by name over tables kept in a DataSet (seeded from seed.xml, changes written to a working copy),
// serves the deploy folder and the MD5 of each deployed file. HttpListener on 127.0.0.1.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace U3WCF
{
    public class Server
    {
        readonly HttpListener m_Listener = new HttpListener();
        readonly string m_WorkFile;
        readonly string m_DeployDir;
        readonly Procedures m_Procedures;

        /// <summary>Starts on 127.0.0.1:port; workFile is the working copy of the data (made from seed.xml when missing).</summary>
        public Server(int port, string workFile)
        {
            string dir = Path.GetDirectoryName(typeof(Server).Assembly.Location);
            m_DeployDir = Path.Combine(dir, "deploy");
            m_WorkFile = workFile;
            if (!File.Exists(m_WorkFile)) File.Copy(Path.Combine(dir, "seed.xml"), m_WorkFile);

            DataSet data = new DataSet();
            data.ReadXml(m_WorkFile, XmlReadMode.ReadSchema);
            m_Procedures = new Procedures(data);

            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/U3WCF/");
            m_Listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop() { m_Listener.Close(); }

        void Listen()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try { context = m_Listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception ex) { Reply(context, 500, Encoding.UTF8.GetBytes(ex.Message)); }
            }
        }

        void Answer(HttpListenerContext context)
        {
            string[] path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            string service = path.Length > 1 ? path[1] : "";

            if (service == "deploy" && path.Length == 4)
            {
                string file = Path.Combine(m_DeployDir, path[2], path[3]);
                if (!File.Exists(file)) { Reply(context, 404, Encoding.UTF8.GetBytes("not found")); return; }
                Reply(context, 200, File.ReadAllBytes(file));
            }
            else if (service == "UpdateService.svc")
            {
                string file = Path.Combine(m_DeployDir, context.Request.QueryString["user"] ?? "", Path.GetFileName(context.Request.QueryString["file"] ?? ""));
                string md5 = "";
                if (File.Exists(file))
                    using (MD5 hash = MD5.Create())
                        md5 = BitConverter.ToString(hash.ComputeHash(File.ReadAllBytes(file))).Replace("-", "").ToLowerInvariant();
                Reply(context, 200, Encoding.UTF8.GetBytes(md5));
            }
            else if (service == "CommonService2.svc")
            {
                DataSet request = new DataSet();
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request.ReadXml(new StringReader(reader.ReadToEnd()), XmlReadMode.ReadSchema);

                DataSet result;
                lock (m_Procedures)
                {
                    result = m_Procedures.Run(request);
                    m_Procedures.Data.WriteXml(m_WorkFile, XmlWriteMode.WriteSchema);
                }
                StringWriter body = new StringWriter();
                result.WriteXml(body, XmlWriteMode.WriteSchema);
                Reply(context, 200, Encoding.UTF8.GetBytes(body.ToString()));
            }
            else
            {
                Reply(context, 404, Encoding.UTF8.GetBytes("unknown service: " + service));
            }
        }

        static void Reply(HttpListenerContext context, int status, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8733;
            string work = args.Length > 1 ? args[1] : Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "work.xml");
            new Server(port, work);
            Console.WriteLine("U3WCF stand-in on http://127.0.0.1:" + port + "/U3WCF/ (data: " + work + ")");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
