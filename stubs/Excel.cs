// Stand-in for the Office host at compile time: the Excel interop types and members the slip
// program uses. Excel itself is a Windows host; its COM activation fails before any of these
// is reached, and the calling code takes its own error path.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWindowState { xlMaximized = -4137, xlMinimized = -4140, xlNormal = -4143 }

    public enum XlFixedFormatType { xlTypePDF = 0, xlTypeXPS = 1 }

    [ComImport, Guid("000208D5-0000-0000-C000-000000000046")]
    public interface Application
    {
        XlWindowState WindowState { get; set; }
        bool Visible { get; set; }
        bool DisplayAlerts { get; set; }
        Workbooks Workbooks { get; }
        void Quit();
    }

    [ComImport, Guid("000208DB-0000-0000-C000-000000000046")]
    public interface Workbooks
    {
        Workbook Open(object Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);
    }

    [ComImport, Guid("000208DA-0000-0000-C000-000000000046")]
    public interface Workbook
    {
        Sheets Sheets { get; }
        bool Saved { get; set; }
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
        void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties,
            object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr);
    }

    [ComImport, Guid("000208D7-0000-0000-C000-000000000046")]
    public interface Sheets
    {
        Worksheet this[object Index] { get; }
    }

    [ComImport, Guid("000208D8-0000-0000-C000-000000000046")]
    public interface Worksheet
    {
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter,
            object PrintToFile, object Collate, object PrToFileName);
    }
}
