/*
 * Main starts the application only when no other copy is running. It counts processes sharing this
 * process's name, plus mono-sgen processes that list this executable on their command line and
 * have its path in their memory map. If the total is above one, it warns and exits before any form
 * opens.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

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
            string exe = typeof(Program).Assembly.Location;
            // Under Mono the other copies are listed as mono-sgen: those naming this exe on their
            // command line with this very file loaded.
            Process [] procs = Process.GetProcessesByName(thisProc.ProcessName);
            int nMonoProcs = 0;
            foreach (Process p in Process.GetProcessesByName("mono-sgen")) {
                // Unreadable or absent /proc entries throw and are skipped, leaving nMonoProcs
                // unchanged.
                try {
                    foreach (string a in File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0')) {
                        if (Path.GetFileName(a) == Path.GetFileName(exe) && File.ReadAllText("/proc/" + p.Id + "/maps").Contains(exe)) {
                            nMonoProcs++;
                            break;
                        }
                    }
                }
                catch {
                }
            }

            // procs always includes this process, so a total of 2 already means another copy
            // exists.
            if (procs.Length + nMonoProcs > 1) {
                MessageBox.Show(MsgText.WARN_MULTICAST_PROHIBITION+ "     ", " HarmoCapture3", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            //WindowsデフォルトのUIにする
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //起動画面の表示
            Application.Run(new FormOpening());
            // Run returns only after FormOpening closes, so the main form follows the opening
            // screen.
            Application.Run(new FormMain());
        }
    }

}
