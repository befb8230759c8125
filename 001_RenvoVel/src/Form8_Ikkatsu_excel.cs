/*
 * Once loaded, the form fills one copy of a spreadsheet template per page of billing rows from the
 * list form, then hands the list of written file paths back to that form and closes. A timer
 * drives a small state machine: status 0 checks the data and sets up paging, status 1 writes one
 * page per tick and advances, and any other status publishes the queue and closes. The paging
 * fields View_p, CurPage and MAX_page are shared by start_page, next_page_if, edit_excel and
 * edit_base_filename, so they must be updated in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

///
/// 取引先別月間請求書で必要な処理
///
namespace Invoice_controll_system
{
    public partial class Form8_Ikkatsu_excel : Form
    {
        /// <summary>
        /// Supplies settings through Class_property, plus the add_str_str and size_adjust helpers
        /// used when building amounts and file names.
        /// </summary>
        private Form1                   fm1;
        private Form8_Userbetsu_lisT    fm8_userbetsu_list;
        private Class_E_kingakU         e_camma               = new Class_E_kingakU();
        private string                  ref_filename          = null;
        private string                  cur_excel_file        = null;
        private Queue<string>           filename_q            = null;
        private string                  today                 = null; 
        /// <summary>
        /// Rows per page; with 15, edit_excel writes sheet rows 15 through 29.
        /// </summary>
        private int                     Lcount_par_page       = 15;
        /// <summary>
        /// Last_Viewline is the total row count and View_p is the index of the next row to write;
        /// edit_excel advances View_p as it writes.
        /// </summary>
        private int                     Last_Viewline         = 0;
        private int                     View_p                = 0;
        private int                     MAX_page              = 0;
        private int                     CurPage               = 0;
        /// <summary>
        /// State for timer1_Tick: 0 is setup, 1 writes a page, and 99 (or any other value)
        /// finishes.
        /// </summary>
        private int                     status                = 0;

        public Form8_Ikkatsu_excel(Form1 sfm1,Form8_Userbetsu_lisT sfm8)
        {
            this.fm1                  = sfm1;
            this.fm8_userbetsu_list   = sfm8;
            InitializeComponent();
            
            this.TopMost       = true;
            this.ControlBox    = false;
            this.Text          = string.Empty;
        }

        /// <summary>
        /// Resets the queue and state before the first tick, which fires after 10 ms.
        /// </summary>
        private void Form8_Ikkatsu_excel_Load(object sender, EventArgs e)
        {
            filename_q          = new Queue<string>();
            status              = 0;
            this.timer1_onoff(10,true);
        }

        private void timer1_onoff(int val,bool onoff)
        {
           timer1.Interval = val;
           timer1.Enabled  = onoff;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first, and only the branches with work left switch it back
            // on, so the default branch ends the cycle.
            timer1_onoff(10,false);
            switch( status)
            {
            case 0:
                 put_textBox_msg("取引先別月請求書の作成");
                 // With no data, status becomes 99, so the next tick closes the form and publishes
                 // an empty array.
                 status = start_page_if();
                 // The date is taken once here, so every page carries the same issue date.
                 today = edit_today();
                 filename_q = new Queue<string>();
                 timer1_onoff(10,true);
                 break;
            case 1:
                 cur_excel_file = edit_excel();
                 filename_q.Enqueue(cur_excel_file);
                 // Returns false after the last page, which makes the next tick finish.
                 if(next_page_if()==false)
                 {
                    status = 99;
                 }
                 timer1_onoff(10,true);
                 break;
            default:
                 // The paths are handed back in the order the pages were written.
                 fm8_userbetsu_list.Ikkatsu_excel_name_array = filename_q.ToArray();
                 fm8_userbetsu_list.button_Ikkatsu_edit_color_on();
                 Close();
                 break;
            }
        }

        private void  put_textBox_msg(string smsg)
        {
            textBox_msg.Text = smsg;
            // Update repaints at once, so the message shows while the timer work runs on the UI
            // thread.
            textBox_msg.Update();
        }

        private int  start_page_if()
        {
            int ret;
            if (fm8_userbetsu_list.Disp_rireki_item_list_array == null 
                    ||
                fm8_userbetsu_list.Disp_rireki_item_list_array.Length==0
               )
            {
                new Form_MSG_Timer("履歴データが無いか、未だ作成されていません！！", 2000, true).Show();
                ret = 99;
            }
            else
            {
                start_page();
                ret = 1;
            }
            return ret;
        }

        private void  start_page()
        {
            // Worked example: 31 rows give 31/15 = 2 with remainder 1, so MAX_page is 3.
            Last_Viewline = fm8_userbetsu_list.Disp_rireki_item_list_array.Length;
            MAX_page       = Last_Viewline / Lcount_par_page;
            if(Last_Viewline % Lcount_par_page > 0)
            {
                MAX_page++;
            }
            View_p     = 0;
            CurPage    = 1;
        }

        /// <summary>
        /// With MAX_page 3, the calls after pages 1 and 2 return true; after page 3, CurPage
        /// becomes 4 and the call returns false. View_p is set to 15*(CurPage-1), for example 15 on
        /// page 2.
        /// </summary>
        private bool   next_page_if()
        {
            bool         ret;
            CurPage++;
            if(CurPage > MAX_page)
            {
                ret = false;
            }
            else
            {
                View_p     = Lcount_par_page * (CurPage-1);
                ret        = true;
            }
            return ret;
        }

        private string edit_today()
        {
            string     ret;
            DateTime   dt = DateTime.Now;
            // Zero-padded year/month/day separated by slashes.
            ret = dt.Year.ToString("D4") + "/" + dt.Month.ToString("D2") + "/" + dt.Day.ToString("D2");
            return ret;
        }

        private string edit_excel()
        {
            ref_filename    = fm1.Class_property.get_SUB_TEMPLATE_IKKASU_FILE();
            cur_excel_file  = edit_base_filename();
            // The template overwrites any existing file at the target path, so a page that is made
            // again replaces the earlier file.
            System.IO.File.Copy(ref_filename,cur_excel_file,true);

            ClosedXML.Excel.XLWorkbook   wb;
            ClosedXML.Excel.IXLWorksheet ws;
            int                          sheet_num = 1;

            wb        = new ClosedXML.Excel.XLWorkbook(cur_excel_file);
            ws        = wb.Worksheet(sheet_num);

            string    ref_cell;
            string     camma_str;
            ///ページ　以下は固定　通しページで...
            camma_str   = CurPage.ToString()+"/"+MAX_page.ToString();
            // Page text is CurPage/MAX_page, for example 2/3; it is written again at O35.
            ws.Cell("I1").SetValue(camma_str);
            ///個人会社 
            ws.Cell("L1").Value =  fm8_userbetsu_list.My_item.mydata[6];
            ///本日日付
	        ws.Cell("L2").Value =  today+" 発行";
            ///含む納品日
            ws.Cell("A3").Value = fm8_userbetsu_list.get_From_to_date() ;
            ws.Cell("A4").Value = fm8_userbetsu_list.User_item.usermsg1;
            ws.Cell("A5").Value = fm8_userbetsu_list.User_item.usermsg2;
            ws.Cell("A6").Value = fm8_userbetsu_list.User_item.usermsg3;
            ws.Cell("A7").Value = fm8_userbetsu_list.User_item.usermsg4;
            ws.Cell("A8").Value = fm8_userbetsu_list.User_item.userMailaddr5;
            ///自分の部署／責任者
            ws.Cell("K4").Value = fm8_userbetsu_list.My_item.mydata[1];
            ws.Cell("K5").Value = fm8_userbetsu_list.My_item.mydata[2];
            ws.Cell("K6").Value = fm8_userbetsu_list.My_item.mydata[3];
            ws.Cell("K7").Value = fm8_userbetsu_list.My_item.mydata[4];
            ws.Cell("K8").Value = fm8_userbetsu_list.My_item.mydata[5];

	        // Each total joins the two tax-rate groups with add_str_str. These are totals for the
	        // whole period, so D10 and D12 show the same values on every page.
	        string  sgoukei     = fm1.add_str_str(fm8_userbetsu_list.rireki_goukei[0],
                                                   fm8_userbetsu_list.rireki_goukei[1]);

            string  ssyouhizei  = fm1.add_str_str( fm8_userbetsu_list.rireki_syouhizei[0],
                                                   fm8_userbetsu_list.rireki_syouhizei[1]);

            string  sgoukei_all = sgoukei;            // 合計は税込み

            // The string "\\" is a single backslash character, placed in front as a currency
            // prefix on the comma-formatted amount.
            camma_str = "\\"+e_camma.apend_comma(sgoukei_all);
            ws.Cell("D10").Value = camma_str;
                    
            camma_str = "\\"+e_camma.apend_comma(ssyouhizei);
            ws.Cell("D12").Value = camma_str;

            ws.Cell("K10").Value = "下記へ振込宜しくお願いします。";
            ws.Cell("K11").Value = fm8_userbetsu_list.My_item.mydata[5];

            // Data rows start at sheet row 15. On the last page the loop stops once View_p reaches
            // Last_Viewline; with 31 rows, page 3 writes only row 15, numbered 31.
            int     ws_line = 15;
            for (int i=0;i < Lcount_par_page;i++)
            {
                if (View_p >= Last_Viewline)
                {
                    break;
                }
                string sws_line = ws_line.ToString();
                ///No
                ref_cell        = "A"+sws_line;
                // The number is the 1-based index across all pages, not within this page.
                ws.Cell(ref_cell).Value = (View_p+1).ToString();
                ///請求書No
                ref_cell        = "B"+sws_line;
                ws.Cell(ref_cell).SetValue(fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].No);
                ///納品日
                ref_cell        = "E"+sws_line;
                // Kingaku_rireki_list_array is indexed with the same View_p, so the two arrays are
                // read row for row in parallel.
                ws.Cell(ref_cell).Value = fm8_userbetsu_list.Disp_rireki_item_list_array[View_p].Nouhinbi;

                ///１３０円
                sgoukei= fm1.add_str_str( fm8_userbetsu_list.Kingaku_rireki_list_array[View_p].Goukei0,
                                          fm8_userbetsu_list.Kingaku_rireki_list_array[View_p].Goukei1);
                ssyouhizei = fm1.add_str_str(fm8_userbetsu_list.Kingaku_rireki_list_array[View_p].Syouhizei0,
                                             fm8_userbetsu_list.Kingaku_rireki_list_array[View_p].Syouhizei1);
                sgoukei_all = sgoukei;

                ref_cell        = "H"+sws_line;
                ws.Cell(ref_cell).Value = "\\"+e_camma.apend_comma(sgoukei_all);

                ///8％
                ref_cell        = "L"+sws_line;
                ws.Cell(ref_cell).Value = "\\"+e_camma.apend_comma(ssyouhizei);
                ws_line++;
                View_p++;
            }

            ///130円
            camma_str = "合計額(税率"+fm1.Class_property.get_SYOUHIZEIRITSU0()+"%)";
            // Per-rate summaries: C31–F33 use element 0 of the period totals and K31–N33 use
            // element 1, each labelled with its rate from the settings.
            ws.Cell("C31").Value = camma_str;
            ws.Cell("C32").Value = "合計金額";
            camma_str = "\\"+ e_camma.apend_comma(fm8_userbetsu_list.rireki_goukei[0]);
            ws.Cell("F32").Value =  camma_str;
            ws.Cell("C33").Value = "税額";
            camma_str = "\\"+e_camma.apend_comma( fm8_userbetsu_list.rireki_syouhizei[0]);
            ws.Cell("F33").Value = camma_str;
            ///8%
            camma_str = "合計額(税率"+fm1.Class_property.get_SYOUHIZEIRITSU1()+"%)";
            ws.Cell("K31").Value = camma_str;
            ws.Cell("K32").Value = "合計金額";
            camma_str = "\\"+e_camma.apend_comma( fm8_userbetsu_list.rireki_goukei[1]);
            ws.Cell("N32").Value = camma_str;
            ws.Cell("K33").Value = "税額";
            camma_str = "\\"+e_camma.apend_comma( fm8_userbetsu_list.rireki_syouhizei[1]);
            ws.Cell("N33").Value = camma_str;
            ///請求書No
            camma_str = "請求書No ";
            // The invoice number comes from the file name: the text before the first dot, with
            // "RIREKI_IKKATSU" removed.
            string  seikyuusho_no = System.IO.Path.GetFileName(cur_excel_file);
            seikyuusho_no = seikyuusho_no.Split('.')[0].Replace("RIREKI_IKKATSU","");
            camma_str += seikyuusho_no;
            ws.Cell("A35").Value   = camma_str;
            ///ページ
            camma_str   = CurPage.ToString()+"/"+MAX_page.ToString();
            ws.Cell("O35").SetValue(camma_str);

            // Saves over the copied template at the same path.
            wb.SaveAs(cur_excel_file);
            wb.Dispose();
            return cur_excel_file;
        }

        private string  edit_base_filename()
        {
            string    ret;
            string    cur_dt;
            // The output folder is created if it is missing.
            ret    = fm1.Class_property.get_RIREKI_IKKATSU_FOLDER();
            if(System.IO.Directory.Exists(ret) == false)
            {
                 System.IO.Directory.CreateDirectory(ret);
            }
            // The name is folder, configured name, from-date, "U" plus user code, "M" plus own
            // code, "Q" plus total pages and "P" plus current page, with .xlsx added; page 2 of 3
            // ends in Q3P2.xlsx, so each page gets its own file.
            ret    = ret +"\\"+fm1.Class_property.get_RIREKI_IKKATSU_NAME();
            cur_dt = fm8_userbetsu_list.get_from_yyyymmdd();
            ret += cur_dt;
            ret = ret + "U"+ fm8_userbetsu_list.User_item.usercode;
            string myfilecode = fm1.size_adjust(fm8_userbetsu_list.My_item.codeno, 
                                                fm1.Class_property.get_Size_My_filE_code());
            // If the padded code converts to 0, "000" is used in its place.
            if (new Class_Cv_int_from_stR(myfilecode).d_int   == 0)
            {
                myfilecode = "000";
            }
            ret = ret + "M" + myfilecode;
            /// 全ページ数
            ret = ret + "Q" + this.MAX_page.ToString();
            ///　現ページ数
            ret = ret + "P" + this.CurPage.ToString();
            ret += ".xlsx";
            return ret;
        }
    }
}
