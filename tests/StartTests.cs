/*
 * Runs the program's real entry point against a freshly started server and checks that cancelling
 * login ends it. A timer step, run on the UI thread while Main's message loop is active, waits for
 * the login dialog, notes whether the splash form is open and presses Cancel.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PublicLib;
using QUADARIX;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ShowsLogin_CancelEndsProgram()
        {
            TestHelper.StartServer();
            bool loginShown = false;
            System.Windows.Forms.Timer timer = TestHelper.Drive(() =>
            {
                // The company look-up having a DataSource shows that the company list has been
                // bound, so the dialog is ready for input.
                LoginForm login = Application.OpenForms.OfType<LoginForm>().FirstOrDefault(f => f.Visible);
                if (login == null || TestHelper.Field<DevExpress.XtraEditors.LookUpEdit>(login, "lookUpEdit_COMP_CD").DataSource == null) return false;
                loginShown = Application.OpenForms.OfType<SplashForm>().Any();
                TestHelper.Field<DevExpress.XtraEditors.SimpleButton>(login, "simpleButton_CANCEL").PerformClick();
                return true;
            });
            // Main is non-public and static, so it is invoked by reflection. It returns only after
            // cancelling ends its message loop.
            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            timer.Stop();
            // The splash is closed and messages are pumped, so no form is left open for the next
            // test.
            SplashClass.CloseSplash();
            TestHelper.Pump(500);
            Assert.True(loginShown);
            // Messages was cleared by StartServer.
            Assert.Empty(TestHelper.Messages);
        }
    }
}
