/*
 * Shows the login dialog first and exits unless it is accepted; otherwise it creates the monitor
 * data and runs the main window.
 */
using System;
using System.Windows.Forms;

namespace OBNOREN
{
    static class Program
    {
        /// <summary>
        /// 로그인 후 메인 창 실행
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Define.FrmLogin = new FormLogin();
            if (Define.FrmLogin.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The monitor data is created before the main form is built.
            Define.MonData = new MonitorData();
            Define.FrmMain = new FormMain();
            Application.Run(Define.FrmMain);
        }
    }
}
