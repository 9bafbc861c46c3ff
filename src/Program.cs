/*
 * Starts the program by enabling visual styles and GDI+ text rendering, then runs MainForm's
 * message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace CrossRetrieval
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
            Application.Run(new MainForm());
        }
    }
}
