/*
 * Turns the per-client history list held by the Form8_Userbetsu_lisT form into one Excel workbook
 * per page, copying a template and filling it with ClosedXML. The form runs itself by timer:
 * loading starts a 10 ms tick, the first tick (status 0) runs excel_job, and the next tick (status
 * 1) closes the form after a 1 s or 2 s pause that leaves the result message on screen. excel_job
 * calls put_excel once per page, and put_excel names its file through edit_base_filename and reads
 * rows at the shared cursor View_p, so pages must be built in order starting from View_p 0. The
 * list of written file names goes back to the list form through its listexcel_name_array field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Invoice_controll_system
{
    public partial class Form8_Userlist_exceL : Form
    {
        /// <summary>
        /// Source of configuration getters, number conversion, size_adjust and the ClosedXML
        /// message shown on load.
        /// </summary>
        private Form1 fm1;
        /// <summary>
        /// Supplies every value written to the sheets (period, client and sender items, totals, row
        /// array, counts) and receives the output file names.
        /// </summary>
        private Form8_Userbetsu_lisT fm8_userbetsu_list;
        private Class_E_kingakU e_camma = new Class_E_kingakU();
        private string basic_filename;
        /// <summary>
        /// Two tax rates read at the start of excel_job; a rate of 0 leaves out that rate's header
        /// block and, for index 1, its column headings.
        /// </summary>
        private int[] i_zeiritsu = new int[2];
        private const int Lcount_par_page = 33;     //一頁あたり33行
        /// <summary>
        /// Total number of rows to export, used as the stop point for View_p.
        /// </summary>
        private int Last_Viewline = 0;              // データ中のデータの最後
        /// <summary>
        /// Index of the next row of Disp_rireki_item_list_array to write. It is not reset between
        /// pages, so each put_excel call continues where the previous page stopped.
        /// </summary>
        private int View_p = 0;                     //  0 ～
        private int MAX_page;                       //  最大ページ
        /// <summary>
        /// 1-based page being built; it also goes into the file name and the "page/total" cells.
        /// </summary>
        private int CurPage;                        //  現在ページ

        /// <summary>
        /// Captured once per job so every page shows the same output date in Q1.
        /// </summary>
        private DateTime dt;
        /// <summary>
        /// Selects what the next timer tick does.
        /// </summary>
        private int status;                         //  0:excel 1:end
        private Queue<string> name_q_tbl;

        public Form8_Userlist_exceL(Form1 sfm1,Form8_Userbetsu_lisT sfm8)
        {
            this.fm1 = sfm1;
            this.fm8_userbetsu_list = sfm8;
            InitializeComponent();
            // TopMost, no control box and an empty title keep the progress window in front and
            // leave the Close button as the only manual way to stop it.
            this.TopMost = true;    /* 最前面 */
            this.ControlBox = false;
            this.Text = string.Empty;

            this.status = 0;            // 0:Excelファイル
        }
//
// form load
//
        private void Form8_Userlist_exceL_Load(object sender, EventArgs e)
        {
            // Filled in Load rather than the constructor, after InitializeComponent has set up the
            // label.
            label_ClosedXML.Text = fm1.get_closedXML_msg();
            this.Invalidate();
            // The short delay lets the form appear before the blocking Excel work starts on the UI
            // thread.
            timer1_startstop(10,true);   //  起動時間

        }
        // ExceL作成
        private int excel_job()
        {
            // 消費税率取得
            this.i_zeiritsu[0] = fm1.Cv_number(fm1.Class_property.get_SYOUHIZEIRITSU0());
            // Both rates pass through Cv_number so that the zero checks in put_excel compare
            // integers.
            this.i_zeiritsu[1] = fm1.Cv_number(fm1.Class_property.get_SYOUHIZEIRITSU1());
            this.name_q_tbl = new Queue<string>();
            // ディレクトリ、ファイル名の編集
            this.basic_filename = edit_base_filename();                 // パス、行先。送り主 日付
            this.Last_Viewline = fm8_userbetsu_list.max_list_data_count;  // データ中のデータの最後 データ数は fm8_userbetsu_list.max_list_data_count
            // Number of times put_excel is called; each call takes up to 33 rows.
            this.MAX_page = fm8_userbetsu_list.max_Q_count;
            this.CurPage = 1;
            // Rows are taken 33 per page from here, so 70 rows fill pages 1–3 with rows 1–33,
            // 34–66 and 67–70.
            this.View_p = 0;                                              // 表示位置
            this.dt = System.DateTime.Now;

            // Each pass writes one workbook and advances CurPage, which changes the next file name
            // through its "P" suffix.
            while (CurPage <= MAX_page)
            {
                // 行きファイル名もExceLの出力が終わったらつける
                string makeusr_name = put_excel();
                name_q_tbl.Enqueue(makeusr_name);
                CurPage++;
            }
            // Queue order equals page order, so element 0 is page 1's file.
            this.fm8_userbetsu_list.listexcel_name_array = name_q_tbl.ToArray();
            // Equals MAX_page when it is at least 1; a count of 0 makes the tick handler show the
            // red "no file" message.
            return fm8_userbetsu_list.listexcel_name_array.Length;
        }




        private void button_Close_Click(object sender, EventArgs e)
        {
            // Stops any pending tick so it cannot run the job or call Close after this manual
            // close.
            timer1_startstop(10, false);
            Close();
        }
//
// timer1
//
        private void timer1_startstop(int stimer,bool onoff)
        {
            // The interval is only set when starting, so the 0 passed when stopping never reaches
            // Interval, which must be at least 1.
            if (onoff) timer1.Interval = stimer;       // 起動時間
            timer1.Enabled = onoff;
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            if(status == 0)
            {
                // The timer is stopped before the long job so it does not fire again as soon as
                // the job returns.
                timer1_startstop(0,false);
                this.textBox_msg.Text = "ｅｘｃｅｌファイル作成中";
                this.textBox_msg.ForeColor = Color.Black;
                // Forces a repaint now, because the UI thread is blocked until excel_job returns.
                textBox_msg.Update();
                if (excel_job()>0)
                {
                    this.textBox_msg.Text = "ｅｘｃｅｌファイル作成 印刷終了";
                    // Either branch restarts the timer with status set to 1, so the next tick
                    // takes the else branch and closes the form.
                    timer1_startstop(1000,true);
                }
                else
                {
                    this.textBox_msg.Text = "ｅｘｃｅｌファイルが有りません";
                    this.textBox_msg.ForeColor = Color.Red;
                    timer1_startstop(2000, true);
                }
                this.status = 1;

                return;

            }
            else
            {
                timer1_startstop(0, false);
                Close();
            }
        }
        /************************/
        /* ファイル名の編集     */
        /************************/
        private string edit_base_filename()
        {
            string fname = fm1.Class_property.get_PATH_RIREKI_LIST_FOLDER();

            // The folder is created on demand so that File.Copy in put_excel has somewhere to
            // write.
            if (!Directory.Exists(fname))
                Directory.CreateDirectory(fname);
            // Pieces are joined with no separator added, so the configured folder path supplies
            // any trailing separator itself.
            fname = fname + fm1.Class_property.get_RIREKI_LIST();
            fname = fname + fm8_userbetsu_list.get_from_yyyymmdd();
            fname = fname + "U" + fm8_userbetsu_list.User_item.usercode;
            fname = fname + "M" + fm8_userbetsu_list.My_item.codeno;
            fname = fname + "Q" + fm8_userbetsu_list.get_max_Q_count().ToString();
            // Page suffix keeps each page's file distinct: with 3 pages the names end "P1.xlsx",
            // "P2.xlsx", "P3.xlsx".
            fname = fname + "P" + CurPage.ToString();

            fname = fname + ".xlsx";

            return fname;               // Excelファイル名
        }


        /**************************/
        /* ExcelにStr格納         */
        /**************************/
        private string put_excel()
        {
            string tmpname;              // テンプレート名
            string makeusr_name;         // Excel名

            // A fresh formatter used for the comma-grouped amounts in the tax header.
            Class_E_kingakU Cv_kingaku = new Class_E_kingakU();
            tmpname = fm1.Class_property.get_PATH_TEMPLATE_USERLIST();
            makeusr_name = edit_base_filename();
            // Overwrite is on, so running again for the same client, sender, start date and page
            // replaces the earlier file.
            System.IO.File.Copy(tmpname, makeusr_name, true);   // ファイル作成


            /***************************/
            /* ClosedXML.Excel.XLstart */
            /***************************/
            ClosedXML.Excel.XLWorkbook wb;
            ClosedXML.Excel.IXLWorksheet ws;

            /* 元になるブックを指定 */
            int tmp_sheet = 1;
            // Opens the copy, not the template, so the template itself stays untouched.
            wb = new ClosedXML.Excel.XLWorkbook(makeusr_name);
            ws = wb.Worksheet(tmp_sheet);                            // Seet1


            /**************************************************/
            /* Excelファイル 編集                             */
            /**************************************************/
            // Sheet 1    データ From～ To～

            string cell_Str = "K1";
            // Year is zero-padded to four digits and month and day to two; the trailing "～" lets
            // K1 and K2 read as a from–to period.
            string msg = String.Format("{0:0000}/{1:00}/{2:00} ～",
                                                fm8_userbetsu_list.Class_Rireki_kikan.From_date.year,
                                                fm8_userbetsu_list.Class_Rireki_kikan.From_date.month,
                                                fm8_userbetsu_list.Class_Rireki_kikan.From_date.day
                        );
            ws.Cell(cell_Str).Value = msg;                              // データ From

            cell_Str = "K2";
            msg = String.Format("{0:0000}/{1:00}/{2:00}",
                                                fm8_userbetsu_list.Class_Rireki_kikan.To_date.year,
                                                fm8_userbetsu_list.Class_Rireki_kikan.To_date.month,
                                                fm8_userbetsu_list.Class_Rireki_kikan.To_date.day
                        );
            ws.Cell(cell_Str).Value = msg;                              // To_date

            cell_Str = "N1";
            // Same "current/total" text as the footer in A42, e.g. "2/3" on the second of three
            // pages.
            msg = CurPage.ToString() + "/" + MAX_page.ToString();
            ws.Cell(cell_Str).SetValue(msg);                      // ページ

            cell_Str = "Q1";
            msg = String.Format("{0:0000}/{1:00}/{2:00}",
                                                dt.Year,
                                                dt.Month,
                                                dt.Day
                                );
            ws.Cell(cell_Str).Value = msg;                              // 当日


            /************************/
            /* ユーザー情報の出力   */
            /************************/
            cell_Str = "A4";
            // The client code is passed through size_adjust with the configured code size and
            // written with a leading apostrophe.
            msg = "'" + fm1.size_adjust(fm8_userbetsu_list.User_item.usercode, fm1.Class_property.get_SIZE_USER_CODENO());
            ws.Cell(cell_Str).Value = msg;                              // 取引先CD

            cell_Str = "C3";
            msg = fm8_userbetsu_list.User_item.usermsg1;
            ws.Cell(cell_Str).Value = msg;                              // 取引先名1

            cell_Str = "I3";
            msg = fm8_userbetsu_list.User_item.usermsg2;
            ws.Cell(cell_Str).Value = msg;                              // 取引先名2

            cell_Str = "C4";
            msg = fm8_userbetsu_list.User_item.usermsg3;
            ws.Cell(cell_Str).Value = msg;                              // 取引先住所1

            cell_Str = "I4";
            msg = fm8_userbetsu_list.User_item.usermsg4;
            ws.Cell(cell_Str).Value = msg;                              // 取引先住所2

            cell_Str = "C5";
            msg = fm8_userbetsu_list.User_item.userMailaddr5;
            ws.Cell(cell_Str).Value = msg;                              // 取引先Mail

            cell_Str = "I5";
            // Wrapped in parentheses as written into I5.
            msg = "(" + fm8_userbetsu_list.User_item.usermsg6 + ")";    // 取引先連絡先
            ws.Cell(cell_Str).Value = msg;


            /************************/
            /* 自社送信元情報       */
            /************************/

            cell_Str = "A6";
            msg = "'" + fm1.size_adjust(fm8_userbetsu_list.My_item.codeno, fm1.Class_property.get_Size_My_filE_code());
            ws.Cell(cell_Str).Value = msg;                              // 送信元コード


            /************************/
            /* 税率ヘッダー編集     */
            /************************/
            if (i_zeiritsu[0] != 0)
            {
                // Rows 3–4 hold the first rate's label, overall total and tax; rows 5–6 do the
                // same for the second rate below.
                cell_Str = "N3";
                msg = this.i_zeiritsu[0].ToString() + "%";
                ws.Cell(cell_Str).Value = msg;                          // 消費税

                cell_Str = "O3";
                msg = "合計額";
                ws.Cell(cell_Str).Value = msg;                          // 合計額

                cell_Str = "Q3";
                // A literal backslash is placed before the comma-formatted total from
                // rireki_goukei.
                msg = "\\" + Cv_kingaku.apend_comma(fm8_userbetsu_list.rireki_goukei[0]);
                ws.Cell(cell_Str).Value = msg;                          // 合計額

                cell_Str = "O4";
                msg = "消費税";
                ws.Cell(cell_Str).Value = msg;                          // 消費税

                cell_Str = "Q4";
                msg = "\\" + Cv_kingaku.apend_comma(fm8_userbetsu_list.rireki_syouhizei[0]);
                ws.Cell(cell_Str).Value = msg;                          // 消費税

            }

            if (i_zeiritsu[1] != 0)
            {

                cell_Str = "N5";
                msg = this.i_zeiritsu[1].ToString() + "%";           // 消費税
                ws.Cell(cell_Str).Value = msg;                          // 消費税

                cell_Str = "O5";
                msg = "合計額";
                ws.Cell(cell_Str).Value = msg;                          // 合計額

                cell_Str = "Q5";
                msg = "\\" + Cv_kingaku.apend_comma(fm8_userbetsu_list.rireki_goukei[1]);
                ws.Cell(cell_Str).Value = msg;                          // 合計額

                cell_Str = "O6";
                msg = "消費税";
                ws.Cell(cell_Str).Value = msg;                          // 消費税

                cell_Str = "Q6";
                msg = "\\" + Cv_kingaku.apend_comma(fm8_userbetsu_list.rireki_syouhizei[1]);
                ws.Cell(cell_Str).Value = msg;                          // 消費税
            }

            /************************/
            /* 金額ヘッダー編集     */
            /************************/

            ws.Cell("I7").Value = "金額(税率"+this.i_zeiritsu[0].ToString()+"%)";      // 金額(税率8％)
            // The first rate's amount headings are written even when that rate is 0.
            ws.Cell("I8").Value = "合計";                               // 合計
            ws.Cell("K8").Value = "消費税";                               // 消費税
            if (i_zeiritsu[1] != 0)
            {
                ws.Cell("M7").Value = "金額(税率" + this.i_zeiritsu[1].ToString() + "%)";  // 金額(税率10％)
                ws.Cell("M8").Value = "合計";                               // 合計
                ws.Cell("O8").Value = "消費税";                               // 消費税
            }
            else
            {
                // With no second rate the M7, M8 and O8 headings are blanked so any template text
                // does not show.
                ws.Cell("M7").Value = "";                                  // 金額(税率10％)
                ws.Cell("M8").Value = "";                                  // 合計
                ws.Cell("O8").Value = "";                                  // 消費税
            }

            /************************/
            /* データリスト         */
            /************************/
            int line = Lcount_par_page;
            // Data starts at sheet row 9; 33 rows fill rows 9 through 41, which keeps A42 free for
            // the footer.
            int tmp_Rline = 9;

            for (int i = 0; i < line; i++)
            {

                string tmp;
                string ws_Cell_Value;

                /* NO */
                tmp = tmp_Rline.ToString();
                cell_Str = "A" + tmp;
                // The row number is View_p + 1 and runs across pages, so page 2 starts at 34, not
                // 1.
                ws_Cell_Value = (View_p + 1).ToString();
                ws.Cell(cell_Str).Value = ws_Cell_Value;                // No

                cell_Str = "B" + tmp;
                ws_Cell_Value = " " + this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].No;
                ws.Cell(cell_Str).SetValue(ws_Cell_Value);              // No

                cell_Str = "C" + tmp;
                ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Nouhinbi;
                ws.Cell(cell_Str).Value = ws_Cell_Value;                // 納品日

                cell_Str = "D" + tmp;
                ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Nprint_c;
                ws.Cell(cell_Str).Value = ws_Cell_Value;                // 今回P

                cell_Str = "E" + tmp;
                ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Nmail_c;
                ws.Cell(cell_Str).Value = ws_Cell_Value;                // 今回M

                cell_Str = "F" + tmp;
                ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Seikyuubi;
                ws.Cell(cell_Str).Value = ws_Cell_Value;                // 請求日

                cell_Str = "G" + tmp;
                ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Sprint_c;
                ws.Cell(cell_Str).Value = ws_Cell_Value;                // 送付方法P

                cell_Str = "H" + tmp;
                ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Smail_c;
                ws.Cell(cell_Str).Value = ws_Cell_Value;                // 送付方法M

                cell_Str = "I" + tmp;
                ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Goukei0;
                ws.Cell(cell_Str).Value = ws_Cell_Value;                // 合計0

                cell_Str = "K" + tmp;
                ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Syouhizei0;
                ws.Cell(cell_Str).Value = ws_Cell_Value;                // 消費税0

                ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Goukei1;
                // The second-rate cells are written only when Goukei1 is not exactly the string
                // "0"; otherwise M and O keep whatever the template holds.
                if (String.Compare(ws_Cell_Value, "0") != 0)
                {
                    cell_Str = "M" + tmp;
                    ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Goukei1;
                    ws.Cell(cell_Str).Value = ws_Cell_Value;                // 合計1

                    cell_Str = "O" + tmp;
                    ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Syouhizei1;
                    ws.Cell(cell_Str).Value = ws_Cell_Value;                // 消費税1
                }

                cell_Str = "Q" + tmp;
                ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Ik_date;
                ws.Cell(cell_Str).Value = ws_Cell_Value;                // 差出日

                cell_Str = "R" + tmp;
                ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Ik_print_c;
                ws.Cell(cell_Str).Value = ws_Cell_Value;                // 差出先

                cell_Str = "S" + tmp;
                ws_Cell_Value = this.fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Ik_mail_c;
                ws.Cell(cell_Str).Value = ws_Cell_Value;                // 送付方法

                tmp_Rline++;
                // View_p moves forward with the sheet row, and since it is a field its value
                // carries into the next page.
                this.View_p++;

                // Stops a short last page: with 70 rows, page 3 starts at View_p 66, writes sheet
                // rows 9–12 and breaks when View_p reaches 70; the template's rows below stay as
                // they are.
                if (this.View_p >= Last_Viewline) break;
            }


            /************************/
            /* データ終了           */
            /************************/
            cell_Str = "A42";
            msg =CurPage.ToString() + "/" + MAX_page.ToString();
            ws.Cell(cell_Str).SetValue(msg);                      // ページ

            // Saves back to the same path that was opened, then disposes the workbook.
            wb.SaveAs(makeusr_name);
            wb.Dispose();


            // The caller queues this name as the file for the current page.
            return makeusr_name;   // excelファイル名
        }
    }
}
