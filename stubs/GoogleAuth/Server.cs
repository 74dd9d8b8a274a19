// Stand-in for Google's sign-in service (not reachable here, and not rebuilt): the authorization page approves
// at once the account named in account.txt and sends the browser back with a code, the token endpoint trades
// the code for an access token, and the user-info endpoint names the account of that token. HttpListener on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace GoogleAuth
{
    public class Server
    {
        readonly HttpListener m_Listener = new HttpListener();
        readonly Dictionary<string, string> m_Codes = new Dictionary<string, string>();
        readonly Dictionary<string, string> m_Tokens = new Dictionary<string, string>();

        public Server(int port)
        {
            Account = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "account.txt")).Trim();
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            m_Listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>The account that the authorization page approves.</summary>
        public string Account { get; set; }

        public void Stop() { m_Listener.Close(); }

        void Listen()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try { context = m_Listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception ex) { Reply(context, 500, "{\"error\":\"" + ex.Message.Replace("\"", "'") + "\"}"); }
            }
        }

        void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            if (path == "/o/oauth2/v2/auth")
            {
                string code = Guid.NewGuid().ToString("N");
                lock (m_Codes) m_Codes[code] = Account;
                // Approves at once, with no sign-in or consent screen and no check of client_id or
                // redirect_uri, unlike Google, which shows its consent flow and rejects
                // unregistered redirect URIs.
                context.Response.Redirect(request.QueryString["redirect_uri"] + "?code=" + code + "&state=" + Uri.EscapeDataString(request.QueryString["state"] ?? ""));
                context.Response.Close();
            }
            else if (path == "/token")
            {
                string body = new StreamReader(request.InputStream).ReadToEnd();
                string code = null;
                foreach (string pair in body.Split('&'))
                    if (pair.StartsWith("code=")) code = Uri.UnescapeDataString(pair.Substring(5));
                string account;
                lock (m_Codes)
                {
                    // Only the code is checked here, while Google's token endpoint also requires
                    // client_id, client_secret, redirect_uri and grant_type.
                    if (code == null || !m_Codes.TryGetValue(code, out account)) { Reply(context, 400, "{\"error\":\"invalid_grant\"}"); return; }
                    m_Codes.Remove(code);
                }
                string token = Guid.NewGuid().ToString("N");
                lock (m_Tokens) m_Tokens[token] = account;
                // Tokens stay valid for the life of the process in this stub, despite expires_in,
                // unlike Google's, which expire.
                Reply(context, 200, "{\"access_token\":\"" + token + "\",\"token_type\":\"Bearer\",\"expires_in\":3600}");
            }
            else if (path == "/oauth2/v2/userinfo")
            {
                string token = (request.Headers["Authorization"] ?? "").Replace("Bearer ", "");
                string account;
                lock (m_Tokens)
                    if (!m_Tokens.TryGetValue(token, out account)) { Reply(context, 401, "{\"error\":{\"code\":401,\"message\":\"invalid token\"}}"); return; }
                Reply(context, 200, "{\"id\":\"" + account.GetHashCode() + "\",\"email\":\"" + account + "\",\"verified_email\":true}");
            }
            else
            {
                Reply(context, 404, "{\"error\":\"not found\"}");
            }
        }

        static void Reply(HttpListenerContext context, int status, string json)
        {
            byte[] body = Encoding.UTF8.GetBytes(json);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8734;
            Server server = new Server(port);
            Console.WriteLine("Google sign-in stand-in on http://127.0.0.1:" + port + "/ approving " + server.Account);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
