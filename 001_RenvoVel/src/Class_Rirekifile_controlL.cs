/*
 * Stores per-record history as comma-separated Shift_JIS lines in .DAT files, one file per year,
 * number, user and code under a configured history folder. Rireki_iteM holds a record's 25
 * columns, and convert_from_rirekiarray and get_line_from_Rireki_iteM map it to and from one line
 * in the same column order. entory_cur_rireki derives the file from a product file name and writes
 * or merges into its first line; append_RIREKI_data merges by the No column across all lines, and
 * get_sameNo_item looks a record up.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;


namespace Invoice_controll_system
{
    public class Class_Rirekifile_controlL
    {
        Form1 fm1;
        /// <summary>
        /// Equals the number of columns in a history line as read by convert_from_rirekiarray and
        /// written by get_line_from_Rireki_iteM.
        /// </summary>
        const int CNT_Rireki_iteM_menber = 25;

        public Class_Rirekifile_controlL(Form1 sfm1)
        {
            fm1 = sfm1;

        }
        //********************************
        //  各種ファイル部品
        //********************************

      

        // 履歴ファイルのフルパス名 作成・F1を読み込んでF1のPathを作成し 無ければ作成する
        public string get_rirekifilaepathname(string s_yyyymmdd, string s_no, string s_user, string s_mycode)
        {
           

            // The folder is BASIC_FOLDER plus the sub-folder name and a backslash, created on
            // first use. The file name repeats the sub-folder name, then the first four characters
            // of s_yyyymmdd, then N, U and M each followed by a value sized by fm1.size_adjust,
            // then .DAT, so every date with the same first four characters shares one file for a
            // given number, user and code.
            string wpath;
            wpath = fm1.Class_property.get_BASIC_FOLDER();

            string wsubfld;
            wsubfld = fm1.Class_property.get_RIREKI_SUB_FOLDER();

            wpath = wpath + wsubfld + "\\";
            if (Directory.Exists(wpath) == false)
            {
                Directory.CreateDirectory(wpath);
            }

            // wpath already ends with the folder, so this starts the file name with the sub-folder
            // name again.
            wpath += wsubfld;

            // s_yyyymmdd needs at least four characters or Substring throws.
            string wstr0 = s_yyyymmdd.Substring(0, 4); // 年度で抽出
            wpath += wstr0;
            wpath = wpath + "N" + fm1.size_adjust(s_no, fm1.Class_property.get_No_code_size());
            wpath = wpath + "U" + fm1.size_adjust(s_user, fm1.Class_property.get_SIZE_USER_CODENO());
            wpath = wpath + "M" + fm1.size_adjust(s_mycode, fm1.Class_property.get_Size_My_filE_code());


            wpath += ".DAT";

            return wpath;
        }

        //********************************
        //  履歴データ部品
        //********************************
        //---------------------------------
        //   ファイルへ挿入
        //---------------------------------
        public void entory_cur_rireki(string s_productfilename, Rireki_iteM s_item,bool start_mode)
        {
            // Only the last path segment is used; it is split at every A, B, C, D, E and '.', and
            // pieces 1 to 4 become number, user, code and date. For a segment xA1B2C3D4567.y the
            // pieces are x, 1, 2, 3, 4567 and y. Any other capital A to E in the segment shifts
            // the pieces, and fewer than five pieces throws IndexOutOfRangeException.
            string[] sdata = s_productfilename.Split('\\');
            Class_Rirekifile_controlL.Rireki_iteM witem = new Class_Rirekifile_controlL.Rireki_iteM();

            int cnt = sdata.Length;

            string[] wans = sdata[cnt - 1].Split('A', 'B', 'C', 'D', 'E','.');

            string wno = wans[1];
            string wuser = wans[2];
            string wmycode = wans[3];
            string wyyyymmdd = wans[4];
            string fname0 = get_rirekifilaepathname(wyyyymmdd, wno, wuser, wmycode);


            // In start mode the caller's item becomes the whole stored record; witem refers to the
            // same object, so setting User and No also changes s_item.
            if (start_mode)
            {
                witem = s_item;
          
                witem.User = wans[2];
                witem.No = wans[1];
            }
            else
            {
                // 履歴ファイルを読み込んで最新の５種類の情報を作る

                // 最初の履歴受け取りIF
                witem = read_rireki_file(fname0);

                // 2番目からの履歴受け取りIF
                witem.User = wans[2];
                witem.No = wans[1];

                // Otherwise the file's first line is read back, which needs the file to exist
                // since read_rireki_file does no existence check, and its User and No are replaced
                // from the file name. Only counter columns and Ik_date are merged here, each only
                // when s_item's value is non-empty; date, total and Ik_my_p columns keep the
                // stored values.
                if (s_item.Mprint_c != "")
                {
                    witem.Mprint_c = fm1.add_str_str(witem.Mprint_c, s_item.Mprint_c);
                }
                if (s_item.Mmail_c != "")
                {
                    witem.Mmail_c = fm1.add_str_str(witem.Mmail_c, s_item.Mmail_c);
                }
                if (s_item.Uprint_c != "")
                {
                    witem.Uprint_c = fm1.add_str_str(witem.Uprint_c, s_item.Uprint_c);
                }
                if (s_item.Umail_c != "")
                {
                    witem.Umail_c = fm1.add_str_str(witem.Umail_c, s_item.Umail_c);
                }
                if (s_item.Nprint_c != "")
                {
                    witem.Nprint_c = fm1.add_str_str(witem.Nprint_c, s_item.Nprint_c);
                }
                if (s_item.Nmail_c != "")
                {
                    witem.Nmail_c = fm1.add_str_str(witem.Nmail_c, s_item.Nmail_c);
                }
                if (s_item.Sprint_c != "")
                {
                    witem.Sprint_c = fm1.add_str_str(witem.Sprint_c, s_item.Sprint_c);
                }
                if (s_item.Smail_c != "")
                {
                    witem.Smail_c = fm1.add_str_str(witem.Smail_c, s_item.Smail_c);
                }
                if (s_item.Rprint_c != "")
                {
                    witem.Rprint_c = fm1.add_str_str(witem.Rprint_c, s_item.Rprint_c);
                }
                if (s_item.Rmail_c != "")
                {
                    witem.Rmail_c = fm1.add_str_str(witem.Rmail_c, s_item.Rmail_c);
                }
                // Ik_date is replaced, not combined like the counters.
                if (s_item.Ik_date != "")
                {
                    witem.Ik_date = s_item.Ik_date;
                }
                if (s_item.Ik_print_c != "")
                {
                    witem.Ik_print_c = fm1.add_str_str(witem.Ik_print_c, s_item.Ik_print_c);
                }
                if (s_item.Ik_mail_c != "")
                {
                    witem.Ik_mail_c = fm1.add_str_str(witem.Ik_mail_c, s_item.Ik_mail_c);
                }


            }

            // In both modes the file is rewritten with this single line.
            write_rireki_file(fname0, witem);

        }
        // 履歴ファイルから読み込んで構造体に変換

        Rireki_iteM read_rireki_file(string sfilename)
        {
            Rireki_iteM rti = new Rireki_iteM();

            using (StreamReader sr = new StreamReader(sfilename, Encoding.GetEncoding("shift_jis")))
            {
                // Only the first line is read; an empty file makes ReadLine return null, and the
                // split in convert_rireki_fromline then throws.
                string wstr = sr.ReadLine();

                rti = convert_rireki_fromline(wstr);
            }
            return rti;
        }
        // 履歴データを履歴ファイルへ書き込む
        bool write_rireki_file(string dpath,Rireki_iteM s_item)
        {
            string wstr = string.Empty;

            wstr = (get_line_from_Rireki_iteM( s_item));

            try
            {
                // false means overwrite, so any earlier lines in the file are discarded.
                using (StreamWriter sw = new StreamWriter(dpath, false, Encoding.GetEncoding("Shift_JIS")))
                {
                    sw.WriteLine(wstr);
                }

            }
            catch ( Exception ex)
            {
                // A write failure is shown and logged, not rethrown; the method returns true in
                // both cases.
                string errmsg = ex.Message + "履歴ファイル書き込みエラーです。 " + dpath;
                MessageBox.Show(errmsg, "FILE Write err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, errmsg);
            }
            return true;
        }

        // 履歴ファイルの削除
        public bool delete_rireki_file(string s_yyyy,string s_no,string s_user,string s_mycode)
        {
            bool ret = true;
            string path0 = fm1.Class_property.get_BASIC_FOLDER();
            string wfld0 = fm1.Class_property.get_RIREKI_SUB_FOLDER();

            path0 = path0 + wfld0 + "\\";

            // Unlike get_rirekifilaepathname, the values are used as given, not passed through
            // size_adjust, so they must already have the stored widths to match; s_yyyy takes the
            // place of the four-character year part.
            string path1 = wfld0 + s_yyyy +
                "N" + s_no + "U" + s_user + "M" + s_mycode + ".DAT"; ;

            // The name is used as a search pattern, so * or ? in the arguments match and delete
            // several files; Directory.GetFiles throws if the folder is missing, and that is not
            // caught here.
            string[] wtbl = Directory.GetFiles(path0, path1);

            foreach (string fname in wtbl)
            {
                try
                {
                    if (File.Exists(fname))
                    {
                        File.Delete(fname);
                    }
                }
                catch
                {
                    // One failed delete makes the result false, but the loop goes on with the
                    // remaining files.
                    ret = false;
                }

            }

            return ret;
        }

        // 履歴ファイルの情報構造体へ新規情報を挿入する　s_item
        bool append_RIREKI_data(string filename, Rireki_iteM s_item)
        {
            // write_end_flag records whether any line had the same No; ln counts queued lines and
            // wn written lines, and both go into the error report if an exception occurs.
            bool write_end_flag = false;

            int ln = 0;
            int wn = 0;
            try
            {
                Queue<Rireki_iteM> wquoque = new Queue<Rireki_iteM>();
                Rireki_iteM witem = new Rireki_iteM();

                if (File.Exists(filename))
                {
                    using (StreamReader rdr = new StreamReader(filename, Encoding.GetEncoding("shift_jis")))
                    {
                        string wstr;
                        // Reading stops at end of file or at the first empty line; lines after an
                        // empty line are not queued, so the rewrite below leaves them out.
                        while ((wstr = rdr.ReadLine()) != null && wstr != "")
                        {
                            witem = new Rireki_iteM();
                            witem = convert_rireki_fromline(wstr);

                            // Every line with a matching No is merged, not only the first.
                            // Non-empty date, total, Ik_date and Ik_my_p values replace the stored
                            // ones, and counter columns are combined with fm1.add_str_str.
                            if (witem.No == s_item.No)
                            {
                                //--------------
                                if (s_item.Mitsumoribi != "")
                                {
                                    witem.Mitsumoribi = s_item.Mitsumoribi;
                                }
                                if (s_item.Ukebi != "")
                                {
                                    witem.Ukebi = s_item.Ukebi;
                                }
                                if (s_item.Nouhinbi != "")
                                {
                                    witem.Nouhinbi = s_item.Nouhinbi;
                                }
                                if (s_item.Seikyuubi != "")
                                {
                                    witem.Seikyuubi = s_item.Seikyuubi;
                                }
                                if (s_item.Ryousyuubi != "")
                                {
                                    witem.Ryousyuubi = s_item.Ryousyuubi;
                                }
                                if (s_item.Goukei0 != "")
                                {
                                    witem.Goukei0 = s_item.Goukei0;
                                }
                                if (s_item.Syouhizei0 != "")
                                {
                                    witem.Syouhizei0 = s_item.Syouhizei0;
                                }
                                if (s_item.Goukei1 != "")
                                {
                                    witem.Goukei1 = s_item.Goukei1;
                                }
                                if (s_item.Syouhizei1 != "")
                                {
                                    witem.Syouhizei1 = s_item.Syouhizei1;
                                }
                                if (s_item.Mprint_c != "")
                                {
                                    witem.Mprint_c = fm1.add_str_str(witem.Mprint_c, s_item.Mprint_c);
                                }
                                if (s_item.Mmail_c != "")
                                {
                                    witem.Mmail_c = fm1.add_str_str(witem.Mmail_c, s_item.Mmail_c);
                                }
                                if (s_item.Uprint_c != "")
                                {
                                    witem.Uprint_c = fm1.add_str_str(witem.Uprint_c, s_item.Uprint_c);
                                }
                                if (s_item.Umail_c != "")
                                {
                                    witem.Umail_c = fm1.add_str_str(witem.Umail_c, s_item.Umail_c);
                                }
                                if (s_item.Nprint_c != "")
                                {
                                    witem.Nprint_c = fm1.add_str_str(witem.Nprint_c, s_item.Nprint_c);
                                }
                                if (s_item.Nmail_c != "")
                                {
                                    witem.Nmail_c = fm1.add_str_str(witem.Nmail_c, s_item.Nmail_c);
                                }
                                if (s_item.Sprint_c != "")
                                {
                                    witem.Sprint_c = fm1.add_str_str(witem.Sprint_c, s_item.Sprint_c);
                                }
                                if (s_item.Smail_c != "")
                                {
                                    witem.Smail_c = fm1.add_str_str(witem.Smail_c, s_item.Smail_c);
                                }
                                if (s_item.Rprint_c != "")
                                {
                                    witem.Rprint_c = fm1.add_str_str(witem.Rprint_c, s_item.Rprint_c);
                                }
                                if (s_item.Rmail_c != "")
                                {
                                    witem.Rmail_c = fm1.add_str_str(witem.Rmail_c, s_item.Rmail_c);
                                }
                                if (s_item.Ik_date != "")
                                {
                                    witem.Ik_date = s_item.Ik_date;
                                }
                                if (s_item.Ik_my_p != "")
                                {
                                    witem.Ik_my_p = s_item.Ik_my_p;
                                }
                                if (s_item.Ik_print_c != "")
                                {
                                    witem.Ik_print_c = fm1.add_str_str(witem.Ik_print_c, s_item.Ik_print_c);
                                }
                                if (s_item.Ik_mail_c != "")
                                {
                                    witem.Ik_mail_c = fm1.add_str_str(witem.Ik_mail_c, s_item.Ik_mail_c);
                                }

                                wquoque.Enqueue(witem);
                                ln++;
                                write_end_flag = true;
                            }
                            else
                            {
                                wquoque.Enqueue(witem);
                                ln++;
                            }
                        }
                        rdr.Close();
                    }
                }
                // No line matched, so the new item goes after the existing lines; when the file
                // did not exist it ends up holding just this line.
                if (!write_end_flag)
                {
                    witem = new Rireki_iteM();
                    witem = s_item;


                    wquoque.Enqueue(witem);
                    ln++;
                }

                System.Threading.Thread.Sleep(100);
                // The queue keeps file order, so the rewrite preserves line order with any new
                // item last.
                Rireki_iteM[] wtbl = wquoque.ToArray();

                // The file is rewritten in full from the queue, replacing its previous contents.
                using (StreamWriter wsw = new StreamWriter(filename, false, Encoding.GetEncoding("shift_jis")))
                {
                    foreach (Rireki_iteM ans in wtbl)
                    {
                        string wstr = "";

                        wstr = get_line_from_Rireki_iteM(ans);

                        wsw.WriteLine(wstr);
                        wn++;

                    }
                    wsw.Close();
                }
            }
            catch
            {
                // Any failure while reading, merging or writing is shown through Class_Err_dialoG
                // and logged; the method still returns true.
                string msg = string.Format("lineno={0} wno={1}", ln, wn);
                new Class_Err_dialoG(msg, "ERR! get_sameNo_item()");

                msg = msg + " ERR! Class_Rireki_controlL:put_RIRKI_data()";
                fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, msg);
            }
            return true;
        }

        // 履歴ファイルから伝票Noで抽出 履歴情報構造体をNoがヒットしなければ空で応答する
        public Rireki_iteM get_sameNo_item(string filename, string s_no)
        {
            // An empty Rireki_iteM, with every field "", is returned when nothing matches or an
            // error occurs.
            Rireki_iteM witem = new Rireki_iteM();
            int lno = 0; 
            try
            {
                int ic = 0;


                if (File.Exists(filename))
                {
                    using (StreamReader rdr = new StreamReader(filename, Encoding.GetEncoding("shift_jis")))
                    {
                        string wstr;
                        // Same stop rule as append_RIREKI_data: end of file or the first empty
                        // line.
                        while ((wstr = rdr.ReadLine()) != null && wstr != "")
                        {
                            string[] ans = wstr.Split(',');
                            int cnt = ans.Length;
                            // Column 1 is No; only the first matching line is converted, then the
                            // loop ends. A line without a comma has no column 1 and throws
                            // IndexOutOfRangeException, which the catch below reports.
                            if (s_no.CompareTo(ans[1]) == 0)
                            {
                                witem = convert_from_rirekiarray(ans);

                                ic++;
                                break;
                            }
                        }
                        rdr.Close();
                    }
                    // lno ends as 1 when a line matched and 0 otherwise.
                    lno = ic;
                }
            }
            catch
            {
                string msg = string.Format("lineno={0}", lno);
                new Class_Err_dialoG(msg, "ERR! get_sameNo_item()");
                msg = msg + " ERR! Class_Rireki_controlL:get_sameNo_item()";
                fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, msg);
            }
            return witem;
        }

        //-------------------------------------------
        //   履歴情報中継　構造体へ変換
        //-------------------------------------------
        public Rireki_iteM convert_rireki_fromline(string linedata)
        {
            Rireki_iteM ritem = new Rireki_iteM();

            // Splitting on commas assumes no column value contains a comma; otherwise later
            // columns shift.
            string[] ans0 = linedata.Split(',');
            int cnt = ans0.Length;

            ritem = convert_from_rirekiarray(ans0);

            return ritem;
        }

        public Rireki_iteM convert_from_rirekiarray(string[] ans0)
        {
            // Needs at least 25 entries or IndexOutOfRangeException is thrown, and extra entries
            // are ignored. The index order must stay identical to the order written by
            // get_line_from_Rireki_iteM.
            Rireki_iteM ritem = new Rireki_iteM();

            ritem.User = ans0[0];
            ritem.No = ans0[1];
            ritem.Mitsumoribi = ans0[2];
            ritem.Mprint_c = ans0[3];
            ritem.Mmail_c = ans0[4];
            ritem.Ukebi = ans0[5];
            ritem.Uprint_c = ans0[6];
            ritem.Umail_c = ans0[7];
            ritem.Nouhinbi = ans0[8];
            ritem.Nprint_c = ans0[9];
            ritem.Nmail_c = ans0[10];
            ritem.Seikyuubi = ans0[11];
            ritem.Sprint_c = ans0[12];
            ritem.Smail_c = ans0[13];
            ritem.Ryousyuubi = ans0[14];
            ritem.Rprint_c = ans0[15];
            ritem.Rmail_c = ans0[16];
            ritem.Goukei0 = ans0[17];
            ritem.Syouhizei0 = ans0[18];
            ritem.Goukei1 = ans0[19];
            ritem.Syouhizei1 = ans0[20];
            ritem.Ik_my_p = ans0[21];
            ritem.Ik_date = ans0[22];
            ritem.Ik_print_c = ans0[23];
            ritem.Ik_mail_c = ans0[24];
            return ritem;
        }
        //-----------------------------
        // 中継構造体からライン作成（１行）
        //-----------------------------
        public string get_line_from_Rireki_iteM(Rireki_iteM sitem)
        {

          // Joins the 25 columns with 24 commas, none after the last, in the order
          // convert_from_rirekiarray reads them; a field containing a comma or line break would
          // not read back the same.
          string wstr = "";

            wstr = "";
            wstr += sitem.User + ",";
            wstr += sitem.No + ",";
            wstr += sitem.Mitsumoribi + ",";
            wstr += sitem.Mprint_c + ",";
            wstr += sitem.Mmail_c + ",";
            wstr += sitem.Ukebi + ",";
            wstr += sitem.Uprint_c + ",";
            wstr += sitem.Umail_c + ",";
            wstr += sitem.Nouhinbi + ",";
            wstr += sitem.Nprint_c + ",";
            wstr += sitem.Nmail_c + ",";
            wstr += sitem.Seikyuubi + ",";
            wstr += sitem.Sprint_c + ",";
            wstr += sitem.Smail_c + ",";
            wstr += sitem.Ryousyuubi + ",";
            wstr += sitem.Rprint_c + ",";
            wstr += sitem.Rmail_c + ",";

            wstr += sitem.Goukei0 + ",";
            wstr += sitem.Syouhizei0 + ",";
            wstr += sitem.Goukei1 + ",";
            wstr += sitem.Syouhizei1 + ",";

            wstr += sitem.Ik_my_p + ",";
            wstr += sitem.Ik_date + ",";
            wstr += sitem.Ik_print_c + ",";
            wstr += sitem.Ik_mail_c;

            return wstr;
        }

        //-------------------------------------------
        // share調査履歴中継構造体
        //-------------------------------------------
        public class Rireki_iteM
        {
        /// <summary>
        /// Every field starts as "", so the != "" tests in the merge methods treat an unset field
        /// as no change and written lines never contain null.
        /// </summary>
        public Rireki_iteM()
            {
                User = "";
                No = "";
                Mitsumoribi ="";
                Mprint_c ="";
                Mmail_c ="";
                Ukebi ="";
                Uprint_c ="";
                Umail_c ="";
                Nouhinbi ="";
                Nprint_c ="";
                Nmail_c ="";
                Seikyuubi ="";
                Sprint_c = "";
                Smail_c = "";
                Ryousyuubi ="";
                Rprint_c ="";
                Rmail_c ="";

                Goukei0 = "";
                Syouhizei0 = "";
                Goukei1 = "";
                Syouhizei1 = "";

                Ik_my_p = "";
                Ik_date = "";
                Ik_print_c = "";
                Ik_mail_c = "";
            }

            /// <summary>
            /// Columns 2 to 16 come as five groups of three: a stage field followed by its _print_c
            /// and _mail_c counters. The field order here matches the line format.
            /// </summary>
            public string User;
            public string No;
            public string Mitsumoribi;
            public  string Mprint_c;
            public string Mmail_c;
            public string Ukebi;
            public string Uprint_c;
            public string Umail_c;
            public string Nouhinbi;
            public string Nprint_c;
            public string Nmail_c;
            public string Seikyuubi;
            public string Sprint_c;
            public string Smail_c;
            public string Ryousyuubi;
            public string Rprint_c;
            public string Rmail_c;
            public  string Goukei0;
            public  string Syouhizei0;
            public  string Goukei1;
            public  string Syouhizei1;
            public string Ik_my_p;
            public string Ik_date;
            public string Ik_print_c;
            public string Ik_mail_c;
        }
        }
}
