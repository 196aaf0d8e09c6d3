/*
 * Loads tabular data from a CSV file or an Excel sheet into rows of strings. When IsHeader is set,
 * the first row becomes a map from column name to zero-based column index. Each load first clears
 * the previous contents, and any failure, including a duplicate header name, leaves the object
 * empty. Rows are then read by zero-based row and by column index or header name, with an empty
 * string for anything missing.
 */
using System;
using System.Collections.Generic;

namespace ElveTec
{
    public class FileData
    {
        /// <summary>
        /// Stored inverted in _IsIndexStartZero: 0 means true, so a new instance reports true.
        /// </summary>
        public bool IsIndexStartZero
        {
            get { return _IsIndexStartZero == 0; }
            set { _IsIndexStartZero = value ? 0 : 1; }
        }

        public int _IsIndexStartZero;
        public bool IsHeader = true;

        Dictionary<string, int> _HeaderIndex = new Dictionary<string, int>();
        List<string[]> _Data = new List<string[]>();


        ExcelObj _Excel = new ExcelObj();

        public bool LoadCSV(string FilePath)
        {
            UnLoad();

            CsvController csv = new CsvController();
            // The list is passed by ref, so the controller fills this instance's _Data directly.
            if(!csv.LoadCSV(FilePath,ref _Data))
            {
                UnLoad();
                return false;
            }

            if (IsHeader)
            {
                if(_Data.Count>0)
                {
                    int Columns = _Data[0].Length;
                    string Key=string.Empty;
                    //初期化
                    for (int i = 0; i < Columns; i++)
                    {
                        Key = _Data[0][i];
                        // A repeated header name would make column lookup ambiguous, so the whole
                        // load is rejected.
                        if (_HeaderIndex.ContainsKey(Key))
                        {
                            UnLoad();
                            return false;
                        }

                        _HeaderIndex.Add(Key, i);
                    }

                    // The header row is dropped, so data row 0 is the first record after it.
                    _Data.RemoveAt(0);
                }
            }
            return true;
        }

        public bool LoadExcel(string FilePath)
        {
            try
            {
                object[,] obj;
                _Excel.LoadExcel(FilePath, out obj);
                return LoadExcel(obj);
            }
            catch
            {
                UnLoad();
                return false;
            }
        }

        public bool LoadExcel(string FilePath,string SheetName)
        {
            try
            {
                object[,] obj;
                _Excel.LoadExcel(FilePath, SheetName, out obj);
                return LoadExcel(obj);
            }
            catch
            {
                UnLoad();
                return false;
            }
        }

        private bool LoadExcel(object[,] obj)
        {
            UnLoad();
            // The loops treat the array as 1-based, so the upper bounds are the row and column
            // counts: a 3x2 block gives rows 1..3 and columns 1..2, which is a header plus two
            // data rows of two cells.
            int RowLen = obj.GetUpperBound(0);
            int ColumnLen = obj.GetUpperBound(1);
            string Value = string.Empty;
            for (int i = 1; i <= RowLen; i++)
            {
                if (i == 1 && IsHeader)
                {
                    for (int r = 1; r <= ColumnLen; r++)
                    {
                        Value = GetValue(obj, i, r);
                        // Blank header cells are skipped here, unlike on the CSV path, and r - 1
                        // makes the stored index zero-based to match the data arrays.
                        if (!string.IsNullOrEmpty(Value))
                        {
                            if (_HeaderIndex.ContainsKey(Value))
                            {
                                UnLoad();
                                return false;
                            }
                            _HeaderIndex.Add(Value, r - 1);
                        }
                    }
                }
                else
                {
                    string[] row = new string[ColumnLen];
                    for (int r = 1; r <= ColumnLen; r++)
                    {
                        row[r - 1] = GetValue(obj, i, r);
                    }
                    _Data.Add(row);
                }
            }
            return true;
        }

        private string GetValue(object[,] obj,int Row,int Column)
        {
            // Null cells and values whose ToString throws both read as empty.
            if (obj[Row, Column] == null)
            {
                return string.Empty;
            }
            try
            {
                return obj[Row, Column].ToString();
            }
            catch
            {
                return string.Empty;
            }
        }


        public void UnLoad()
        {
            _HeaderIndex.Clear();
            _Data.Clear();
        }

        public string[] GetHeader()
        {
            string[] ret = new string[_HeaderIndex.Keys.Count];
            _HeaderIndex.Keys.CopyTo(ret,0);
            return ret;
        }

        public string GetValue(int Row, int Column)
        {
            try
            {
                // An out-of-range row or column is caught and returned as an empty string,
                // indistinguishable from an empty cell.
                return _Data[Row][Column];
            }
            catch
            {
                return string.Empty;
            }
        }

        public string GetValue(int Row, string ColumnName)
        {
            try
            {
                // An unknown column name throws in the dictionary lookup and is likewise returned
                // as empty.
                return _Data[Row][_HeaderIndex[ColumnName]];
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
