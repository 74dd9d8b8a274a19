using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using PublicLib;
using QUADARIX;
using Xunit;
using static Tests.TestHelper;

namespace Tests
{
    public class GoogleLoginTests
    {
        [Fact]
        public void GoogleLogin_UnknownAccountGivesMessage_ThenOpensTheUsersMainWindow()
        {
            StartServer();
            U3Class.m_USER = "U3BMMES";
            GoogleAuth.Server google = new GoogleAuth.Server(18734) { Account = "nobody@quadarix.example" };
            Environment.SetEnvironmentVariable("BROWSER", "curl -sL -o /dev/null");
            string tempFile = Path.Combine(Path.GetTempPath(), "U3_" + Guid.NewGuid().ToString("N") + ".xls");
            File.WriteAllText(tempFile, "");

            // Returns false while no LoginGoogleForm is visible. Otherwise it clicks the form's
            // only SimpleButton; Single throws if there is none or more than one.
            Func<bool> signIn = () =>
            {
                LoginGoogleForm login = Application.OpenForms.OfType<LoginGoogleForm>().FirstOrDefault(f => f.Visible);
                if (login == null) return false;
                login.Controls.OfType<SimpleButton>().Single().PerformClick();
                return true;
            };
            MainForm main = Open(signIn, () =>
            {
                if (Messages.Count == 0) return false;
                google.Account = "sales01@quadarix.example";
                return true;
            }, signIn);

            Assert.Equal("등록되지 않은 Google 계정입니다. (nobody@quadarix.example)", Messages.Single());
            Assert.Equal("QUADARIX 베트남 지점", main.Text);
            Assert.Equal("sales01", ConstClass._USR_ID);
            Assert.True(Field<TreeList>(main, "treeList_Menu").Nodes.All(n => n.Expanded));
            // The empty U3_*.xls file was created before login; the assertion expects it to be
            // gone once the main window is open.
            Assert.False(File.Exists(tempFile));
            Close(main);
            google.Stop();
        }
    }
}
