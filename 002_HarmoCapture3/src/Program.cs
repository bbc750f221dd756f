using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace HarmoCapture3
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread()]  
        static void Main()
        {
            Process thisProc = Process.GetCurrentProcess();
            Process [] procs = Process.GetProcessesByName(thisProc.ProcessName);

            // The list includes this process, so more than one means another copy is already
            // running.
            if (procs.Length > 1) {
                MessageBox.Show(MsgText.WARN_MULTICAST_PROHIBITION+ "     ", " HarmoCapture3", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            //WindowsデフォルトのUIにする
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //起動画面の表示
            Application.Run(new FormOpening());
            // Starts only after the splash form closes, because each Run blocks until its form
            // exits.
            Application.Run(new FormMain());
        }
    }

}
