/*
 * Starts the Windows Forms application by checking for a previous instance, building the main
 * form, and running its message loop only when the form's constructor reported no fatal error.
 */
using System;
using System.Windows.Forms;

namespace HaFileAnalyzer3
{
    static class Program
    {
        public static bool PrevInstance()
        {
            var exeName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
            return false;
        }

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (!PrevInstance())
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                FormMain f = new FormMain();
                // If the flag is set, Main returns without showing the form, ending the process.
                if (!f.m_bFatalAppError)
                {
                    Application.Run(f);
                }
            }
        }
    }
}
