/*
 * Prints one sheet of a workbook through Excel COM automation. It starts a hidden Excel instance,
 * opens the file, and sends the chosen sheet to _printer or, when that is empty, to the default
 * printer. Afterwards it closes the workbook without saving, quits Excel, and releases each COM
 * object in reverse order of creation. Errors reach the caller as exceptions: a fixed message when
 * Excel cannot be created or the file is missing, otherwise whatever Excel raised.
 */
using System;
using System.IO;

namespace Invoice_controll_system
{
    public class Class_ExcelprinT
    {
        public string _xslFile = "";
        public string _printer = "";
        const string PDF_Printer = "Microsoft Print to PDF";

        public int _sheetNo;
        public int _col;
        public int _line;

        public void Print(string s_path, int s_sheet)
        {
            this._xslFile = s_path;
            this._sheetNo = s_sheet;

            Microsoft.Office.Interop.Excel.Application ExcelApp = null;
            Microsoft.Office.Interop.Excel.Workbooks xlBooks = null;
            Microsoft.Office.Interop.Excel.Workbook xlBook = null;
            Microsoft.Office.Interop.Excel.Worksheet xlSheet = null;

            try
            {
                // The inner catch turns any failure to create the COM instance into an exception
                // with a readable message.
                try
                {
                    // Excelのインスタンス取得
                    ExcelApp = (Microsoft.Office.Interop.Excel.Application)System.Activator.CreateInstance(
                        System.Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                }
                catch
                {
                    throw new Exception("Microsoft Office Excelがインストールされていないため\n印刷できません。");
                }
                // This check runs after Excel has started; the finally block still quits that
                // instance.
                if (!File.Exists(this._xslFile))
                {
                    throw new Exception("エクセルファイルが見つかりませんでした。\n" + this._xslFile);
                }

                //Excel,XLWindow状態取得（見えないように隠しちゃう）
                ExcelApp.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMinimized;

                // Excelを非表示にする
                ExcelApp.Visible = false;

                //シートを上書きするときの【Excelは同じファイル名として許可しません】みたいなメッセージ。
                ExcelApp.DisplayAlerts = false;

                xlBooks = ExcelApp.Workbooks;

                xlBook = xlBooks.Open(
                    this._xslFile
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing);

                // _sheetNo is a 1-based Excel sheet index.
                xlSheet = xlBook.Sheets[this._sheetNo];
                //印刷
                if (this._printer != "")
                {//対象プリンターが指定されていれば、指定プリンタで印刷
                    // The PrintOut arguments are positional: From, To, Copies = 1, Preview,
                    // ActivePrinter, PrintToFile and Collate = true. Only the printer name differs
                    // between the two branches.
                    xlSheet.PrintOut(Type.Missing, Type.Missing,
                        1, Type.Missing, this._printer, Type.Missing, true, Type.Missing);

                }
                else
                {
                    //対象プリンターが指定されていなければ、デフォルトのプリンタで印刷
                    xlSheet.PrintOut(Type.Missing, Type.Missing,
                        1, Type.Missing, Type.Missing, Type.Missing, true, Type.Missing);
                }

                // 保存済みにする
                xlBook.Saved = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Release order is sheet, workbook (closed first), Workbooks collection, then the
                // application after Quit. Leftover references would keep the Excel process alive.
                if (xlSheet != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlSheet);
                    xlSheet = null;
                }
                if (xlBook != null)
                {
                    xlBook.Close(false, Type.Missing, Type.Missing);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlBook);
                    xlBook = null;
                }
                if (xlBooks != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlBooks);
                    xlBooks = null;
                }
                if (ExcelApp != null)
                {
                    ExcelApp.Quit();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(ExcelApp);
                    ExcelApp = null;
                }

                // Forces a collection so that any remaining runtime callable wrappers are
                // finalized and Excel can exit.
                GC.Collect();
            }
        }
    }
}
