/*
 * Reads one import file into a list of string rows, choosing the reader by extension: CSV goes
 * through the inherited LoadCSV and .xlsx through LoadExcel, which copies cell values. Any failure
 * or other extension becomes null; otherwise the rows are wrapped in an ImportFileInfo.
 */
using System.Collections.Generic;
using System.IO;

using ElveTec;

namespace DCComm
{
    /// <summary>
    /// インポートファイル読み込みクラス
    /// LoadCSVはCsvController（Shift_JISのCSV）
    /// </summary>
    public class ImportFile : CsvController
    {
        /// <summary>
        /// CSV・Excel（xlsx）ファイルの読み込み
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns>読み込めない場合はnull</returns>
        public ImportFileInfo LoadFileSingle(string FilePath)
        {
            List<string[]> Data = new List<string[]>();

            // The extension is lowercased, so "DATA.CSV" and "data.csv" take the same branch, and
            // a path with no extension falls to default and returns null.
            switch (Path.GetExtension(FilePath).ToLower())
            {
                case ".csv":
                    if (!LoadCSV(FilePath, ref Data))
                    {
                        return null;
                    }
                    break;
                case ".xlsx":
                    if (!LoadExcel(FilePath, ref Data))
                    {
                        return null;
                    }
                    break;
                default:
                    return null;
            }

            ImportFileInfo Info = new ImportFileInfo();
            Info.FileData = Data;
            return Info;
        }

        /// <summary>
        /// Excelファイルの最初のシートの読み込み
        /// </summary>
        /// <param name="FilePath"></param>
        /// <param name="Data"></param>
        /// <returns></returns>
        private bool LoadExcel(string FilePath, ref List<string[]> Data)
        {
            ExcelObj Excel = null;
            try
            {
                Data.Clear();
                Excel = new ExcelObj();

                object[,] obj;
                Excel.LoadExcel(FilePath, out obj);

                // Excelの配列は1始まり
                int RowLen = obj.GetUpperBound(0);
                int ColumnLen = obj.GetUpperBound(1);
                // Example: upper bounds 3 and 2 give three rows of two strings each, with obj[1,1]
                // landing in row[0] of the first row.
                for (int i = 1; i <= RowLen; i++)
                {
                    string[] row = new string[ColumnLen];
                    for (int r = 1; r <= ColumnLen; r++)
                    {
                        // Null cells are stored as empty strings, so every field in a row is
                        // non-null.
                        row[r - 1] = obj[i, r] == null ? string.Empty : obj[i, r].ToString();
                    }
                    Data.Add(row);
                }
                return true;
            }
            catch
            {
                // Clearing again means a failed read never leaves part of a sheet in Data.
                Data.Clear();
                return false;
            }
            finally
            {
                // Excel stays null if the constructor throws, so Release runs only on an object
                // that was created, on both success and failure.
                if (Excel != null)
                {
                    Excel.Release();
                }
            }
        }
    }

    /// <summary>
    /// インポートファイル情報
    /// </summary>
    public class ImportFileInfo
    {
        /// <summary>
        /// 読み込んだ行データ
        /// </summary>
        public List<string[]> FileData = new List<string[]>();
    }

    /// <summary>
    /// Excelファイルを開く処理がキャンセルされた
    /// </summary>
    public class ExcelOpenCancelException : System.Exception
    {
    }
}
