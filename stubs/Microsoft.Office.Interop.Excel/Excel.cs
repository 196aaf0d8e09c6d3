// Stand-in for Microsoft.Office.Interop.Excel, the interop assembly of Excel (a host program that
// is not present here). It holds only the types and members ElveTec.ExcelObj uses; the objects
// themselves come from a running Excel through COM.
namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        Workbooks Workbooks { get; }
        void Quit();
    }

    public interface Workbooks
    {
        Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null);
    }

    public interface Workbook
    {
        Sheets Worksheets { get; }
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
    }

    public interface Sheets
    {
        object this[object Index] { get; }
    }

    public interface Worksheet
    {
        Range UsedRange { get; }
    }

    public interface Range
    {
        object Value2 { get; set; }
    }
}
