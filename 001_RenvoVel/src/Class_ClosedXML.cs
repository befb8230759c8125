/*
 * Loads an Excel workbook through ClosedXML into arrays indexed by sheet, row and column, so
 * callers can read cells as text and keep a matching numeric array. get_sheet_cnt has to run
 * first. It resolves the file, copying a template when the file is absent, and records each
 * sheet's used range in Rawcolumn_array. It then sizes str_array and double_array to the largest
 * row and column counts and sets use_str_array. After that, read_all or read_cur_sheet fill
 * str_array, cv_d_array_from_str_array parses it into double_array, and put_cur_data or
 * append_cur_data change single double_array slots. Failures return false and leave a message for
 * get_errmsg.
 */
namespace Invoice_controll_system
{
    public class Class_ClosedXML
    {
        private string filepath;
        /// <summary>
        /// Holds the last error text. Each failing call overwrites it, and it stays null until the
        /// first failure.
        /// </summary>
        private string errmsg;

        /// <summary>
        /// Set from the workbook's sheet count in get_sheet_cnt. Every sheet loop runs 1..maxSheet,
        /// so those loops do nothing before that call.
        /// </summary>
        public int maxSheet; //Max Sheet num
        /// <summary>
        /// The largest last-used row number over all sheets. It becomes the row dimension of both
        /// arrays.
        /// </summary>
        private int maxRaw;
        private int maxColumn;

        /// <summary>
        /// Holds one entry per sheet: slot i-1 keeps the used range of worksheet i, as read in
        /// get_sheet_cnt.
        /// </summary>
        public Class_ClosedXML.RawcolumN[] Rawcolumn_array;

        /// <summary>
        /// Holds the used range of the sheet most recently read by read_cur_sheet, not of every
        /// sheet. After read_all it holds the last sheet's values, and set_cur_data and
        /// set_datause_status bound their indexes with it.
        /// </summary>
        private int lastRow;
        private int lastColumn;

        /// <summary>
        /// Gates every array method. It becomes true only after get_sheet_cnt allocates the arrays,
        /// and any failed read sets it back to false, after which the array methods skip their work
        /// and return false.
        /// </summary>
        private bool use_str_array;

        //最大シート数、行、列配列
        private string[,,] str_array;

        //最大シート数、行、列配列
        private double[,,] double_array;

        /// <summary>
        /// エクセルシートの有無確認と、確認エラー時のテンプレートコピー
        /// </summary>
        /// <param name="s_path"></param>
        /// <param name="s_default"></param>
        /// <returns></returns>
        public bool get_sheet_cnt(string s_path, string s_default)
        {
            bool OK = false;
            //ファイルパス
            this.filepath = s_path;

            //エクセルファイルがあるか？
            if (System.IO.File.Exists(filepath))
            {
                OK = true;
            }
            else
            if (System.IO.File.Exists(s_default))
            {
                // The target path does not exist at this point, so this copy creates s_path from
                // the template and the open below finds a file.
                System.IO.File.Copy(s_default, filepath, true);
                OK = true;
            }
            else
            {
                errmsg = "テンプレートファイルがありません！！" + s_default;
                OK = false;
            }

            //エクセルファイル取得できなかったらおしまい
            if (!OK)
            {
                // Returning here leaves use_str_array, and any arrays from an earlier call, as
                // they were.
                return OK;
            }


            //エクセルファイルからシート数、行、列情報を読み取る
            ClosedXML.Excel.XLWorkbook workbook = null;
            try
            {
                workbook = new ClosedXML.Excel.XLWorkbook(s_path);

                this.maxSheet = workbook.Worksheets.Count;  //シート数を取得

                // The struct entries start zeroed. Index i-1 maps the 1-based ClosedXML sheet
                // number to a 0-based slot.
                Rawcolumn_array = new RawcolumN[this.maxSheet];

                this.maxRaw = 0;
                this.maxColumn = 0;

                //全シート分の行と列の最大値を取得
                for (int i = 1; i <= this.maxSheet; i++)
                {

                    ClosedXML.Excel.IXLWorksheet workSheet = workbook.Worksheet(i);

                    this.Rawcolumn_array[i - 1].lastRow = workSheet.LastRowUsed().RowNumber();
                    this.Rawcolumn_array[i - 1].lastColumn = workSheet.LastColumnUsed().ColumnNumber();

                    // These two checks keep the maximum over all sheets. Example: used ranges of
                    // 10x5 and 20x3 give maxRaw 20 and maxColumn 5.
                    if (this.maxRaw < Rawcolumn_array[i - 1].lastRow)
                    {
                        this.maxRaw = Rawcolumn_array[i - 1].lastRow;
                    }

                    if (this.maxColumn < Rawcolumn_array[i - 1].lastColumn)
                    {
                        this.maxColumn = Rawcolumn_array[i - 1].lastColumn;
                    }
                }

                // Both arrays are 0-based, so worksheet cell (r, c) of sheet s lives at [s-1, r-1,
                // c-1]. Every sheet gets the full maxRaw x maxColumn slab.
                str_array = new string[maxSheet, maxRaw, maxColumn];
                double_array = new double[maxSheet, maxRaw, maxColumn];

                // Set only after both arrays exist, so a failure while reading ranges leaves the
                // arrays unused.
                use_str_array = true;   //すべての処理が完了して使用可にする
            }
            catch
            {
                errmsg = "エクセルファイルのOPEN時、異常が発生しました！！　" + filepath;
                use_str_array = false;
            }
            finally
            {
                // The workbook is disposed on every path, and later reads reopen the file by
                // filepath.
                if (workbook != null) workbook.Dispose();
            }

            // use_str_array を返す
            return (use_str_array);
        }

        /// <summary>
        /// 全ワークシートを取得して配列へ格納
        /// </summary>
        /// <returns></returns>
        public bool read_all()
        {
            bool OK = true;

            // The loop keeps going after a failure. Once a sheet fails, use_str_array is false, so
            // the remaining calls return false without opening the file.
            for (int i = 1; i <= maxSheet; i++)
            {
                if (!read_cur_sheet(i)) OK = false;
            }

            return OK;
        }


        /// <summary>
        /// 指定シートNOに対して行列最大値を取得して配列へ格納
        /// </summary>
        /// <param name="s_sheetno"></param>
        /// <returns></returns>
        public bool read_cur_sheet(int s_sheetno)
        {
            // When the gate is false, this returns false without touching the file.
            if (use_str_array)
            {
                ClosedXML.Excel.XLWorkbook book = null;
                try
                {
                    ClosedXML.Excel.IXLWorksheet sheet;
                    // Opens the file again on every call, so read_all opens the workbook once per
                    // sheet.
                    book = new ClosedXML.Excel.XLWorkbook(filepath);

                    //ワークシート取得
                    sheet = book.Worksheet(s_sheetno);

                    // Overwrites the shared lastRow and lastColumn fields. set_cur_data and
                    // set_datause_status later rely on them.
                    lastRow = sheet.LastRowUsed().RowNumber();
                    lastColumn = sheet.LastColumnUsed().ColumnNumber();

                    for (int i = 1; i <= lastRow; i++)
                    {
                        for (int j = 1; j <= lastColumn; j++)
                        {
                            //セル取得
                            ClosedXML.Excel.IXLCell cell = sheet.Cell(i, j);
                            // Stores the cell's value as text and shifts the 1-based cell address
                            // to 0-based array indexes.
                            str_array[s_sheetno - 1, i - 1, j - 1] = cell.Value.ToString();
                        }
                    }

                    use_str_array = true;
                }
                catch
                {
                    errmsg="エクセルファイルのOPEN時、異常が発生しました！！　" + filepath;
                    use_str_array = false;
                }
                finally
                {
                    if (book != null) book.Dispose();
                }
            }


            return use_str_array;
        }

        /// <summary>
        /// エラーメッセージ取得
        /// </summary>
        /// <returns></returns>
        public string get_errmsg()
        {
            return errmsg;
        }

        /// <summary>
        /// 指定シート、行、列の文字列を返す
        /// </summary>
        /// <param name="s_s"></param>
        /// <param name="s_r"></param>
        /// <param name="s_c"></param>
        /// <returns></returns>
        public string get_string_sel(int s_s, int s_r, int s_c)
        {
            // All three indexes are 0-based, unlike the 1-based sheet number of read_cur_sheet. An
            // out-of-range index throws, and a cell never read returns null.
            return str_array[s_s, s_r, s_c];
        }


        /// <summary>
        /// 文字列配列から、double配列へ変換する
        /// </summary>
        /// <returns></returns>
        public bool cv_d_array_from_str_array()
        {
            if (use_str_array)
            {
                for (int sheet_cnt = 1; sheet_cnt <= maxSheet; sheet_cnt++)
                {
                    //行は4行目から
                    for (int timeindex = 4; timeindex < Rawcolumn_array[sheet_cnt - 1].lastRow; timeindex++)
                    {
                        //列は1列目から
                        for (int tagindex = 1; tagindex < Rawcolumn_array[sheet_cnt - 1].lastColumn; tagindex++)
                        {
                            string sstr = str_array[sheet_cnt - 1, timeindex, tagindex];
                            // Empty text becomes 0. Any other text must parse as a double in the
                            // current culture, or double.Parse throws out of this method.
                            if (sstr == "")
                            {
                                double_array[sheet_cnt - 1, timeindex, tagindex] = (double)0.0;
                            }
                            else
                            {
                                double_array[sheet_cnt - 1, timeindex, tagindex] = double.Parse(sstr);
                            }
                        }
                    }
                }

            }

            return use_str_array;
        }

        /// <summary>
        ///  use_str_array配列は空となるので、タグ状態（使用中、未使用）だけ反映して終了するために使用（CSVから読込）
        /// </summary>
        /// <param name="timeindex"></param>
        /// <returns></returns>
        public bool set_datause_status(int timeindex)
        {
            // The row limit uses lastRow of the last sheet read, minus 3. Example: with lastRow
            // 10, timeindex 0..6 passes and touches row indexes 1..7.
            int lstRow = lastRow - 3;
            int lstCol = lastColumn;
            bool ret=use_str_array;
            if (use_str_array)
            {
                for (int sheet_cnt = 1; sheet_cnt <= maxSheet; sheet_cnt++)
                {
                    if (timeindex < lstRow)
                    {
                        //timeで示される行
                        //タグごとのデータ（文字列型)
                        for (int tagindex = 1; tagindex < lstCol; tagindex++)
                        {
                            // In every sheet, empty strings on row index timeindex+1 become "0"
                            // for column indexes 1..lstCol-1. Null entries stay as they are.
                            if (str_array[sheet_cnt - 1, timeindex+1, tagindex] == "")
                            {
                                str_array[sheet_cnt- 1, timeindex+1, tagindex] = "0";
                            }
                        }
                    }
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 読込文字列配列の行数
        /// </summary>
        /// <returns></returns>
        public int get_lastRow()
        {
            return (lastRow);
        }

        /// <summary>
        /// 読込文字列配列のカラム数
        /// </summary>
        /// <returns></returns>
        public int get_lastColumn()
        {
            return (lastColumn);
        }


        /// <summary>
        /// double配列のデータを差し替えるときに使用
        /// </summary>
        /// <param name="s_s"></param>
        /// <param name="time"></param>
        /// <param name="tagindex"></param>
        /// <param name="data"></param>
        public bool put_cur_data(int s_s, int time, int tagindex, double data)
        {
           // Replaces the slot, while append_cur_data adds to it. Both share the bounds and index
           // shift of set_cur_data.
           return set_cur_data(s_s, time, tagindex, data, false);
        }

        /// <summary>
        /// double配列のデータを加算するときに使用
        /// </summary>
        /// <param name="s_s"></param>
        /// <param name="time"></param>
        /// <param name="tagindex"></param>
        /// <param name="data"></param>
        public bool append_cur_data(int s_s, int time, int tagindex, double data)
        {
            return set_cur_data(s_s, time, tagindex, data, true);
        }


        /// <summary>
        /// double配列へデータを設定または加算する
        /// </summary>
        /// <param name="s_sheet"></param>
        /// <param name="time"></param>
        /// <param name="tagindex"></param>
        /// <param name="data"></param>
        /// <param name="kasanflg"></param>
        private bool set_cur_data(int s_sheet, int time, int tagindex , double data, bool kasanflg)
        {
            bool ret = use_str_array;
            // The bounds come from the last-read sheet: time ≤ lastRow-2 and tagindex ≤
            // lastColumn-2, each shifted by +1. Example: with lastRow 10, time 0..8 writes row
            // indexes 1..9. The sheet number and negative values are not range-checked here.
            if (time <= (lastRow - 2))
            {
                if (tagindex <= (lastColumn - 2))
                {
                    if (kasanflg == false)
                    {
                        double_array[s_sheet - 1, time + 1, tagindex + 1] = data;
                    }
                    else
                    {
                        //場所取得が面倒なので、ref変数で読みとる
                        ref double tmp = ref double_array[s_sheet - 1, time + 1, tagindex + 1];

                        //加算
                        tmp += data;
                    }
                }
                else
                {
                    errmsg = string.Format("Class_ClosedXML.set_cur_data(.) tagindex　tag:" + tagindex.ToString() );
                    ret = false;
                }
            }
            else
            {
                errmsg = string.Format("Class_ClosedXML.set_cur_data(.) 時間帯異常　timeindex:" + time.ToString());
                ret = false;

            }

            return ret;
        }

        /// <summary>
        /// シートごとの最終行、最終列
        /// </summary>
        public struct RawcolumN
        {
            /// <summary>
            /// The 1-based number of the last used row and column of one sheet, as ClosedXML
            /// reports them.
            /// </summary>
            public int lastRow;
            public int lastColumn;
        }
    }
}
