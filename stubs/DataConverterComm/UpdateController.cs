// Stand-in for the program's update client, which asks the maker's update server for a newer
// version and installs it; that server can't be had. UpdateCheck reads the version number that the
// folder playing the server offers (version.txt in ServerFolder.Path, an integer like
// Const.VERSION), and UpdateExec "applies" an offered update by starting the program again with the
// update flag.
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace DataConverter
{
    public class UpdateController
    {
        /// <summary>
        /// 新しいバージョンがある場合はtrue（UpdateCheck後に有効）
        /// </summary>
        public bool IsUpdate = false;

        /// <summary>
        /// 更新を確認します。確認できなかった場合はfalseを返します。
        /// </summary>
        public bool UpdateCheck()
        {
            try
            {
                int version = int.Parse(File.ReadAllText(Path.Combine(DCComm.ServerFolder.Path, "version.txt")).Trim());
                IsUpdate = version > Const.VERSION;
                return true;
            }
            catch
            {
                IsUpdate = false;
                return false;
            }
        }

        /// <summary>
        /// 更新を適用し、プログラムを更新フラグ付きで起動し直します。成功した場合はtrueを返します。
        /// </summary>
        public bool UpdateExec()
        {
            if (!IsUpdate)
            {
                return false;
            }
            try
            {
                Process.Start(Assembly.GetEntryAssembly().Location, Program.UPDATE_FLAG);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
