// Stand-in for DCComm.DataConverterComm, the client of the maker's servers (usage log, template
// download, licence check), which can't be had. It works on the folder that plays the server
// (ServerFolder.Path, stubs/server by default): WriteLog appends to log.txt there, TemplateDownload
// copies its template folder, and LicenseCheck always refuses, so the program runs as a trial.
using System.IO;
using System.Text;

namespace DCComm
{
    public class DataConverterComm
    {
        /// <summary>
        /// 操作ログを1行書き込みます。
        /// </summary>
        public void WriteLog(string Line)
        {
            File.AppendAllText(Path.Combine(ServerFolder.Path, "log.txt"), Line + "\r\n", Encoding.UTF8);
        }

        /// <summary>
        /// テンプレート（Convフォルダを含む）をFolderにダウンロードします。
        /// </summary>
        public void TemplateDownload(string Folder, int Format)
        {
            CopyFolder(Path.Combine(ServerFolder.Path, "template"), Folder);
        }

        /// <summary>
        /// ライセンスキーを確認します。この代用品は常に拒否します。
        /// </summary>
        public bool LicenseCheck(string LicenseKey)
        {
            return false;
        }

        private void CopyFolder(string From, string To)
        {
            Directory.CreateDirectory(To);
            foreach (string file in Directory.GetFiles(From))
            {
                File.Copy(file, Path.Combine(To, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(From))
            {
                CopyFolder(dir, Path.Combine(To, Path.GetFileName(dir)));
            }
        }
    }
}
