using Excel = Microsoft.Office.Interop.Excel;

namespace ElveTec
{
    public partial class ExcelObj
    {
        /// <summary>
        /// Reads the used range of the first sheet as the 1-based array Excel returns.
        /// </summary>
        public void LoadExcel(string FilePath, out object[,] data)
        {
            LoadExcel(FilePath, 1, out data);
        }

        /// <summary>
        /// Reads the used range of the named sheet as the 1-based array Excel returns.
        /// </summary>
        public void LoadExcel(string FilePath, string SheetName, out object[,] data)
        {
            LoadExcel(FilePath, (object)SheetName, out data);
        }

        private void LoadExcel(string FilePath, object Sheet, out object[,] data)
        {
            Excel.Workbook workbook = excelApplication.Workbooks.Open(FilePath, ReadOnly: true);
            try
            {
                Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Worksheets[Sheet];
                data = (object[,])worksheet.UsedRange.Value2;
            }
            finally
            {
                // 保存せずに閉じる
                workbook.Close(false);
            }
        }
    }
}
