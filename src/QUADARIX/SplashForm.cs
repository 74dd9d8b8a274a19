/*
 * Shows and closes one splash window with a progress panel. SplashClass creates a single
 * SplashForm on first use and forwards show and close calls to it, and it skips closing once the
 * form is disposed. The form cancels every close request until CloseSplash sets its flag.
 * ShowSplash runs a message loop, so its caller blocks until the form closes.
 */
using System.Windows.Forms;
using PublicLib;
using System.Drawing;

namespace QUADARIX
{
    public static class SplashClass
    {
        /// <summary>
        /// Shared form, created on the first ShowSplash call.
        /// </summary>
        static SplashForm _SPLASH_FORM = null;
        public static void ShowSplash()
        {
            if (_SPLASH_FORM == null)
            {
                _SPLASH_FORM = new SplashForm();
            }
            _SPLASH_FORM.ShowSplash();
        }
        public static void CloseSplash()
        {
            if (_SPLASH_FORM != null && !_SPLASH_FORM.IsDisposed)
            {
                _SPLASH_FORM.CloseSplash();
            }
        }
    }

    public partial class SplashForm : DevExpress.XtraEditors.XtraForm
    {
        delegate void SplashShowCloseDelegate();
        delegate void StringParameterDelegate(string text);

        /// <summary>
        /// Set only by CloseSplash; while false, the FormClosing handler cancels every close.
        /// </summary>
        bool m_CloseYN = false;
        public SplashForm()
        {
            InitializeComponent();
            m_CloseYN = false;
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Reflection.Assembly.GetExecutingAssembly().Location);
            pictureBox_Login.ImageLocation = ConstClass._PATH + @"login_background.png";
            progressPanel_Running.Description = LangClass.GetString("COMMON", "COMMON", "WAIT_A_MOMENT", "");
            progressPanel_Running.Caption = LangClass.GetString("COMMON", "COMMON", "PROCESSING", "");
            progressPanel_Running.AppearanceCaption.Font = new System.Drawing.Font(ConstClass._IS_KOR ? "굴림체" : "Tahoma", 9.0F);
            progressPanel_Running.AppearanceDescription.Font = new System.Drawing.Font(ConstClass._IS_KOR ? "굴림체" : "Tahoma", 9.0F);
            progressPanel_Running.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            this.FormClosing += new FormClosingEventHandler(delegate(object sender, FormClosingEventArgs e)
            {
                if (!m_CloseYN)
                {
                    e.Cancel = true;
                }
            });
        }
        public void ShowSplash()
        {
            // When called from a thread other than the form's own, the call is queued onto the
            // form's thread without waiting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SplashShowCloseDelegate(this.ShowSplash));
            }
            else
            {
                this.Show();
                // Starts a message loop for this form on the current thread; it returns only after
                // the form closes.
                Application.Run(this);
            }
        }
        public void CloseSplash()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SplashShowCloseDelegate(this.CloseSplash));
            }
            else
            {
                // Set before Close so the FormClosing handler lets this close through.
                m_CloseYN = true;
                this.Close();
            }
        }
    }
}
