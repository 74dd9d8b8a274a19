/*
 * Shared set-up and UI driving for the tests. StartServer launches a server on a free loopback
 * port, backed by a new temporary XML file, and resets the static client settings. The other
 * methods work only through the WinForms message loop. Drive and AnswerMessageBoxes run on
 * WinForms timers, so their ticks fire inside whatever modal loop is running, such as the login
 * dialog or a message box. Pump and WaitFor keep that loop turning from test code. Private
 * controls are reached by field name through Field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PublicLib;
using QUADARIX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Starts the stand-in server on a free port with a fresh copy of its data and drives the forms.</summary>
    public static class TestHelper
    {
        public static U3WCF.Server Server;
        public static string WorkFile;
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.Yes;

        public static void StartServer()
        {
            // Only one server runs at a time. A new start replaces the previous one.
            Server?.Stop();
            // Port 0 lets the OS pick a free port. The probe is stopped so the server can bind
            // that port itself.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Each start gets its own data file, so changes from earlier tests are not seen.
            // ServerData reads the same file back.
            WorkFile = Path.Combine(Path.GetTempPath(), "u3wcf-" + Guid.NewGuid().ToString("N") + ".xml");
            Server = new U3WCF.Server(port, WorkFile);
            U3Class.m_DEFAULT_URL = "http://127.0.0.1:" + port + "/U3WCF/";
            U3Class.m_USER = "U3";
            ConstClass._LOCALE_MODE = false;
            ConstClass._DEBUG_MODE = false;
            ConstClass._LOCALE = "ko-KR";
            ConstClass._USR_ID = "";
            Messages.Clear();
            Answer = DialogResult.Yes;
            // The saved company code under HKCU\Software\H1 is set to empty, so each login starts
            // from the same value.
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\H1").SetValue("COMP_CD", "");
        }

        public static T Field<T>(object target, string name)
        {
            // Finds public or non-public instance fields on the runtime type. An unknown name
            // makes GetField return null, and the GetValue call then fails with
            // NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        static System.Windows.Forms.Timer _ANSWER;

        /// <summary>Records and answers the open message boxes, on a timer of its own.</summary>
        static void AnswerMessageBoxes()
        {
            _ANSWER?.Stop();
            _ANSWER = new System.Windows.Forms.Timer { Interval = 100 };
            _ANSWER.Tick += (sender, e) =>
            {
                // ToList copies the matches first, because setting DialogResult closes a modal box
                // and changes OpenForms while it is being read.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    // The box's text is read from its private msgbox_text field, so tests can
                    // assert on Messages.Last().
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    // Setting DialogResult on a modal box closes it with that answer. Answer is
                    // Yes unless a test changes it.
                    box.DialogResult = Answer;
                }
            };
            _ANSWER.Start();
        }

        /// <summary>Runs the steps in turn on a timer, each until it returns true.</summary>
        public static System.Windows.Forms.Timer Drive(params Func<bool>[] steps)
        {
            Queue<Func<bool>> queue = new Queue<Func<bool>>(steps);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // A step that returns false is tried again on the next tick, 100 ms later. Once
                // the queue is empty, the timer keeps ticking and does nothing until the caller
                // stops it.
                if (queue.Count > 0 && queue.Peek()()) queue.Dequeue();
            };
            timer.Start();
            return timer;
        }

        /// <summary>Fills the open login dialog and presses its login button.</summary>
        public static Func<bool> FillLogin(string compCD, string id, string pwd)
        {
            return () =>
            {
                LoginForm login = Application.OpenForms.OfType<LoginForm>().FirstOrDefault(f => f.Visible);
                // Does nothing until the dialog is visible and its company list is bound. Filling
                // the fields earlier could be overwritten.
                if (login == null || Field<DevExpress.XtraEditors.LookUpEdit>(login, "lookUpEdit_COMP_CD").DataSource == null) return false;
                Field<DevExpress.XtraEditors.LookUpEdit>(login, "lookUpEdit_COMP_CD").EditValue = compCD;
                Field<DevExpress.XtraEditors.TextEdit>(login, "textEdit_LOGIN_ID").Text = id;
                Field<DevExpress.XtraEditors.TextEdit>(login, "textEdit_PASSWD").Text = pwd;
                Field<DevExpress.XtraEditors.SimpleButton>(login, "simpleButton_YES").PerformClick();
                return true;
            };
        }

        /// <summary>
        /// Processes messages for about the given time, in 20 ms steps, so queued events and timers
        /// can run.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Pumps messages until the condition holds (or fails after 15 s).</summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            // The condition is checked before the first wait. If it already holds, nothing is
            // pumped.
            while (!condition())
            {
                // When time runs out, the failure is raised from inside the loop as an xUnit
                // assertion.
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        static System.Windows.Forms.Timer _TIMER;

        /// <summary>Opens MainForm as Program does, logs in with the given steps, and keeps answering message boxes.</summary>
        public static MainForm Open(params Func<bool>[] loginSteps)
        {
            // Stops any login driver still running from a previous Open.
            _TIMER?.Stop();
            AnswerMessageBoxes();
            _TIMER = Drive(loginSteps);
            MainForm main = new MainForm();
            main.Show();
            // Returns once the main menu bar has more than one link, which only happens after
            // login, or once the form is disposed because login ended it. The form returned may
            // therefore already be disposed.
            WaitFor(() => main.IsDisposed || Field<DevExpress.XtraBars.Bar>(main, "bar_MainMenu").ItemLinks.Count > 1);
            return main;
        }

        /// <summary>Starts the server and logs in as admin (or the given user of company 0001).</summary>
        public static MainForm LoginAsAdmin(string id = "admin", string pwd = "1234")
        {
            StartServer();
            return Open(FillLogin("0001", id, pwd));
        }

        public static void Close(Form main)
        {
            // The form may already be disposed by a failed login. The pump lets closing finish
            // before the timers are stopped.
            if (!main.IsDisposed) main.Close();
            Pump(200);
            _TIMER?.Stop();
            _ANSWER?.Stop();
        }

        public static T Item<T>(object main, string name) where T : DevExpress.XtraBars.BarItem
        {
            return Field<T>(main, name);
        }

        /// <summary>An item of the main menu as the user sees it, by its captions.</summary>
        public static ToolStripMenuItem MenuItem(Form main, params string[] path)
        {
            // The top dock control holds exactly one MenuStrip. Single and First throw if the
            // strip or a caption is missing. Each level's drop-down is opened as a user would
            // before its items are searched. An empty path gives null.
            ToolStripItemCollection items = Field<DevExpress.XtraBars.BarDockControl>(main, "barDockControlTop").Controls.OfType<MenuStrip>().Single().Items;
            ToolStripMenuItem item = null;
            foreach (string caption in path)
            {
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == caption);
                item.ShowDropDown();
                items = item.DropDownItems;
            }
            return item;
        }

        /// <summary>The server's tables as the server last wrote them.</summary>
        public static System.Data.DataSet ServerData()
        {
            System.Data.DataSet data = new System.Data.DataSet();
            // ReadSchema keeps the column types the server wrote.
            data.ReadXml(WorkFile, System.Data.XmlReadMode.ReadSchema);
            return data;
        }
    }
}
