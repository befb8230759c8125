/*
 * Drives creating and printing the documents for the current job number, and holds the date,
 * message and number helpers that flow uses. Creating starts at button_SAKUSEI_Click, which
 * snapshots the per-kind output switches from Class_property into Excel_pdf_use_tbl.
 * go_SAKUSEI_proc then validates the number and the line items and opens Form6_Set_to_exceL with
 * this Form1; the public edit_excel_pdf advances cur_step while it rebuilds the page, converts to
 * Excel/PDF and writes a history entry. file_download, through extract_fiename, sets the shared
 * cur_excel_* and cur_pdf_* paths, and each print handler reads them to queue its kind's files.
 * Jobmode selects which date object and which Msg_item_arry slot the helpers read and write.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Invoice_controll_system
{
    public partial class Form1 : Form
    {

 //===================================================        
 



 //==============   作成処理          ==============               
        private void button_SAKUSEI_Click(object sender, EventArgs e)
        {
            // The button is painted red and Update forces the repaint before the synchronous work
            // below. Both early returns in go_SAKUSEI_proc set it back to white; on the success
            // path it stays red until the end of edit_excel_pdf.
            button_SAKUSEI.BackColor = Color.Red;
            this.Update();

            // Each kind has two switches: the *_use getter for the original and the USE_EXCEL_*1
            // getter for the HIKAE copy. The print handlers read the same USE_EXCEL_*1 getters
            // directly. edit_excel_pdf passes this table to Convert_ToExcel_Pdf.
            Excel_pdf_use_tbl = new Excel_pdf_use_tbL
            {
                Nouhinsyo_use = Class_property.get_Nouhinsyo_use(),
                Seikyuusyo_use = Class_property.get_Seikyuusyo_use(),
                Mitsumorisyo_use = Class_property.get_Mitsumorisyo_use(),
                Ryousyuusyo_use = Class_property.get_Ryousyuusyo_use(),
                Ukesyo_use = Class_property.get_Ukesyo_use(),
                Nouhinsyo_HIKAE_use = Class_property.get_USE_EXCEL_N1(),
                Seikyuusyo_HIKAE_use = Class_property.get_USE_EXCEL_S1(),
                Mitsumorisyo_HIKAE_use = Class_property.get_USE_EXCEL_M1(),
                Ryousyuusyo_HIKAE_use = Class_property.get_USE_EXCEL_R1(),
                Ukesyo_HIKAE_use = Class_property.get_USE_EXCEL_U1()
            };
            go_SAKUSEI_proc();
        }
        private void go_SAKUSEI_proc()
        {
            string st_msg = "";
            try
            {
                // size_adjust left-pads with '0' to get_No_code_size characters, or keeps only the
                // rightmost characters when the text is longer. For example, size 6 turns "42"
                // into "000042" and "1234567" into "234567". Any exception clears the box, which
                // then fails the check below.
                textBox_No_code.Text = size_adjust(textBox_No_code.Text, Class_property.get_No_code_size());
            }catch{ textBox_No_code.Text = string.Empty;}

            // Cv_number returns 0 for empty, non-numeric or overflowing text, so those inputs are
            // rejected here along with zero and negative values. The error dialog shows the
            // accepted range and the method returns with the button reset.
            if (Cv_number(textBox_No_code.Text)<1)
            {
                st_msg = "伝票Noが異常です！　　";
                st_msg += "(伝票No=000001 ～ 999999)";
                new Class_Err_dialoG(st_msg, "作成不可能");
                button_SAKUSEI.BackColor = Color.White;
                return;
            }

            // An empty date for the current Jobmode is filled with today's date before anything is
            // built. For a Jobmode outside the five known modes, get_yyyy_curmode gives "" and
            // set_today_curmode changes nothing.
            if (get_yyyy_curmode() == "") { set_today_curmode(); }
            // ★ T,P 整合性チェック
            int cv = check_integrity();
            // A nonzero result means some Str_P lines have no Str_T line after them. The user may
            // continue or abort, and aborting restores the button colour.
            if (cv> 0)
            {
                  st_msg = "消費税計算の対象外の商品が有ります！\n\n";
                  st_msg += "処理を継続しますか？　";
                 if (MessageBox.Show(st_msg, "内容確認", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    button_SAKUSEI.BackColor = Color.White;
                    return;
                } ;
            }
            // cur_step starts at 0 here. edit_excel_pdf then moves it through 1 to 5 and finally
            // 99, so it records how far the last run got.
            cur_step = 0;
            // The form gets this Form1 and is shown modeless, so go_SAKUSEI_proc returns at once
            // while the form is still open.
            Form fm = new Form6_Set_to_exceL(this)
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            fm.Show();
        }

        /// <summary>
        /// Rebuilds Line_item_tbl from the grid, then walks it in order: each Str_P line adds one
        /// to sw and each Str_T line resets sw to 0. Lines with any other attribute leave sw
        /// unchanged. The result is 1 only when at least one Str_P line follows the last Str_T
        /// line. For example, P,T,P ends with sw=1 and returns 1, while P,P,T ends with sw=0 and
        /// returns 0; an empty table returns 0.
        /// </summary>
        private int check_integrity()
        {
            edit_Line_item_tbl_from_view();
            int cnt = Line_item_tbl.Length;
            int sw = 0;
            for (int ii = 0; ii < cnt; ii++)
            {
                if (Line_item_tbl[ii].str_Para == Attri_str.Str_P) { sw++; }
                else if (Line_item_tbl[ii].str_Para == Attri_str.Str_T) { sw = 0; }
            }
            if (sw > 0) { sw = 1; return sw; }
            return 0;
        }

        public void edit_excel_pdf()
        {
            // Step values are 1 on entry, 2 once the page view is built, 3 after the product file
            // is reloaded, 4 after conversion returns, 5 after the history write, and 99 at the
            // end. If edit_Cyouhyou_pagE_View returns false, the method jumps from 1 to 99,
            // creates nothing and shows no completion message.
            cur_step = 1;
            string strmsg;
            bool created = false;
            if (edit_Cyouhyou_pagE_View() == true)
            {
                cur_step = 2;
                // The path returned from vpage becomes cur_productfilename. file_download reloads
                // that file, and through extract_fiename it recomputes every cur_excel_* and
                // cur_pdf_* path that the conversion and the print buttons use.
                cur_productfilename = Class_Product_item.set_string_from_page(vpage,true);
                // 影武者pageを元ファイルに書き込む。
                file_download(cur_productfilename);

                cur_step = 3;
                Class_ToExcel prnt = new Class_ToExcel(this);
                // created becomes true only when Convert_ToExcel_Pdf returns true. The call takes
                // the number and last line number from Class_Product_item, the enable table
                // snapshotted at click time and the product file path.
                created = prnt.Convert_ToExcel_Pdf(Class_Product_item.str_No, Excel_pdf_use_tbl, cur_productfilename, Class_Product_item.str_Last_lineno);
               
                cur_step = 4;

                // The history entry carries the five header dates from vpage, totals and taxes at
                // indexes 0 and 1, and get_cur_dispMycode. It is written with true, whereas every
                // print handler writes with false. It is written whether or not the conversion
                // succeeded.
                Class_Rirekifile_controlL.Rireki_iteM rireki = new Class_Rirekifile_controlL.Rireki_iteM
                {
                    Mitsumoribi = vpage.Header.mitsumoritime,
                    Ukebi = vpage.Header.ukesyotime,
                    Nouhinbi = vpage.Header.nouhintime,
                    Seikyuubi = vpage.Header.seikyuutime,
                    Ryousyuubi = vpage.Header.ryousyuutime,
                    Goukei0 = str_productgoukei[0],
                    Syouhizei0 = str_productsyouhizei[0],
                    Goukei1 = str_productgoukei[1],
                    Syouhizei1 = str_productsyouhizei[1],
                    Ik_my_p = get_cur_dispMycode()
                };
                Class_Rirekifile_controll.entory_cur_rireki(cur_productfilename, rireki, true);

                cur_step = 5;
            }

            // The timed message and the log line appear only after a successful conversion. The
            // "No=" label is always taken from cur_excel_N0name, whatever Jobmode is.
            if (created)
            {
                strmsg = extract_No(cur_excel_N0name) + " EXCEL,PDF 作成";
                Form fm = new Form_MSG_Timer("EXCEL、PDF   作成終了",250);
                fm.Show();

                Listbox_log_controll.q_Listbox_and_Log(strmsg);
            }

            cur_step = 99;
            // This reset runs on both the success and the failure path, which returns the button
            // to white after any run that reached this method.
            button_SAKUSEI.BackColor = Color.White;
        }
  //==============   プリント処理          ==============  
        private void button_M_Print_Click(object sender, EventArgs e)
        {
            // All five print handlers follow this pattern. The original (0) Excel file must exist.
            // If the USE_EXCEL_*1 switch is on, the copy (1) must exist as well. The original is
            // queued before the copy is checked, so a missing copy still prints the original,
            // shows the printed message and logs. It then shows an error and returns without
            // writing the print flag to the history.
            bool cp_jobsw = true;
            string errmsg = "";
            if (File.Exists(cur_excel_M0name))
            {
                // The red colour marks a print in progress. button_M_Print_color_if later sets it
                // back to white, and only if it is still red.
                button_M_Print.BackColor = Color.Red;
                button_M_Print.Update();
                timer2_start(250);
                string sno = extract_No(cur_excel_M0name);
                Class_Printjob.print_q(Class_PrintjoB.PrinttypE.Type_MitsumorisyO, cur_excel_M0name);
                if (Class_property.get_USE_EXCEL_M1() == true)
                {
                    if (File.Exists(cur_excel_M1name))
                    {
                        Class_Printjob.print_q(Class_PrintjoB.PrinttypE.Type_MitsumorisyO, cur_excel_M1name);
                    }
                    else { errmsg = "見積書(控)のexcelファイルがありません!!"; 
                        cp_jobsw = false;
                    }
                }

                // The timed confirmation and the log entry use the number parsed from the original
                // file path by extract_No.
                Form fm = new Form_MSG_Timer("見積書を印刷しました。", 1000);
                fm.Show();

                string tmpstr = "見積書印刷　" + sno;
                Listbox_log_controll.q_Listbox_and_Log(tmpstr);
            }
            else
            {
                errmsg = "見積書のexcelファイルがありません!!";   
                cp_jobsw = false;
            }

            if (!cp_jobsw)
            {
                new Class_Err_dialoG(errmsg, "エラー");
                return;
            }

            // This entry sets only Mprint_c to "1" and is written with false. It is reached only
            // when every required file existed.
            Class_Rirekifile_controlL.Rireki_iteM rireki = new Class_Rirekifile_controlL.Rireki_iteM
            {
                Mprint_c = "1"
            };
            Class_Rirekifile_controll.entory_cur_rireki(cur_productfilename, rireki, false);
        }

        /// <summary>
        /// Each *_color_if helper restores white only from red, so a button whose colour was
        /// changed some other way is left alone.
        /// </summary>
        private void button_M_Print_color_if()
        {
            if (button_M_Print.BackColor == Color.Red) { button_M_Print.BackColor = Color.White;}
        }
        
        /// <summary>
        /// Same flow as the M handler for the U files. Here the error text is chosen after the
        /// checks, so a missing original and a missing copy both show the same message.
        /// </summary>
        private void button_U_Print_Click(object sender, EventArgs e)
        {
            bool cp_jobsw = true;
            string errmsg;
            if (File.Exists(cur_excel_U0name))
            {
                button_U_Print.BackColor = Color.Red;
                button_U_Print.Update();
                timer2_start(250);

                string sno = extract_No(cur_excel_U0name);
                Class_Printjob.print_q(Class_PrintjoB.PrinttypE.Type_UkesyO, cur_excel_U0name);
                if (Class_property.get_USE_EXCEL_U1() == true)
                {
                    if (File.Exists(cur_excel_U1name))
                    {
                        Class_Printjob.print_q(Class_PrintjoB.PrinttypE.Type_UkesyO, cur_excel_U1name);
                    }
                    else { cp_jobsw = false; }
                }
                Form fm = new Form_MSG_Timer("注文請書を印刷しました。", 1000);
                fm.Show();

                string tmpstr = "注文請書印刷　" + sno;
                Listbox_log_controll.q_Listbox_and_Log(tmpstr);
            }
            else { cp_jobsw = false; }

            if (!cp_jobsw) {
                errmsg = "注文請書のexcelファイルがありません!!";
                new Class_Err_dialoG(errmsg, "エラー");
                return;
            }

            Class_Rirekifile_controlL.Rireki_iteM rireki = new Class_Rirekifile_controlL.Rireki_iteM
            {
                Uprint_c = "1"
            };
            Class_Rirekifile_controll.entory_cur_rireki(cur_productfilename, rireki, false);
        }

        private void button_U_Print_color_if()
        {
            if (button_U_Print.BackColor == Color.Red) { button_U_Print.BackColor = Color.White; }
        }

        /// <summary>
        /// Same flow for the N files, with a single error message for either missing file. A
        /// successful run writes Nprint_c = "1" to the history.
        /// </summary>
        private void button_N_Print_Click(object sender, EventArgs e)
        {
            bool cp_jobsw = true;
            string errmsg;
            if (File.Exists(cur_excel_N0name))
            {
                button_N_Print.BackColor = Color.Red;
                button_N_Print.Update();
                timer2_start(250);

                string sno = extract_No(cur_excel_N0name);
                Class_Printjob.print_q(Class_PrintjoB.PrinttypE.Type_NouhinsyO, cur_excel_N0name);
                if (Class_property.get_USE_EXCEL_N1() == true)
                {
                    if (File.Exists(cur_excel_N1name))
                    {
                        Class_Printjob.print_q(Class_PrintjoB.PrinttypE.Type_NouhinsyO, cur_excel_N1name);
                    }
                    else { cp_jobsw = false; }
                }
                Form fm = new Form_MSG_Timer("納品書を印刷しました。",1000);
                fm.Show();

                string tmpstr = "納品書印刷　" + sno;
                Listbox_log_controll.q_Listbox_and_Log(tmpstr);
            }
            else { cp_jobsw = false; }

            if (!cp_jobsw) {
                errmsg = "納品書のexcelファイルがありません!!";
                new Class_Err_dialoG(errmsg, "エラー");
                return;
            }

            Class_Rirekifile_controlL.Rireki_iteM rireki = new Class_Rirekifile_controlL.Rireki_iteM
            {
                Nprint_c = "1"
            };
            Class_Rirekifile_controll.entory_cur_rireki(cur_productfilename, rireki, false);
        }

        private void button_N_Print_color_if()
        {
            if (button_N_Print.BackColor == Color.Red) { button_N_Print.BackColor = Color.White; }
        }

        /// <summary>
        /// Same flow for the S files. A successful run records Sprint_c = "1".
        /// </summary>
        private void button_S_Print_Click(object sender, EventArgs e)
        {
            bool cp_jobsw = true;
            string errmsg;
            if (File.Exists(cur_excel_S0name))
            {
                button_S_Print.BackColor = Color.Red;
                button_S_Print.Update();
                timer2_start(250);
                string sno = extract_No(cur_excel_S0name);
                Class_Printjob.print_q(Class_PrintjoB.PrinttypE.Type_SeikyuusyO, cur_excel_S0name);
                if (Class_property.get_USE_EXCEL_S1() == true)
                {
                    if (File.Exists(cur_excel_S1name))
                    {
                        Class_Printjob.print_q(Class_PrintjoB.PrinttypE.Type_SeikyuusyO, cur_excel_S1name);
                    }
                    else { cp_jobsw = false; }
                }

                Form fm = new Form_MSG_Timer("請求書を印刷しました。", 1000);
                fm.Show();

                string tmpstr = "請求書印刷　" + sno;
                Listbox_log_controll.q_Listbox_and_Log(tmpstr);
            }
            else { cp_jobsw = false; }

            if (!cp_jobsw) {
                errmsg = "請求書のexcelファイルがありません!!";
                new Class_Err_dialoG(errmsg, "エラー");
                return;
            }
            Class_Rirekifile_controlL.Rireki_iteM rireki = new Class_Rirekifile_controlL.Rireki_iteM
            {
                Sprint_c = "1"
            };
            Class_Rirekifile_controll.entory_cur_rireki(cur_productfilename, rireki, false);
        }

        private void button_S_Print_color_if()
        {
            if (button_S_Print.BackColor == Color.Red) { button_S_Print.BackColor = Color.White; }
        }

        /// <summary>
        /// Same flow for the R files. A successful run records Rprint_c = "1".
        /// </summary>
        private void button_R_print_Click(object sender, EventArgs e)
        {
            bool cp_jobsw = true;
            string errmsg;
            if (File.Exists(cur_excel_R0name))
            {
                button_R_Print.BackColor = Color.Red;
                button_R_Print.Update();
                timer2_start(250);
                string sno = extract_No(cur_excel_R0name);
                Class_Printjob.print_q(Class_PrintjoB.PrinttypE.Type_RyousyuusyO, cur_excel_R0name);
                if (Class_property.get_USE_EXCEL_R1() == true)
                {
                    if (File.Exists(cur_excel_R1name))
                    {
                        Class_Printjob.print_q(Class_PrintjoB.PrinttypE.Type_RyousyuusyO, cur_excel_R1name);
                    }
                    else { cp_jobsw = false; }
                }
                Form fm = new Form_MSG_Timer("領収書を印刷しました。", 1000);
                fm.Show();

                string tmpstr = "領収書印刷　" + sno;
                Listbox_log_controll.q_Listbox_and_Log(tmpstr);
            }
            else { cp_jobsw = false; }

            if (!cp_jobsw) {
                errmsg = "領収書のexcelファイルがありません!!";
                new Class_Err_dialoG(errmsg, "エラー");
                return;
            }

            Class_Rirekifile_controlL.Rireki_iteM rireki = new Class_Rirekifile_controlL.Rireki_iteM
            {
                Rprint_c = "1"
            };
            Class_Rirekifile_controll.entory_cur_rireki(cur_productfilename, rireki, false);
        }

        private void button_R_Print_color_if()
        {
            if (button_R_Print.BackColor == Color.Red) { button_R_Print.BackColor = Color.White; }
        }

        /// <summary>
        /// Returns the codetime of the date object that belongs to the current Jobmode, or "" for
        /// any other mode. go_SAKUSEI_proc uses an empty result to decide whether today's date must
        /// be filled in.
        /// </summary>
        public string get_yyyy_curmode()
        {
            string str_yyyy;

            if (Jobmode == JobmodE.Mistumorisyo_mode)
            {
                str_yyyy = My_date_Mitsumori.codetime;
            }
            else if (Jobmode == JobmodE.Nouhinsyo_mode)
            {
                str_yyyy = My_date_Nouhin.codetime;
            }
            else if (Jobmode == JobmodE.Seikyuusyo_mode)
            {
                str_yyyy = My_date_Seikyuu.codetime;
            }
            else if (Jobmode == JobmodE.Ryousyuusyo_mode)
            {
                str_yyyy = My_date_Ryousyuu.codetime;
            }
            else if (Jobmode == JobmodE.Ukesyo_mode)
            {
                str_yyyy = My_date_Ukesyo.codetime;
            }
            else { str_yyyy = ""; }
            return str_yyyy;
        }
        /// <summary>
        /// Each branch calls the matching set_*_today helper. That helper gives load_time_* to a
        /// Form_CalendeR3 as its callback and calls get_today without ever showing the form. The
        /// branch then reads back the resulting codetime. Any other Jobmode returns "".
        /// </summary>
        private string set_today_curmode()
        {
            string ss = "";
            if (Jobmode == Form1.JobmodE.Mistumorisyo_mode)
            {
                set_mitsumoribi_today();
                ss= My_date_Mitsumori.codetime;
            }
            else if (Jobmode == Form1.JobmodE.Nouhinsyo_mode)
            {
                set_nouhinbi_today();
                ss= My_date_Nouhin.codetime;
            }
            else if (Jobmode == Form1.JobmodE.Seikyuusyo_mode)
            {
                set_seikyuubi_today();
                ss= My_date_Seikyuu.codetime;
            }
            else if (Jobmode == Form1.JobmodE.Ryousyuusyo_mode)
            {
                set_ryousyuubi_today();
                ss= My_date_Ryousyuu.codetime;
            }
            else if (Jobmode == Form1.JobmodE.Ukesyo_mode)
            {
                set_ukebi_today();
                ss = My_date_Ukesyo.codetime;
            }
            return ss;
        }

        /// <summary>
        /// Every Jobmode value not matched by the first four tests, including unexpected ones, gets
        /// the last label.
        /// </summary>
        public string get_cyouhyouname_curmode()
        {
            string str_chohyou;

            if (Jobmode == JobmodE.Mistumorisyo_mode)
            {
                str_chohyou = "見積書";
            }
            else if (Jobmode == JobmodE.Nouhinsyo_mode)
            {
                str_chohyou = "納品書"; 
            }
            else if (Jobmode == JobmodE.Seikyuusyo_mode)
            {
                str_chohyou = "請求書";
            }
            else if (Jobmode == JobmodE.Ryousyuusyo_mode)
            {
                str_chohyou = "領収書";
            }

            else  str_chohyou = "註文請書";
            return str_chohyou;
        }

        //==============   見積日          ==============        

        public void disp_Mitsumoribi()
        {
            // disptime is the display form of the date, while codetime is the value the create
            // flow checks. load_time_Mitsumoribi sets both through load_My_datE.
            textBox_Mitsumoribi.Text = My_date_Mitsumori.disptime;
        }

        /// <summary>
        /// The Func&lt;string,int&gt; signature lets Form_CalendeR3 call this method back with the
        /// chosen date string. It stores the value, refreshes the text box and always returns 0.
        /// </summary>
        public int load_time_Mitsumoribi(string sstr)
        {
            My_date_Mitsumori.load_My_datE(sstr);
            disp_Mitsumoribi();
            return 0;
        }

        public string get_disp_Mitsumoribi()
        {
            return textBox_Mitsumoribi.Text;
        }

        //見積日カーソル位置作業

        private void textBox_Mitsumoribi_MouseDown(object sender, MouseEventArgs e)
        {
            // A left click calls get_today on a calendar that is never shown, while any other
            // button opens the calendar. Either way focus moves to textBox_Focus so the date box
            // does not keep the caret. A new calendar form is created on every click.
            textBox_Mitsumoribi.ShortcutsEnabled = false;   // ★ Ctrl+V などにより 画面崩れするのを 防止する！
            Func<string, int> ffn = load_time_Mitsumoribi;
            Form fm = new Form_CalendeR3(ffn);
            if (e.Button == MouseButtons.Left)
            {
                ((Form_CalendeR3)fm).get_today();
            }
            else
            {
                fm.Show();
            }
            textBox_Focus.Focus();
        }
        private void set_mitsumoribi_today()
        {
            Func<string, int> ffn = load_time_Mitsumoribi;
            Form fm = new Form_CalendeR3(ffn);
            ((Form_CalendeR3)fm).get_today();
        }

        //==============   受注日          ==============        

        public void disp_Ukebi()
        {
            textBox_Ukebi.Text = My_date_Ukesyo.disptime;
        }

        /// <summary>
        /// Callback for the Ukebi calendar: it loads My_date_Ukesyo and redisplays it, and it
        /// always returns 0.
        /// </summary>
        public int load_time_Ukebi(string sstr)
        {
            My_date_Ukesyo.load_My_datE(sstr);
            disp_Ukebi();
            return 0;
        }

        public string get_disp_Ukebi()
        {
            return textBox_Ukebi.Text;
        }

        //受注日カーソル位置作業

        private void textBox_Ukebi_MouseDown(object sender, MouseEventArgs e)
        {
            // Same click rule as the Mitsumoribi box: a left click gives today, any other button
            // opens the calendar.
            textBox_Ukebi.ShortcutsEnabled = false;   // ★ Ctrl+V などにより 画面崩れするのを 防止する！
            Func<string, int> ffn = load_time_Ukebi;
            Form fm = new Form_CalendeR3(ffn);
            if (e.Button == MouseButtons.Left)
            {
                ((Form_CalendeR3)fm).get_today();
            }
            else
            {
                fm.Show();
            }
            textBox_Focus.Focus();
        }
        private void set_ukebi_today()
        {
            Func<string, int> ffn = load_time_Ukebi;
            Form fm = new Form_CalendeR3(ffn);
            ((Form_CalendeR3)fm).get_today();
        }

        //==============   納品日          ==============        

        public void disp_Nouhinbi()
        {
            textBox_Nouhinbi.Text = My_date_Nouhin.disptime;
        }

        /// <summary>
        /// Callback for the Nouhinbi calendar: it loads My_date_Nouhin and redisplays it.
        /// </summary>
        public int load_time_Nouhinbi(string sstr)
        {
            My_date_Nouhin.load_My_datE(sstr);
            disp_Nouhinbi();
            return 0;
        }

        public string get_disp_Nouhinbi()
        {
            return textBox_Nouhinbi.Text;

        }

        //納品日カーソル位置作業

        private void textBox_Nouhinbi_MouseDown(object sender, MouseEventArgs e)
        {
            // Same left-click and other-button rule, applied to My_date_Nouhin.
            textBox_Nouhinbi.ShortcutsEnabled = false;   // ★ Ctrl+V などにより 画面崩れするのを 防止する！
            Func<string, int> ffn = load_time_Nouhinbi;
            Form fm = new Form_CalendeR3(ffn);
            if (e.Button == MouseButtons.Left)
            {
                ((Form_CalendeR3)fm).get_today();
            }
            else
            {
                fm.Show();
            }
            textBox_Focus.Focus();
        }
        private void set_nouhinbi_today()
        {
            Func<string, int> ffn = load_time_Nouhinbi;
            Form fm = new Form_CalendeR3(ffn);
            ((Form_CalendeR3)fm).get_today();
        }
//==============   請求日          ==============        

        public void disp_Seikyuubi()
        {
            textBox_Seikyuubi.Text = My_date_Seikyuu.disptime;
        }

        /// <summary>
        /// Callback for the Seikyuubi calendar: it loads My_date_Seikyuu and redisplays it.
        /// </summary>
        public int load_time_Seikyuubi(string sstr)
        {
            My_date_Seikyuu.load_My_datE(sstr);
            disp_Seikyuubi();
            return 0;
        }

        //請求日カーソル位置作業

        private void textBox_Seikyuubi_MouseDown(object sender, MouseEventArgs e)
        {
            // Same left-click and other-button rule, applied to My_date_Seikyuu.
            textBox_Seikyuubi.ShortcutsEnabled = false;   // ★ Ctrl+V などにより 画面崩れするのを 防止する！
            Func<string, int> ffn = load_time_Seikyuubi;
            Form fm = new Form_CalendeR3(ffn);
            if (e.Button == MouseButtons.Left)
            {
                ((Form_CalendeR3)fm).get_today();
            }
            else
            {
                fm.Show();
            }
            textBox_Focus.Focus();
        }
        private void set_seikyuubi_today()
        {
            Func<string, int> ffn = load_time_Seikyuubi;
            Form fm = new Form_CalendeR3(ffn);
            ((Form_CalendeR3)fm).get_today();
        }
//==============   領収日          ==============        
        public void disp_Ryousyuubi()
        {
            textBox_Ryousyuubi.Text = My_date_Ryousyuu.disptime;
        }

        /// <summary>
        /// Callback for the Ryousyuubi calendar: it loads My_date_Ryousyuu and redisplays it.
        /// </summary>
        public int load_time_Ryousyuubi(string sstr)
        {
            My_date_Ryousyuu.load_My_datE(sstr);
            disp_Ryousyuubi();
            return 0;
        }

        //領収日カーソル位置作業

        private void textBox_Ryousyuubi_MouseDown(object sender, MouseEventArgs e)
        {
            // Same left-click and other-button rule, applied to My_date_Ryousyuu.
            textBox_Ryousyuubi.ShortcutsEnabled = false;   // ★ Ctrl+V などにより 画面崩れするのを 防止する！
            Func<string, int> ffn = load_time_Ryousyuubi;
            Form fm = new Form_CalendeR3(ffn);
            if (e.Button == MouseButtons.Left)
            {
                ((Form_CalendeR3)fm).get_today();
            }
            else
            {
                fm.Show();
            }
            textBox_Focus.Focus();
        }
        private void set_ryousyuubi_today()
        {
            Func<string, int> ffn = load_time_Ryousyuubi;
            Form fm = new Form_CalendeR3(ffn);
            ((Form_CalendeR3)fm).get_today();
        }

        //==============   PO Noタブ          ==============        


        public int disp_MSG_1(string sstr)
        {
            // Setting Text raises textBox_MSG1_TextChanged, so a value chosen in the message box
            // is also stored in the current mode's slot of Msg_item_arry.
            textBox_MSG1.Text = sstr;
            return 0;
        }


        //PO Noカーソル位置作業

        private void textBox_MSG1_MouseDown(object sender, MouseEventArgs e)
        {
            textBox_MSG1.ShortcutsEnabled = false;   // ★ Ctrl+V などにより 画面崩れするのを 防止する！
            Func<string, int> ffn = disp_MSG_1;
            go_MSG_box(e, ffn);
        }

        private void textBox_MSG1_TextChanged(object sender, EventArgs e)
        {
            // Msg_item_arry is indexed by the integer value of Jobmode, so each mode keeps its own
            // four messages. The array needs an entry for every Jobmode value in use.
            Msg_item_arry[(int)Jobmode].w_msg1 = textBox_MSG1.Text;
        }

        public int disp_MSG_2(string sstr)
        {
            textBox_MSG2.Text = sstr;
            return 0;
        }
        private void textBox_MSG2_MouseDown(object sender, MouseEventArgs e)
        {
            textBox_MSG2.ShortcutsEnabled = false;   // ★ Ctrl+V などにより 画面崩れするのを 防止する！
            Func<string, int> ffn = disp_MSG_2;
            go_MSG_box(e, ffn);
        }

        private void textBox_MSG2_TextChanged(object sender, EventArgs e)
        {
            Msg_item_arry[(int)Jobmode].w_msg2 = textBox_MSG2.Text;
        }

        /// <summary>
        /// This callback writes textBox_MSG3, and its change handler stores the text as w_msg3.
        /// </summary>
        public int disp_MYkouza(string sstr)
        {
            textBox_MSG3.Text = sstr;
            return 0;
        }


        private void textBox_MYkouza_MouseDown(object sender, MouseEventArgs e)
        {
            textBox_MSG3.ShortcutsEnabled = false;   // ★ Ctrl+V などにより 画面崩れするのを 防止する！
            Func<string, int> ffn = disp_MYkouza;
            go_MSG_box(e, ffn);
        }

        private void textBox_MYkouza_TextChanged(object sender, EventArgs e)
        {
            Msg_item_arry[(int)Jobmode].w_msg3 = textBox_MSG3.Text;
        }

        public int disp_MSG_4(string sstr)
        {
            textBox_MSG4.Text = sstr;
            return 0;
        }


        private void textBox_MSG4_MouseDown(object sender, MouseEventArgs e)
        {
            textBox_MSG4.ShortcutsEnabled = false;   // ★ Ctrl+V などにより 画面崩れするのを 防止する！
            Func<string, int> ffn = disp_MSG_4;
            go_MSG_box(e, ffn);
        }

        private void textBox_MSG4_TextChanged(object sender, EventArgs e)
        {
            Msg_item_arry[(int)Jobmode].w_msg4 = textBox_MSG4.Text;
        }

        /// <summary>
        /// Only a non-left click opens the box. Any visible box is closed first, so these paths
        /// never leave two open at once. The callback passed in decides which text box receives the
        /// chosen text.
        /// </summary>
        private void go_MSG_box(MouseEventArgs e, Func<string, int> ffn)
        { 
            if (e.Button != MouseButtons.Left)
            {
                Form_MSG4_boX_stop_if();
                fm_MSG4 = new Form_MSG4_boX(this, ffn, true);
                fm_MSG4.Show();
            }
        }

        /// <summary>
        /// Opens the box with no callback and false, so it is not tied to any of the four text
        /// boxes.
        /// </summary>
        private void button_Form_MSG4_BOX_Click(object sender, EventArgs e)
        {
            Form_MSG4_boX_stop_if();
            fm_MSG4 = new Form_MSG4_boX(this, null, false);
            fm_MSG4.Show();
        }
        private void Form_MSG4_boX_stop_if()
        {
            // fm_MSG4 must already be assigned before the first call, because Visible is read
            // without a null check.
            if (fm_MSG4.Visible == true)
            {
                fm_MSG4.Close();
            }
        }
  //==============   No          ==============   
        private void textBox_No_code_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through. Any other key is marked handled and is not
            // entered. Text set in code, or by the Form_TenkeY callback, does not go through this
            // filter.
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == '\b'))
            {
                e.Handled = false;
            }
            else e.Handled = true;
        }

        public int set_No(string sstr)
        {
            // The input is normalised with Class_Basic_strcnV(…, true) and then zero-padded to the
            // configured size; an empty result stays empty. The method always returns 1.
            string ss = size_adjust_number(sstr , Class_property.get_No_code_size());
            textBox_No_code.Text = ss;
            return 1;
        }

        private void No_input_job()
        {
            Func<string, int> fn_1 = set_No;
            Form fm = new Form_TenkeY(0, fn_1);
            fm.Show();
        }

        //No カーソル

        private void textBox_No_code_MouseDown(object sender, MouseEventArgs e)
        {
            // A non-left click turns off shortcuts and opens Form_TenkeY with set_No as the
            // callback. A left click just places the caret.
            if (e.Button != MouseButtons.Left)
            {
                textBox_No_code.ShortcutsEnabled = false;

                No_input_job();
            }
        }

        private void dataGridView2_Scroll(object sender, ScrollEventArgs e)
        {
            view_rightview_color();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            textBox_USER3.Visible = false;
        }

        public string extrack_file_from_path(string s_path)
        {
            // Returns the text after the last backslash, for example "d\\e\\f.x" gives "f.x". A
            // path with no backslash is returned whole.
            string[] tmp_spl = s_path.Split('\\');
            int cnt = tmp_spl.Length;
            if (cnt > 0) { return tmp_spl[cnt - 1]; }
            return "";
        }

        /// <summary>
        /// The stem is the file name up to its first '.', so "abc.x" and "abc.y.z" both give "abc".
        /// Every kind letter N, S, M, R and U gets a 0 and a 1 name. Excel names go under
        /// get_PATH_EXCEL, as in "&lt;excel dir&gt;\\abcN0.xlsx", and PDF names go under
        /// get_PATH_PDF. The print handlers and extract_No depend on these fields.
        /// </summary>
        private void extract_fiename(string spath)
        {
            cur_productfilename = spath;             // 見積書固有

            string[] spt = spath.Split('\\');
            string[] spt0 = Path.GetFileName(spath).Split('.');
            string ch_path = Class_property.get_PATH_EXCEL();
            ch_path = ch_path + "\\" + spt0[0];
            cur_excel_N0name = ch_path + "N0.xlsx";
            cur_excel_N1name = ch_path + "N1.xlsx";
            cur_excel_S0name = ch_path + "S0.xlsx";
            cur_excel_S1name = ch_path + "S1.xlsx";
            cur_excel_M0name = ch_path + "M0.xlsx";
            cur_excel_M1name = ch_path + "M1.xlsx";
            cur_excel_R0name = ch_path + "R0.xlsx";
            cur_excel_R1name = ch_path + "R1.xlsx";
            cur_excel_U0name = ch_path + "U0.xlsx";
            cur_excel_U1name = ch_path + "U1.xlsx";

            ch_path = Class_property.get_PATH_PDF();
            ch_path = ch_path + "\\" + spt0[0];
            cur_pdf_M0name = ch_path + "M0.pdf";
            cur_pdf_M1name = ch_path + "M1.pdf";
            cur_pdf_U0name = ch_path + "U0.pdf";
            cur_pdf_U1name = ch_path + "U1.pdf";
            cur_pdf_N0name = ch_path + "N0.pdf";
            cur_pdf_N1name = ch_path + "N1.pdf";
            cur_pdf_S0name = ch_path + "S0.pdf";
            cur_pdf_S1name = ch_path + "S1.pdf";
            cur_pdf_R0name = ch_path + "R0.pdf";
            cur_pdf_R1name = ch_path + "R1.pdf";
        }
        public string extract_No(string spath)
        {
            // Splits on either 'A' or 'B' and returns the second piece, so "xA123Bz" gives
            // "No=123". An 'A' or 'B' earlier in the path, such as in a folder name, changes which
            // piece is taken. A path with neither letter throws IndexOutOfRangeException.
            string[] spt = spath.Split('A','B');
            return "No=" + spt[1];
        }
        public bool file_download(string path)
        {

            // The paths are recomputed before the read, so the cur_excel_* and cur_pdf_* fields
            // follow the new file even when the read fails.
            extract_fiename(path); 
            bool blresult = Class_Product_item.read_from_productfile(path);
            if (blresult == true)
            {
                Class_Product_iteM.Cyouhyou_tbL tmpcy_wk = Class_Product_item.r_cyouhyou_tbl;
                disp_HeadeR_from_tbl(tmpcy_wk.Header, Jobmode);
                disp_User_from_tbl(tmpcy_wk.User_item);
                disp_My_iteM_from_tbl(tmpcy_wk.My_item);
                disp_msg1_msg4(Jobmode);
                // The first grid is filled from index 0 with 15 and the second from index 15 with
                // Cont_disp2. The header, user, own item and message fields are shown only when
                // the read succeeded.
                disp_view_allitem(dataGridView1, 0, 15);
                disp_view_allitem(dataGridView2, 15, Cont_disp2);

            }
            // The page view and the number colour are refreshed even after a failed read. The
            // method's result is just the read result.
            edit_Cyouhyou_pagE_View(); // vpage 位作業
            check_No_color_req();
            return blresult;
        }
        private void textBox_MYNAME_1_TextChanged(object sender, EventArgs e)
        {
            string ss = textBox_MYNAME_1.Text;
            int wsize = textBox_MYNAME_1.Size.Width;
            int lgtx = textBox_MYNAME_1.Text.Length;
            // The text width is estimated as character count times font size in points, then
            // compared with the box width in pixels. For example, width 200 and 25 characters at
            // size 9 gives 225 > 200, so the size drops to 8. Each change event shrinks the font
            // by at most one point and never enlarges it. The cast drops any fractional size, and
            // a new Font is assigned on every change.
            int tsize = (int)textBox_MYNAME_1.Font.Size;
            int wk = lgtx * tsize;

            if (wsize < wk)
            {
                tsize = tsize - 1;
            }
            textBox_MYNAME_1.Font = new Font(textBox_MYNAME_1.Font.FontFamily, tsize);

        }

        private void Form_Maiinte_start()
        {
            Form_Mainte_set();
            fm_maintenance.Show();
        }
        private void Form_Mainte_set()
        {
            Rectangle Pparam;
            Pparam = new Rectangle();
            // The rectangle starts 20 above panel4 and is twice its width and 120 taller. It is
            // handed to Form_MaintenancE, and CenterScreen is set afterwards.
            Pparam.Location = new Point(panel4.Location.X, panel4.Location.Y-20);
            Pparam.Size = new Size(panel4.Width * 2, panel4.Height + 120);  
            fm_maintenance = new Form_MaintenancE(this, Pparam);
            fm_maintenance.StartPosition = FormStartPosition.CenterScreen;  
        }

        private void button_go_Maine_Click(object sender, EventArgs e)
        {
            Form_Maiinte_start();

        }

        //これは　フォームの書き込み用なので、大本に記録するのは月/日

        public string pickup_mmdd(string s_yyyymmdd)
        {
            string s_out = "";
            // Only an 8-character input produces output. For example, "12345678" gives "56/78",
            // and any other length gives "".
            if (s_yyyymmdd.Length == 8)
            {
                s_out = s_yyyymmdd.Substring(4, 2);
                s_out += "/";
                s_out += s_yyyymmdd.Substring(6,2);
            }
            return s_out;
        }

        public string pickup_yymmdd(string s_yyyymmdd)
        {
            // There is no length check, so input shorter than 8 characters throws. For example,
            // "12345678" gives "34/56/78".
            string buf_y= s_yyyymmdd.Substring(2, 2);
            string buf_m = s_yyyymmdd.Substring(4, 2);
            string buf_d = s_yyyymmdd.Substring(6, 2);

            return buf_y +"/"+ buf_m +"/" + buf_d;
        }

        public string cv_to_number(string sstr)
        {        
            Class_Basic_strcnV cvv = new Class_Basic_strcnV(sstr,true);
            return cvv.dstr;
        }
        public int Cv_number(string sstr)
        {
            try
            {
                // Any parse failure returns 0, including null, empty, non-numeric and out-of-range
                // text. Callers therefore cannot tell a bad value from a real 0.
                int ii = int.Parse(sstr);
                return ii;
            }catch { return 0; }
        }

        public string size_adjust_number(string sstr , int ssize)
        {
           // Blank input stays blank instead of becoming a run of fill zeros.
           string wk =  new Class_Basic_strcnV(sstr, true).dstr;
            if (wk !="")
            {
                wk = size_adjust(wk, ssize);
            }

            return wk;
        }

        public string size_adjust(string sstr , int size)
        { 
            return size_adjust_ch(sstr, size, "0");
        }

        public string size_adjust_sp(string sstr , int size)
        {
            return size_adjust_ch(sstr, size, " ");
        }

        private string size_adjust_ch(string sstr, int size , string fill)
        {
            // Input is first normalised with Class_Basic_strcnV(…, false). A longer result keeps
            // its rightmost size characters: "1234567" at size 6 gives "234567". A shorter one is
            // left-padded with fill: "42" at size 6 with "0" gives "000042". Size 0 gives "".
            string wk = new Class_Basic_strcnV(sstr, false).dstr;
            string sout = string.Empty;
            int lng = wk.Length;
            if (lng> size)
            { sout = wk.Substring(lng - size,size);  }
            else if (lng < size)
            {
                int abaa = size - lng;
                for (; abaa > 0;abaa--) { sout = sout + fill; }
                sout = sout + wk;
            }
            else { sout = wk; }
            return sout;
        }

        public string add_str_str(string str0 , string str1)
        {
            int outno=0;
            // An empty string counts as 0 on either side. Non-numeric text makes int.Parse throw,
            // and the exception is not caught here. For example, "" and "5" give "5".
            if (str0 == "") { str0 = "0"; }
            int in0 = int.Parse(str0);
            if (str1 == "") { str1 = "0"; }
            outno = int.Parse(str1);
            return (in0 + outno).ToString();
        }

        public string inseart_slash(string sstr)
        {
            string sout;
            // An 8-character value becomes "1234/56/78" from "12345678"; any other length is
            // returned unchanged.
            if (sstr.Length == 8)
            {
                sout = sstr.Substring(0, 4);
                sout += "/";
                sout += sstr.Substring(4, 2);
                sout += "/";
                sout += sstr.Substring(6, 2);
            }
            else
            { sout = sstr; }
            return sout;
        }

        public void Listbox_log_reset()
        {
            listBox_LOG.Items.Clear();
        }


        public bool Listbox_log_add(string msg)
        {
             // Inserting at index 0 keeps the newest entry at the top. Listbox_log_add_both does
             // this and also appends to the normal log.
             listBox_LOG.Items.Insert(0, msg);
            return true;
        }

        public bool Log_add(string msg)
        {
            Class_log_job.append_log(Class_Log_joB.Log_typE.Normal_log, msg);
            return true;
        }
        public void Listbox_log_add_both(string msg)
        {
            listBox_LOG.Items.Insert(0, msg);
            Class_log_job.append_log(Class_Log_joB.Log_typE.Normal_log, msg);
        }

        private void button_M_Mail_Click(object sender, EventArgs e)
        {
            Mail_send_job();
        }
        public bool Pdf_use_checK()
        { if (Class_property.get_USE_PDF() == false)
            {
                Form fm;
                fm=new Form_Errmsg_boX("PDFファイルは作成されない設定になっています。\n\n"+ "[自己設定項目」画面を御覧下さい。", "操作エラー",Color.SteelBlue);
                fm.ShowDialog();
                return false;
            } return true;
        }
        private void Mail_send_job()
        {
            if (!Pdf_use_checK()) { return; }
            Form fm = new Form7_Mail_send_boX(this)
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            fm.Show();

        }


        private void button6_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button starts the CALC.exe process.
            System.Diagnostics.Process pp = System.Diagnostics.Process.Start("CALC.exe"); ;
        }
    

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Only rebuilds Line_item_tbl from the grid, the same step that check_integrity
            // performs first.
            edit_Line_item_tbl_from_view();
        }

        private void button7_debug_Click(object sender, EventArgs e)
        {
            // Clears all message and own-item displays, then redisplays the stored messages for
            // the current Jobmode.
            clr_all_MSG();
            clr_disp_MY();
            disp_msg1_msg4(Jobmode);
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Opens the form started by go_Form8.
            go_Form8();
        }
    }
}
