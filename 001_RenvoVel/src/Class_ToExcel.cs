/*
 * Builds Excel workbooks, and optionally PDFs, for up to five kinds of business forms from one
 * product CSV. Convert_ToExcel_Pdf takes ids from the CSV file name and loads a reference CSV that
 * maps each data field to a cell for each form kind. It then loads the product file into header
 * arrays and line items. For each requested form whose raw header date differs from c_str_nontime,
 * it copies a template sized to one, two or three sheets, fills it through dataset_to_excel, and
 * can convert it to PDF. Load_ref_file and Load_product_file fill the private fields that
 * dataset_to_excel reads, so they must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using ClosedXML.Excel;
using System.IO;

namespace Invoice_controll_system
{
    public class Class_ToExcel
    {
        private Form1 fm1;

        /// <summary>
        /// rstrrrH is the first product row, reallocated on load to the row length plus one. rstrU
        /// takes at most seven fields of the second row, and rstrM at most nine of the third.
        /// </summary>
        public string[] rstrrrH = new string[31];
        public string[] rstrU = new string[7];
        public string[] rstrM = new string[9];
        /// <summary>
        /// Raw header fields 2 to 6, saved before date formatting; each one decides whether its
        /// form is produced.
        /// </summary>
        private string[] check_H = new string[32];

        private Ref_paraM[] ref_param_arry;

        /// <summary>
        /// Set from the first column of the ref row labelled Page, minus one; dataset_to_excel
        /// fills header cells from that many leading ref rows.
        /// </summary>
        private int offset_page_p;
        /// <summary>
        /// offset_line_ref_p is the ref-array index of the first line-item column, taken from the
        /// first column of the PL row. start_lineno comes from that row's fourth column and is
        /// added to each line's in-sheet number to get a spreadsheet row.
        /// </summary>
        private int offset_line_ref_p;
        private int start_lineno;

        /// <summary>
        /// Sums of product header fields 7+9 and 8+10 respectively, computed by fm1.add_str_str.
        /// </summary>
        private string w_goukei_t;
        private string w_syouhizei_t;

        private Line_iteM_2[] Line_item_tbl_2;

        public Class_ToExcel(Form1 sfm1)
        {
            fm1 = sfm1;
        }
        public bool Convert_ToExcel_Pdf(string nouhinsyono, Form1.Excel_pdf_use_tbL use_tbl, string spath, string last_seq)
        {
            // The file name without its extension is split on the letters A to E. For example, a
            // name of 0A12B34C56 gives astr[1] = 12, astr[2] = 34 and astr[3] = 56. astr[1] and
            // astr[2] identify old outputs and the log text, and astr[3] is passed on to the stamp
            // job.
            string[] ss0 = spath.Split('\\');
            string[] ss2 = ss0[ss0.Length - 1].Split('.');
            string[] astr = ss2[0].Split(new char[] { 'A', 'B', 'C', 'D', 'E' });

            int str_index = 5;
            // Index 4 or 5 is picked by the base-year setting, so the name must have at least that
            // many letter-separated segments, or the Substring call throws.
            if (fm1.Class_property.get_cur_Kijyun_yyyY() == Class_PropertY.Kijyun_yyyY.KIJYUN_NOUHIN_YYYY)
            {
                str_index = 4;  //納品基準    
            }
            else
            {
                str_index = 5;  //検収基準    
            }

            string ssyear = astr[str_index].Substring(0, 4);
            string mystr = "No." + astr[1] + "  User." + astr[2] + "  ";

            string s_folder = fm1.Class_property.get_PATH_EXCEL();
            string p_folder = fm1.Class_property.get_PATH_PDF();
            if (!Directory.Exists(s_folder))
                Directory.CreateDirectory(s_folder);
            if (!Directory.Exists(p_folder))
                Directory.CreateDirectory(p_folder);

            // Earlier outputs with the same two ids are removed from both folders before new ones
            // are written.
            fm1.Class_Product_item.samefile_delete_if(s_folder, astr[1], astr[2]);
            fm1.Class_Product_item.samefile_delete_if(p_folder, astr[1], astr[2]);

            // The base name gets a letter plus 0 or 1 appended below: 0 is the main file, and 1 is
            // the copy that dataset_to_excel marks with "(控)".
            s_folder = s_folder + "\\" + ss2[0];
            p_folder = p_folder + "\\" + ss2[0];

            bool sNouhinsyono = fm1.Class_property.get_USE_NOUHINSYO_DATE();


            int sheetcnt = get_Sheet_cnt(last_seq);

            // && short-circuits, so the product file is read only when the ref file loaded.
            bool loaded = Load_ref_file(fm1.Class_property.get_PATH_TEMPLATE_REF_C()) && Load_product_file(spath);

            // These output names are stored on the form even when loading failed and false is
            // returned just after.
            fm1.cur_excel_N0name = s_folder + "N0.xlsx";
            fm1.cur_excel_N1name = s_folder + "N1.xlsx";
            fm1.cur_excel_S0name = s_folder + "S0.xlsx";
            fm1.cur_excel_S1name = s_folder + "S1.xlsx";
            fm1.cur_excel_M0name = s_folder + "M0.xlsx";
            fm1.cur_excel_M1name = s_folder + "M1.xlsx";
            fm1.cur_excel_R0name = s_folder + "R0.xlsx";
            fm1.cur_excel_R1name = s_folder + "R1.xlsx";
            fm1.cur_excel_U0name = s_folder + "U0.xlsx";
            fm1.cur_excel_U1name = s_folder + "U1.xlsx";
            fm1.cur_pdf_N0name = p_folder + "N0.pdf";
            fm1.cur_pdf_N1name = p_folder + "N1.pdf";
            fm1.cur_pdf_S0name = p_folder + "S0.pdf";
            fm1.cur_pdf_S1name = p_folder + "S1.pdf";
            fm1.cur_pdf_M0name = p_folder + "M0.pdf";
            fm1.cur_pdf_M1name = p_folder + "M1.pdf";
            fm1.cur_pdf_R0name = p_folder + "R0.pdf";
            fm1.cur_pdf_R1name = p_folder + "R1.pdf";
            fm1.cur_pdf_U0name = p_folder + "U0.pdf";
            fm1.cur_pdf_U1name = p_folder + "U1.pdf";
            if (!loaded)
                return false;

            bool usepdf = fm1.Class_property.get_USE_PDF();

            if (use_tbl.Mitsumorisyo_use == true)
            {
                // All five blocks follow one pattern: check_H[2] controls the Mitsumorisyo form,
                // [3] Ukesyo, [4] Nouhinsyo, [5] Seikyuusyo and [6] Ryousyuusyo. The copy's PDF is
                // made only when the main PDF succeeded.
                if (check_H[2] != fm1.Class_property.c_str_nontime)
                {
                    copy_from_template(fm1.cur_excel_M0name, Form1.JobmodE.Mistumorisyo_mode, sheetcnt);
                    put_log("create " + fm1.cur_excel_M0name);
                    dataset_to_excel(fm1.cur_excel_M0name, fm1.cur_excel_M1name, Class_PrintjoB.PrinttypE.Type_MitsumorisyO, sheetcnt, use_tbl.Mitsumorisyo_HIKAE_use, astr[3]);
                    if (usepdf)
                    {
                        if (create_PDF(fm1.cur_pdf_M0name, fm1.cur_excel_M0name))
                            if (use_tbl.Mitsumorisyo_HIKAE_use)
                                create_PDF(fm1.cur_pdf_M1name, fm1.cur_excel_M1name);
                    }
                    fm1.Listbox_log_add(mystr + "見積書作成");
                }
            }
            if (use_tbl.Ukesyo_use == true)
            {
                if (check_H[3] != fm1.Class_property.c_str_nontime)
                {
                    copy_from_template(fm1.cur_excel_U0name, Form1.JobmodE.Ukesyo_mode, sheetcnt);
                    dataset_to_excel(fm1.cur_excel_U0name, fm1.cur_excel_U1name, Class_PrintjoB.PrinttypE.Type_UkesyO, sheetcnt, use_tbl.Ukesyo_HIKAE_use, astr[3]);
                    if (usepdf)
                    {
                        if (create_PDF(fm1.cur_pdf_U0name, fm1.cur_excel_U0name))
                            if (use_tbl.Ukesyo_HIKAE_use)
                                create_PDF(fm1.cur_pdf_U1name, fm1.cur_excel_U1name);
                    }
                    fm1.Listbox_log_add(mystr + "注文請書作成");
                }
            }
            if (use_tbl.Nouhinsyo_use == true)
            {
                if (check_H[4] != fm1.Class_property.c_str_nontime)
                {
                    copy_from_template(fm1.cur_excel_N0name, Form1.JobmodE.Nouhinsyo_mode, sheetcnt);
                    dataset_to_excel(fm1.cur_excel_N0name, fm1.cur_excel_N1name, Class_PrintjoB.PrinttypE.Type_NouhinsyO, sheetcnt, use_tbl.Nouhinsyo_HIKAE_use, astr[3]);
                    if (usepdf)
                    {
                        if (create_PDF(fm1.cur_pdf_N0name, fm1.cur_excel_N0name))
                            if (use_tbl.Nouhinsyo_HIKAE_use)
                                create_PDF(fm1.cur_pdf_N1name, fm1.cur_excel_N1name);
                    }
                    fm1.Listbox_log_add(mystr + "納品書作成");
                }
            }

            if (use_tbl.Seikyuusyo_use == true)
            {
                if (check_H[5] != fm1.Class_property.c_str_nontime)
                {
                    copy_from_template(fm1.cur_excel_S0name, Form1.JobmodE.Seikyuusyo_mode, sheetcnt);
                    dataset_to_excel(fm1.cur_excel_S0name, fm1.cur_excel_S1name, Class_PrintjoB.PrinttypE.Type_SeikyuusyO, sheetcnt, use_tbl.Seikyuusyo_HIKAE_use, astr[3]);
                    if (usepdf)
                    {
                        if (create_PDF(fm1.cur_pdf_S0name, fm1.cur_excel_S0name))
                            if (use_tbl.Seikyuusyo_HIKAE_use)
                                create_PDF(fm1.cur_pdf_S1name, fm1.cur_excel_S1name);
                    }
                    fm1.Listbox_log_add(mystr + "請求書作成");
                }
            }

            if (use_tbl.Ryousyuusyo_use == true)
            {
                if (check_H[6] != fm1.Class_property.c_str_nontime)
                {
                    copy_from_template(fm1.cur_excel_R0name, Form1.JobmodE.Ryousyuusyo_mode, sheetcnt);
                    dataset_to_excel(fm1.cur_excel_R0name, fm1.cur_excel_R1name, Class_PrintjoB.PrinttypE.Type_RyousyuusyO, sheetcnt, use_tbl.Ryousyuusyo_HIKAE_use, astr[3]);
                    if (usepdf)
                    {
                        if (create_PDF(fm1.cur_pdf_R0name, fm1.cur_excel_R0name))
                            if (use_tbl.Ryousyuusyo_HIKAE_use)
                                create_PDF(fm1.cur_pdf_R1name, fm1.cur_excel_R1name);
                    }
                    fm1.Listbox_log_add(mystr + "領収書作成");
                }

            }
            // Once both loads succeed, the result is true whatever the PDF results were.
            return true;
        }
        private void excel_pdf_delete_if(string s_excel_file, string s_pdf_file)
        {
            excel_pdf_delete_if(s_excel_file);
            excel_pdf_delete_if(s_pdf_file);
        }
        /// <summary>
        /// Deletes matching files in the folder made of the first three backslash-separated parts
        /// of sfile. A file matches when its name starts with the text before the first 'C' in the
        /// fourth part. Returns the number of files deleted.
        /// </summary>
        private int excel_pdf_delete_if(string sfile)
        {
            string[] ss_fpath = sfile.Split('.')[0].Split('\\');
            string[] ss = ss_fpath[3].Split('C');
            int sslen = ss[1].Length;
            string sn0 = ss[1].Substring(sslen - 2, 1) + "*";

            string del_file_path = ss_fpath[0] + "\\" + ss_fpath[1] + "\\" + ss_fpath[2];
            string spat = ss[0] + "*";
            string[] pdf_excel_files = Directory.GetFiles(del_file_path, spat);

            foreach (string ss0 in pdf_excel_files)
            {
                File.Delete(ss0);
            }

            return pdf_excel_files.Length;
        }


        /// <summary>
        /// Converts only when FreeSpire_use is false; otherwise it does nothing and returns true.
        /// The converter is disposed even when saving fails.
        /// </summary>
        public bool create_PDF(string spdfpath, string sexcelpath)
        {
            bool ret = true;
            if (fm1.FreeSpire_use == false)
            {
                Excel_to_Pdf_job.Class_Excel_to_Pdf job_e_to_p = new Excel_to_Pdf_job.Class_Excel_to_Pdf();
                job_e_to_p.Open(sexcelpath);
                if (job_e_to_p.SaveAsPDF(spdfpath) == false)
                {
                    System.Windows.Forms.MessageBox.Show("EXCELが既に開かれています。\n閉じてから、再試行してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ret = false;
                }
                job_e_to_p.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Fifteen lines fit on a sheet: for example, "15" gives 1, "16" gives 2, and "31" or any
        /// larger value gives 3. Text that is not a number falls back to 1.
        /// </summary>
        private int get_Sheet_cnt(string last_seq)
        {
            int ret;
            try
            {
                string s = last_seq;
                int iseq = int.Parse(s);
                if (iseq <= 15)
                {
                    ret = 1;
                }
                else if (iseq <= 30)
                {
                    ret = 2;
                }
                else
                {
                    ret = 3;
                }

            }
            catch
            {
                ret = 1;
            }

            return ret;
        }

        /// <summary>
        /// Copies, with overwrite, the template for the sheet count. Any count other than 2 or 3
        /// uses the one-sheet template, and any job mode other than the first four uses the
        /// Ryousyuusyo templates.
        /// </summary>
        private bool copy_from_template(string dpath, Form1.JobmodE jobmode, int sheetcnt)
        {
            if (jobmode == Form1.JobmodE.Mistumorisyo_mode)
            {
                switch (sheetcnt)
                {
                    case 2:
                        File.Copy(fm1.Class_property.get_TEMPLATE_mitsumorisyopath_C2(), dpath, true);
                        break;
                    case 3:
                        File.Copy(fm1.Class_property.get_TEMPLATE_mitsumorisyopath_C3(), dpath, true);
                        break;
                    default:
                        File.Copy(fm1.Class_property.get_TEMPLATE_mitsumorisyopath_C1(), dpath, true);
                        break;
                }
            }
            else if (jobmode == Form1.JobmodE.Ukesyo_mode)
            {
                switch (sheetcnt)
                {
                    case 2:
                        File.Copy(fm1.Class_property.get_TEMPLATE_ukesyopath_C2(), dpath, true);
                        break;
                    case 3:
                        File.Copy(fm1.Class_property.get_TEMPLATE_ukesyopath_C3(), dpath, true);
                        break;
                    default:
                        File.Copy(fm1.Class_property.get_TEMPLATE_ukesyopath_C1(), dpath, true);
                        break;
                }

            }
            else if (jobmode == Form1.JobmodE.Nouhinsyo_mode)
            {
                switch (sheetcnt)
                {
                    case 2:
                        File.Copy(fm1.Class_property.get_TEMPLATE_nouhinsyopath_C2(), dpath, true);
                        break;
                    case 3:
                        File.Copy(fm1.Class_property.get_TEMPLATE_nouhinsyopath_C3(), dpath, true);
                        break;
                    default:
                        File.Copy(fm1.Class_property.get_TEMPLATE_nouhinsyopath_C1(), dpath, true);
                        break;
                }

            }
            else if (jobmode == Form1.JobmodE.Seikyuusyo_mode)
            {
                switch (sheetcnt)
                {
                    case 2:
                        File.Copy(fm1.Class_property.get_TEMPLATE_seikyuusyopath_C2(), dpath, true);
                        break;
                    case 3:
                        File.Copy(fm1.Class_property.get_TEMPLATE_seikyuusyopath_C3(), dpath, true);
                        break;
                    default:
                        File.Copy(fm1.Class_property.get_TEMPLATE_seikyuusyopath_C1(), dpath, true);
                        break;
                }

            }
            else
            {
                switch (sheetcnt)
                {
                    case 2:
                        File.Copy(fm1.Class_property.get_TEMPLATE_ryousyuusyopath_C2(), dpath, true);
                        break;
                    case 3:
                        File.Copy(fm1.Class_property.get_TEMPLATE_ryousyuusyopath_C3(), dpath, true);
                        break;
                    default:
                        File.Copy(fm1.Class_property.get_TEMPLATE_ryousyuusyopath_C1(), dpath, true);
                        break;
                }

            }

            return true;
        }
        /// <summary>
        /// Rows are read until end of file or the first blank line, and rows whose first column is
        /// "#" are skipped. A row with fewer than six fields shows a message, sets the result to
        /// false and empties the queue, so nothing partial is kept. Parse errors instead go to the
        /// catch, which keeps the rows read so far.
        /// </summary>
        private bool Load_ref_file(string ref_file)
        {
            bool ret = true;
            Ref_paraM rap;
            Queue<Ref_paraM> ref_param_q = new Queue<Ref_paraM>();

            try
            {
                using (StreamReader reader = new StreamReader(ref_file, Encoding.GetEncoding("shift_jis")))
                {
                    string pathstr;
                    while ((pathstr = reader.ReadLine()) != null && pathstr != "")
                    {
                        rap = new Ref_paraM();

                        string[] sbuf = pathstr.Split(new Char[] { ',' });
                        if (sbuf.Length >= 6)
                        {
                            if (sbuf[0] != "#")
                            {
                                rap.ref_para0[0] = sbuf[0];
                                rap.ref_para0[1] = sbuf[1];
                                rap.ref_para0[2] = sbuf[2];
                                rap.offset = int.Parse(sbuf[3]);

                                rap.ref_para4[0] = sbuf[4];
                                rap.ref_para4[1] = sbuf[5];
                                rap.ref_para4[2] = sbuf[6];
                                rap.ref_para4[3] = sbuf[7];
                                rap.ref_para4[4] = sbuf[8];

                                ref_param_q.Enqueue(rap);

                                // Marker rows: Page sets how many ref rows the header loop uses,
                                // and PL locates the line-item columns.
                                if (string.Compare(sbuf[1], "Page") == 0)
                                {
                                    int iw = int.Parse(sbuf[0]);
                                    offset_page_p = iw - 1;
                                }
                                else if (string.Compare(sbuf[1], "PL") == 0)
                                {
                                    int iw = int.Parse(sbuf[0]);
                                    offset_line_ref_p = iw;
                                    start_lineno = int.Parse(sbuf[3]);
                                }
                            }
                        }
                        else
                        {
                            Form_MSG_Timer dlgt = new Form_MSG_Timer("REFファイルデータ異常", 1000, true);
                            dlgt.Show();
                            ret = false;
                            ref_param_q = new Queue<Ref_paraM>();
                            break;
                        }
                    }

                    reader.Close();
                }
            }
            catch
            {
                Form_MSG_Timer dlgt = new Form_MSG_Timer("REFファイルオープンエラー", 1000, true);
                dlgt.Show();
                ret = false;
            }
            finally
            {
                ref_param_arry = ref_param_q.ToArray();
            }

            return ret;
        }

        /// <summary>
        /// The first line is the header, the second feeds rstrU and the third feeds rstrM; every
        /// later line is a line item. A file with fewer than three lines hits a null ReadLine,
        /// lands in the catch and returns false.
        /// </summary>
        private bool Load_product_file(string spath)
        {
            int cnt, i;
            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            StreamReader reader = null;
            try
            {
                //CSVファイルを開く
                reader = new StreamReader(spath, enc);
                Class_E_kingakU egk = new Class_E_kingakU();

                string[] rstr = reader.ReadLine().Split(',');
                cnt = rstr.Length;
                rstrrrH = new string[cnt + 1];
                move_0(rstrrrH, rstr, cnt);

                // The raw values are kept before e_date rewrites them, because the "none" checks
                // in Convert_ToExcel_Pdf need the unformatted text.
                check_H[2] = rstrrrH[2];
                check_H[3] = rstrrrH[3];
                check_H[4] = rstrrrH[4];
                check_H[5] = rstrrrH[5];
                check_H[6] = rstrrrH[6];

                rstrrrH[2] = e_date(rstrrrH[2]);
                rstrrrH[3] = e_date(rstrrrH[3]);
                rstrrrH[4] = e_date(rstrrrH[4]);
                rstrrrH[5] = e_date(rstrrrH[5]);
                rstrrrH[6] = e_date(rstrrrH[6]);

                // Reads the raw row, so header fields 7 to 10 must exist.
                w_goukei_t = fm1.add_str_str(rstr[7], rstr[9]);
                w_syouhizei_t = fm1.add_str_str(rstr[8], rstr[10]);

                string ss;
                // Field 7 becomes the comma-grouped total, either followed by 円 or preceded by a
                // backslash, depending on the setting.
                if (fm1.Class_property.get_KANJI_En_KIGOU())
                {
                    ss = egk.apend_comma(w_goukei_t);
                    ss = ss + "円";
                }
                else
                {
                    ss = "\\";
                    ss = ss + egk.apend_comma(w_goukei_t);
                }
                rstrrrH[7] = ss;

                rstr = reader.ReadLine().Split(',');
                cnt = rstr.Length;
                // Capping the count keeps move_0 inside the fixed-size rstrU and rstrM arrays.
                if (cnt > 7)
                    cnt = 7;
                move_0(rstrU, rstr, cnt);

                rstr = reader.ReadLine().Split(',');
                cnt = rstr.Length;
                if (cnt > 9)
                    cnt = 9;
                move_0(rstrM, rstr, cnt);

                Queue<Line_iteM_2> line_item_q = new Queue<Line_iteM_2>();
                while (reader.Peek() != -1) // reader.Peekが-1になるまで繰り返す
                {
                    //1行読み込む
                    string stest = reader.ReadLine();
                    Line_iteM_2 li2 = new Line_iteM_2();
                    string[] sbuf = stest.Split(',');
                    // A row with fewer than eight fields is still queued, but all its fields stay
                    // null; fields 6 and 7 are comma-grouped.
                    if (sbuf.Length >= 8)
                    {
                        for (i = 0; i < 8; i++)
                            li2.linedata[i] = sbuf[i];
                        ss = egk.apend_comma(li2.linedata[6]);
                        li2.linedata[6] = ss;
                        ss = egk.apend_comma(li2.linedata[7]);
                        li2.linedata[7] = ss;
                    }
                    line_item_q.Enqueue(li2);
                }
                reader.Close();
                Line_item_tbl_2 = line_item_q.ToArray();
            }
            catch
            {
                if (reader != null) reader.Close();
                new Form_MSG_Timer("プロダクトファイル読込エラー", 1000, true).Show();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies the first cnt elements; the caller must keep cnt within both arrays.
        /// </summary>
        private void move_0(string[] d, string[] s, int cnt)
        {
            int i;
            for (i = 0; i < cnt; i++)
            {
                d[i] = s[i];
            }
        }
        private string e_date(string s_date)
        {
            string ss_date;
            string ss = s_date.Substring(0, 4);
            if (fm1.Class_property.get_JAPANESE_MODE())
            {
                string sss;
                if (string.Compare(ss, "xxxx") == 0)
                {
                    sss = "xx";
                }
                else
                {
                    string sbuf = fm1.Class_property.get_JAPANESE_RATE();
                    int i1 = int.Parse(ss);
                    int i2 = int.Parse(sbuf);
                    sss = (i1 - i2).ToString();
                }
                ss = fm1.Class_property.get_JAPANESE_NAME();
                ss = ss + sss;
            }
            ss = ss + "年";
            ss_date = s_date.Substring(4, 1);
            if (ss_date == "0")
            {
                ss = ss + " ";
            }
            else
            {
                ss = ss + ss_date;
            }
            ss = ss + s_date.Substring(5, 1);
            ss = ss + "月";
            ss_date = s_date.Substring(6, 1);
            if (ss_date == "0")
            {
                ss = ss + " ";
            }
            else
            {
                ss = ss + ss_date;
            }
            ss = ss + s_date.Substring(7, 1);
            ss = ss + "日　発行";

            return ss;
        }

        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        private string get_copyfile_path(string excel_filepath)
        {
            string spath;
            spath = excel_filepath;

            return spath;
        }


        /// <summary>
        /// proc_t picks the ref_para4 column for this form, 0 to 4, in the same order as
        /// Ref_paraM.ref_para4.
        /// </summary>
        private void dataset_to_excel(string d_excelpath, string d_excelpath1, Class_PrintjoB.PrinttypE Ptype, int s_sheet, bool hikae_use, string mycode)
        {
            var workbook = new XLWorkbook(d_excelpath);
            var ws = workbook.Worksheet(1);
            int proc_t;

            if (Ptype == Class_PrintjoB.PrinttypE.Type_MitsumorisyO)
            {
                proc_t = 0;
            }
            else if (Ptype == Class_PrintjoB.PrinttypE.Type_UkesyO)
            {
                proc_t = 1;
            }
            else if (Ptype == Class_PrintjoB.PrinttypE.Type_NouhinsyO)
            {
                proc_t = 2;
            }
            else if (Ptype == Class_PrintjoB.PrinttypE.Type_SeikyuusyO)
            {
                proc_t = 3;
            }
            else
            {
                proc_t = 4;
            }

            int i;
            string sref_str = "";
            string p_data = "";
            int ssheetcnt;
            // Header loop: each ref row with a non-blank cell address for this form copies
            // rstrrrH, rstrU or rstrM[offset] into that cell on every sheet. Ref rows whose
            // section is none of H, U or M reuse the previous p_data.
            for (i = 0; i < offset_page_p; i++)
            {
                int offset_t = 0;
                Ref_paraM rp = ref_param_arry[i];
                offset_t = rp.offset;
                sref_str = rp.ref_para4[proc_t];
                if (string.IsNullOrWhiteSpace(sref_str))
                    sref_str = string.Empty;
                if (sref_str != string.Empty)
                {
                    if (string.Compare(rp.ref_para0[2], "H") == 0)
                    {
                        p_data = rstrrrH[offset_t];
                    }
                    else if (string.Compare(rp.ref_para0[2], "U") == 0)
                    {
                        p_data = rstrU[offset_t];
                    }
                    else if (string.Compare(rp.ref_para0[2], "M") == 0)
                    {
                        p_data = rstrM[offset_t];
                    }
                    try
                    {
                        string s2;
                        string s_temp = p_data;
                        ssheetcnt = 1;
                        do
                        {
                            p_data = s_temp;

                            // On every sheet but the last, A31 and A34 are blanked and A32 shows
                            // the page. For example, with two sheets, sheet 1 gets " PAGE 1/2" and
                            // sheet 2 keeps the header value.
                            if (ssheetcnt < s_sheet)
                            {
                                if (sref_str == "A31")
                                {
                                    p_data = "";
                                }
                                else
                                {
                                    if (sref_str == "A32")
                                    {
                                        p_data = string.Format(" PAGE {0}/{1}", ssheetcnt, s_sheet);
                                    }
                                    else
                                    {
                                        if (sref_str == "A34")
                                        {
                                            p_data = "";
                                        }
                                    }
                                }
                            }
                            s2 = "" + (ssheetcnt);
                            if (string.Compare(rp.ref_para0[1], "伝票No") == 0)
                                workbook.Worksheet(int.Parse(s2)).Cell(sref_str).SetValue(p_data);
                            else
                                workbook.Worksheet(int.Parse(s2)).Cell(sref_str).Value = p_data;

                            ssheetcnt++;
                        } while (ssheetcnt <= s_sheet);

                    }
                    catch
                    {
                        Form_MSG_Timer dlgt = new Form_MSG_Timer("EXCEL REF ファイル異常です。　余計なスペースが入っています。！！", 1000, true);
                        dlgt.Show();

                    }
                }
            }
            int prev_sheet = -1;
            for (int i0 = 0; i0 < Line_item_tbl_2.Length; i0++)
            {
                Line_iteM_2 li2 = Line_item_tbl_2[i0];
                int nn;
                string s;

                int tmp_lineno = int.Parse(li2.linedata[1]);

                if (tmp_lineno <= 15)
                {
                    ssheetcnt = 1;
                    nn = tmp_lineno;
                }
                else if (tmp_lineno <= 30)
                {
                    ssheetcnt = 2;
                    nn = tmp_lineno - 15;
                }
                else
                {
                    ssheetcnt = 3;
                    nn = tmp_lineno - 30;
                }
                // The worksheet is fetched again only when the sheet changes.
                if (prev_sheet != ssheetcnt)
                {
                    prev_sheet = ssheetcnt;
                    ws = workbook.Worksheet(ssheetcnt);
                }
                s = string.Format("{0}", nn + start_lineno);
                int offset_ref_p = offset_line_ref_p;
                p_data = (li2.linedata[3]);
                sref_str = ref_param_arry[offset_ref_p++].ref_para4[proc_t];
                sref_str = sref_str + s;
                ws.Cell(sref_str).Value = p_data;

                // Field 4 takes three cells, holding the integer part, the point and the fraction:
                // for example, "2.5" gives "2", "." and "5". With no point, the value goes in the
                // first cell and the other two are blanked.
                string[] sbuf = li2.linedata[4].Split(new Char[] { '.' });
                if (sbuf.Length == 1)
                {
                    sref_str = ref_param_arry[offset_ref_p++].ref_para4[proc_t];
                    sref_str = sref_str + s;
                    ws.Cell(sref_str).Value = sbuf[0];
                    sref_str = ref_param_arry[offset_ref_p++].ref_para4[proc_t];
                    sref_str = sref_str + s;
                    ws.Cell(sref_str).Value = string.Empty;
                    sref_str = ref_param_arry[offset_ref_p++].ref_para4[proc_t];
                    sref_str = sref_str + s;
                    ws.Cell(sref_str).Value = string.Empty;
                }
                else
                {
                    sref_str = ref_param_arry[offset_ref_p++].ref_para4[proc_t];
                    sref_str = sref_str + s;
                    ws.Cell(sref_str).Value = sbuf[0];
                    sref_str = ref_param_arry[offset_ref_p++].ref_para4[proc_t];
                    sref_str = sref_str + s;
                    ws.Cell(sref_str).Value = ".";
                    sref_str = ref_param_arry[offset_ref_p++].ref_para4[proc_t];
                    sref_str = sref_str + s;
                    ws.Cell(sref_str).Value = sbuf[1];
                }

                p_data = (li2.linedata[5]);
                sref_str = ref_param_arry[offset_ref_p++].ref_para4[proc_t];
                sref_str = sref_str + s;
                ws.Cell(sref_str).Value = p_data;
                p_data = (li2.linedata[6]);
                sref_str = ref_param_arry[offset_ref_p++].ref_para4[proc_t];
                sref_str = sref_str + s;
                ws.Cell(sref_str).Value = p_data;
                p_data = (li2.linedata[7]);
                sref_str = ref_param_arry[offset_ref_p].ref_para4[proc_t];
                sref_str = sref_str + s;
                ws.Cell(sref_str).Value = p_data;

            }
            // The stamp is applied before the first save, so both the main file and the copy carry
            // it.
            if (fm1.Class_property.get_E_stamp_use() == true)
            {
                Class_Hanko_joB job_h = new Class_Hanko_joB(fm1);
                job_h.stamp_job(mycode, workbook, s_sheet);
            }
            workbook.SaveAs(d_excelpath);
            System.Threading.Thread.Sleep(100);

            // After the main save, the same workbook gets "(控)" in C1 for Ukesyo (proc_t 1) or D1
            // for the other forms on every sheet, and is saved under the copy name; the main file
            // does not get this mark.
            if (hikae_use == true)
            {
                if (d_excelpath1 != string.Empty)
                {

                    sref_str = "";
                    if (proc_t == 1)
                    {
                        sref_str = "C1";
                    }
                    else
                    {
                        sref_str = "D1";
                    }
                    for (i = 0; i < s_sheet; i++)
                    {
                        ws = workbook.Worksheet(i + 1);
                        ws.Cell(sref_str).Value = "(控)";
                    }
                    workbook.SaveAs(d_excelpath1);
                    System.Threading.Thread.Sleep(100);

                }
            }
            workbook.Dispose();
        }
        private void put_log(string logmsg)
        {

            fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Normal_log, logmsg);

        }

        /// <summary>
        /// One line item: eight raw CSV fields, null until filled.
        /// </summary>
        public class Line_iteM_2
        {
            public string[] linedata;

            public Line_iteM_2()
            {
                linedata = new string[8];
            }
        }
        /// <summary>
        /// One ref row. ref_para0 holds the first three columns (number, label, and section H, U or
        /// M), and offset indexes into that section's array. ref_para4 holds five cell addresses,
        /// one per form kind, in proc_t order.
        /// </summary>
        public class Ref_paraM
        {
            public string[] ref_para0 = new string[3];
            public string[] ref_para4 = new string[5];
            public int offset;

            public Ref_paraM()
            {
                ref_para0[0] = string.Empty;
                ref_para0[1] = string.Empty;
                ref_para0[2] = string.Empty;
                offset = 0;
                ref_para4[0] = string.Empty;
                ref_para4[1] = string.Empty;
                ref_para4[2] = string.Empty;
                ref_para4[3] = string.Empty;
                ref_para4[4] = string.Empty;
            }
        }

    }
}
