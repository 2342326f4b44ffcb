/*
 * Starts the Windows Forms message loop with Form1 as the main window, after enabling visual
 * styles and choosing GDI text rendering, both of which must happen before any window is created.
 */
using System;
using System.Windows.Forms;

namespace CharCodeConverter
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
