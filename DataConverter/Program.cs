/*
 * Starts the main window in one of three ways, chosen by the first command-line argument: with no
 * argument, after an update restart, or with a file to open.
 */
using System;
using System.Windows.Forms;

namespace DataConverter
{
    static class Program
    {
        /// <summary>
        /// 更新後の再起動で渡す引数
        /// </summary>
        public const string UPDATE_FLAG = "/update";

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Only args[0] is checked, with a case-sensitive match. For example, "/Update" does
            // not match UPDATE_FLAG, so it is passed to Main as a file path.
            if (args.Length == 0)
            {
                Application.Run(new Main());
            }
            else if (args[0] == UPDATE_FLAG)
            {
                // 更新後の起動
                Application.Run(new Main(true));
            }
            else
            {
                // 関連付けられたファイルを開く
                Application.Run(new Main(args[0]));
            }
        }
    }
}
