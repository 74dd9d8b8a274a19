using System;
using System.Threading;
using System.Windows.Forms;
using PublicLib;

namespace QUADARIX
{
    public static class Program
    {
        /// <summary>견적서 화면을 띄우라는 윈도우 메시지 (WM_APP + 1)</summary>
        public static readonly int messageShow = 0x8000 + 1;

        [STAThread]
        static void Main()
        {
            ConstClass._LOCALE_MODE = Properties.Settings.Default.LOCALE_MODE;
            ConstClass._DEBUG_MODE = Properties.Settings.Default.DEBUG_MODE;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 글꼴 초기화를 메인 스레드에서 먼저 끝낸다 (Mono: 두 UI 스레드가 동시에 초기화하면 충돌)
            new Form().Dispose();

            Thread splash = new Thread(SplashClass.ShowSplash);
            splash.IsBackground = true;
            splash.SetApartmentState(ApartmentState.STA);
            splash.Start();

            Application.Run(new MainForm());
        }
    }
}
