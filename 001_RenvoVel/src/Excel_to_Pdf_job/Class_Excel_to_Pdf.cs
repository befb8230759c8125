/*
 * Uses Excel through COM to turn a workbook file into a PDF. Callers call Open with the source
 * path, then SaveAsPDF with the target path, then Dispose; the three COM references live in fields
 * shared by these steps. A failed Open leaves xlBook null, so SaveAsPDF returns false instead of
 * throwing, and Dispose releases whatever was created.
 */
using System;

namespace Excel_to_Pdf_job
{
    /// <summary>
    /// Excel を使って xlsx を PDF に変換する
    /// </summary>
    public class Class_Excel_to_Pdf
    {
        Microsoft.Office.Interop.Excel.Application ExcelApp = null;
        Microsoft.Office.Interop.Excel.Workbooks xlBooks = null;
        Microsoft.Office.Interop.Excel.Workbook xlBook = null;

        public void Open(string s_path)
        {
            try
            {
                // Excelのインスタンス取得
                ExcelApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(
                    Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                // Hidden and with alerts off, so no window or prompt appears during the
                // conversion.
                ExcelApp.Visible = false;
                ExcelApp.DisplayAlerts = false;
                xlBooks = ExcelApp.Workbooks;
                xlBook = xlBooks.Open(s_path, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch
            {
                // Excelが無い、開けない → SaveAsPDF で false を返す
                xlBook = null;
            }
        }

        public bool SaveAsPDF(string s_pdf)
        {
            if (xlBook == null)
            {
                return false;
            }
            try
            {
                // The false argument is OpenAfterPublish, so the PDF is not opened in a viewer
                // after export.
                xlBook.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, s_pdf,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, false, Type.Missing);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void Dispose()
        {
            try
            {
                if (xlBook != null)
                {
                    // Closes without saving; the objects are then released workbook first, the
                    // collection next, and the application last after Quit.
                    xlBook.Close(false, Type.Missing, Type.Missing);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlBook);
                }
                if (xlBooks != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlBooks);
                }
                if (ExcelApp != null)
                {
                    ExcelApp.Quit();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(ExcelApp);
                }
            }
            catch
            {
            }
            // Fields are reset even when a step above threw, so a second Dispose skips every
            // release.
            xlBook = null;
            xlBooks = null;
            ExcelApp = null;
            GC.Collect();
        }
    }
}
