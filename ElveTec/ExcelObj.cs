/*
 * Declares the sheet container type and the COM application object that this partial class shares
 * across its loads; Release quits that application and frees its COM reference.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ElveTec
{
    public class ExcelSheetObj
    {
        public string FileName;
        public string SheetName;
        public object[,] data;
    }

    public partial class ExcelObj
    {

        /// <summary>
        /// Created from a fixed COM class id when an ExcelObj is constructed; Release is the only
        /// code here that ends it.
        /// </summary>
        Excel.Application excelApplication = (Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));

        public ExcelObj()
        {
        }

        ~ExcelObj()
        {

        }

        public void Release()
        {
            if (excelApplication != null)
            {
                // Excel8のアプリケーション終了処理 
                excelApplication.Quit();
            }
            // Excel8のワークブック・アプリケーションオブジェクトを開放= プロセス終了
            System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApplication);
        }


    }
}
