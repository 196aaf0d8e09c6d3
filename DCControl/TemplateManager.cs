/*
 * Holds conversion templates loaded from a folder and picks the first one that accepts a set of
 * imported rows. LoadFolder appends templates in file-name order without clearing, so Clear should
 * run before reloading, and LoadImportData then tries them in that same order.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DCControl
{
    /// <summary>
    /// 変換テンプレート管理クラス
    /// </summary>
    public class TemplateManager
    {
        /// <summary>
        /// 読み込んだテンプレート一覧（読み込み順）
        /// </summary>
        private List<ConvertTemplate> Templates = new List<ConvertTemplate>();

        /// <summary>
        /// テンプレートのクリア
        /// </summary>
        public void Clear()
        {
            Templates.Clear();
        }

        /// <summary>
        /// フォルダ直下のテンプレートファイルの読み込み
        /// 読み込めないファイルは対象外
        /// </summary>
        /// <param name="FolderPath"></param>
        public void LoadFolder(string FolderPath)
        {
            // ファイル名順に読み込む
            string[] Files = Directory.GetFiles(FolderPath);
            // Sorting makes file names set template priority; for example "01.txt" is tried before
            // "b.txt", whatever the letter case.
            Array.Sort(Files, StringComparer.OrdinalIgnoreCase);

            foreach (string FilePath in Files)
            {
                ConvertTemplate Template = new ConvertTemplate();
                // A file whose Load returns false is skipped without error.
                if (Template.Load(FilePath))
                {
                    Templates.Add(Template);
                }
            }
        }

        /// <summary>
        /// インポートデータを受け付ける最初のテンプレートの取得
        /// </summary>
        /// <param name="ImportData"></param>
        /// <returns>該当なしはnull</returns>
        public ConvertTemplate LoadImportData(List<string[]> ImportData)
        {
            foreach (ConvertTemplate Template in Templates)
            {
                try
                {
                    // The first template to return true wins, even if a later one would also
                    // accept the data.
                    if (Template.ImportDataLoad(ImportData))
                    {
                        return Template;
                    }
                }
                catch
                {
                    // ヘッダー名の重複などは対象外として次のテンプレートへ
                }
            }
            return null;
        }
    }
}
