/*
 * Enables visual styles, sets the text rendering default before any window exists, then runs the
 * message loop with FormMain.
 */
using System;
using System.Windows.Forms;

namespace VfFileAnalyzer3
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
