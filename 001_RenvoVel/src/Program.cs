/*
 * Program.cs starts the Windows Forms application on an STA thread. It enables visual styles and
 * GDI text rendering before any window exists, then runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace Invoice_controll_system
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
            Application.Run(new Form1());
        }
    }
}
