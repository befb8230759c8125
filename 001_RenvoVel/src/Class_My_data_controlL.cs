/*
 * Holds the company's own records, each a code plus seven text fields read from a Shift-JIS CSV,
 * in My_data_item_tbl. Loading passes each code through fm1.size_adjust using the configured code
 * size. Saving deletes the backup path, moves the current file there and rewrites every record
 * except those whose code equals the wild code. delete_item marks a record with that wild code,
 * saves and reloads. write_item replaces or appends and sorts, then saves without reloading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Invoice_controll_system
{
    public class Class_My_data_controlL
    {
        private Form1 fm1;
        /// <summary>
        /// Returned by get_CNT_My_disp_item.
        /// </summary>
        public const int CNT_My_disp_item = 8;
        /// <summary>
        /// Equal to the mydata index that get_cur_My_data_regist reads.
        /// </summary>
        public const int P_furikomi = 6;

        public class Class_My_data_iteM
        {
            public String codeno;
            public string[] mydata;//0: 1:会社名 2: 氏名 3： 住所 4:電話 5:メール 6: 振込先
            public Class_My_data_iteM()
            {
                this.codeno = string.Empty;

                // CCONT_mydata is 7, so indexes 0 to 6 exist and a full CSV line has eight fields
                // including the code.
                this.mydata = new string[CCONT_mydata];

                for (int my = 0; my < CCONT_mydata; my++)
                    this.mydata[my] = string.Empty;

            }
        }


        /// <summary>
        /// Starts at 0 in the constructor.
        /// </summary>
        public int disp_offset;
        private const int CCONT_mydata = 7;
        public int CONT_mydata = CCONT_mydata;
        public Class_My_data_iteM[] My_data_item_tbl;

        public Class_My_data_controlL(Form1 sfm1)
        {
            fm1 = sfm1;
            disp_offset = 0;
            road_My_data_file();
        }
        public void road_My_data_file()
        {
            Queue<Class_My_data_iteM> q = new Queue<Class_My_data_iteM>();
            try
            {
                
                using (var rdr = new StreamReader(fm1.Class_property.get_Path_My_filE(), Encoding.GetEncoding("shift_jis")))
                {
                    string stext;
                    int lcnt = 0;
                    // Reading stops at end of file or at the first blank line.
                    while ((stext = rdr.ReadLine()) != null && stext != "")
                    {
                        Class_My_data_iteM item = new Class_My_data_iteM();

                        
                        string[] comma_split = stext.Split(',');
                        int cnt_split = comma_split.Length;

                        // A short line makes the indexing throw, which is caught. Fields assigned
                        // before the throw are kept and the rest stay empty, e.g. "5,A,B" gives
                        // mydata[0] "A", mydata[1] "B" and the others "". Fields after the eighth
                        // are ignored.
                        try
                        {
                            item.codeno = comma_split[0];
                            item.mydata[0] = comma_split[1];
                            item.mydata[1] = comma_split[2];
                            item.mydata[2] = comma_split[3];
                            item.mydata[3] = comma_split[4];
                            item.mydata[4] = comma_split[5];
                            item.mydata[5] = comma_split[6];
                            item.mydata[6] = comma_split[7];
                        }
                        catch
                        {
                        }
                        // This runs for short lines too, so every loaded code goes through the
                        // same size adjustment.
                        item.codeno = fm1.size_adjust(item.codeno, fm1.Class_property.get_Size_My_filE_code());
                        q.Enqueue(item);
                        lcnt++;
                    }
                }
                          }
            catch
            {
                // A missing file is silent and leaves an empty table; only a failure on an
                // existing file is logged and shown.
                if (File.Exists(fm1.Class_property.get_Path_My_filE()))
                {
                    string smsg = "自社ファイルの読み込みエラー！！ ";
                    fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, smsg);
                    new Class_Err_dialoG(smsg, "MY_FILE.csv");
                }
            }
            My_data_item_tbl = q.ToArray();
        }
        public void My_data_file_upload()
        {
            string oldpath = fm1.Class_property.get_Oldpath_My_filE();
            // The old backup is deleted first because File.Move throws when the destination
            // exists. A failed move, such as when no current file exists, is ignored and writing
            // goes on.
            File.Delete(oldpath);

            string WildCode = fm1.Class_property.get_WILD_MY_CODE();
            string path = fm1.Class_property.get_Path_My_filE();
            try
            {
                File.Move(path, oldpath);
            }
            catch
            {
            }

            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");

            System.IO.StreamWriter sw = new System.IO.StreamWriter(path, false, enc);

            int cnt = My_data_item_tbl.Length;
            for (int my_cnt = 0; my_cnt < cnt; my_cnt++)
            {
                string str;
                str = My_data_item_tbl[my_cnt].codeno;
                // Rows carrying the wild code are not written, which is how deleted records
                // disappear from the file.
                if (string.Compare(WildCode, str) == 0)
                {
                    str = string.Empty;
                }
                else
                {
                    str = str + "," + My_data_item_tbl[my_cnt].mydata[0];
                    str = str + "," + My_data_item_tbl[my_cnt].mydata[1];
                    str = str + "," + My_data_item_tbl[my_cnt].mydata[2];
                    str = str + "," + My_data_item_tbl[my_cnt].mydata[3];
                    str = str + "," + My_data_item_tbl[my_cnt].mydata[4];
                    str = str + "," + My_data_item_tbl[my_cnt].mydata[5];
                    str = str + "," + My_data_item_tbl[my_cnt].mydata[6];
                    sw.WriteLine(str);
                }
            }
            sw.Close();
        }
        /// <summary>
        /// Returns the index of the first exact code match, or -1 when none matches.
        /// </summary>
        public int get_cur_index(string scodeno)
        {
            int cur_index;
            int cnt = My_data_item_tbl.Length;
            for (cur_index = 0; cur_index < cnt; cur_index++)
            {
                if (string.Compare(scodeno, My_data_item_tbl[cur_index].codeno) == 0)
                {
                    return cur_index;
                }
            }
            if (cur_index == cnt)
                cur_index = -1;
            return cur_index;
        }
        public bool delete_item(string delete_mycode)
        {
            bool result = false;

            int cnt = My_data_item_tbl.Length;

            for (int delindex = 0; delindex < cnt; delindex++)
            {
                if (string.Compare(delete_mycode, My_data_item_tbl[delindex].codeno) == 0)
                {
                    // The row is only marked here. The upload skips it and the reload rebuilds the
                    // table without it.
                    My_data_item_tbl[delindex].codeno = fm1.Class_property.get_WILD_MY_CODE();
                    result = true;
                    break;
                }
            }

            if (result)
            {
                My_data_file_upload();
                road_My_data_file();
            }
            return result;
        }

        /// <summary>
        /// Always returns true. The in-memory table is changed and saved but not reloaded from the
        /// file.
        /// </summary>
        public bool write_item(Class_My_data_iteM sitem)
        {
            //  更新かあるいは新規か；
            int curindex;
            curindex = get_cur_index(sitem.codeno);

            if (curindex >= 0)
                My_data_item_tbl[curindex] = sitem;
            else
            {
                sub_append_item(sitem);
                sub_sort_My_data_item_tbl();
            }
            //upload
            My_data_file_upload();
            return true;
        }
        /// <summary>
        /// Appends at the end, so the caller must sort afterwards to keep codes in order.
        /// </summary>
        public bool sub_append_item(Class_My_data_iteM sitem)
        {
            Array.Resize(ref My_data_item_tbl, My_data_item_tbl.Length + 1);
            My_data_item_tbl[My_data_item_tbl.Length - 1] = sitem;
            return true;
        }
        /// <summary>
        /// This bubble sort compares codes as strings and returns true if any swap happened.
        /// </summary>
        public bool sub_sort_My_data_item_tbl()
        {
            bool result = false;
            bool modeflg;
            int cnt = this.My_data_item_tbl.Length;
            /*buble sort start*/
            do
            {
                modeflg = false;
                for (int ii = 0; ii < (cnt - 1); ii++)
                {
                    if ((string.Compare(this.My_data_item_tbl[ii].codeno, this.My_data_item_tbl[ii + 1].codeno) > 0))
                    {
                        result = true;
                        modeflg = true;
                        Class_My_data_iteM ivswap = My_data_item_tbl[ii];
                        My_data_item_tbl[ii] = My_data_item_tbl[ii + 1];
                        My_data_item_tbl[ii + 1] = ivswap;
                    }
                }
            } while ((modeflg == true));
            return result;
        }


        //--------------------------------
        public Class_My_data_iteM get_cur_My_data_iteM(string mycode)
        {
            Class_My_data_iteM item = new Class_My_data_iteM();
            int cur_index;
            cur_index = get_cur_index(mycode);
            if (cur_index >= 0)
            {
                item = get_cur_My_data_iteM(cur_index);
            }
            return item;
        }
        /// <summary>
        /// Returns mydata[6] for the matching code, or an empty string when the code is absent.
        /// </summary>
        public string get_cur_My_data_regist(string mycode)
        {
            string sidata = "";
            int cur_index;
            cur_index = get_cur_index(mycode);
            if (cur_index >= 0)
            {
                sidata = My_data_item_tbl[cur_index].mydata[6];

            }
            return sidata;
        }

        public Class_My_data_iteM get_cur_My_data_iteM(int index)
        {
            // An index at or beyond the table length gives a new blank item instead of a table
            // entry.
            if (index < My_data_item_tbl.Length)
            {
                return My_data_item_tbl[index];
            }
            return new Class_My_data_iteM();
        }
        /// <summary>
        /// Builds the next code from the last entry's code, which the sort keeps at the highest
        /// string value, or from "0" for an empty table. It passes that code to Class_Str_inC and
        /// returns its ans after size adjustment.
        /// </summary>
        public String get_newcode()
        {
            int code_cnt;
            String scode;
            if (My_data_item_tbl.Length > 0)
            {
                code_cnt = My_data_item_tbl.Length - 1;
                scode = My_data_item_tbl[code_cnt].codeno;
            }
            else
            {
                code_cnt = 0;
                scode = "0";
            }

            Class_Str_inC Str_A = new Class_Str_inC(scode);
            return fm1.size_adjust(Str_A.ans, fm1.Class_property.get_Size_My_filE_code());
        }





        public int get_CNT_My_disp_item()
        {
            return CNT_My_disp_item;
        }

    }
}
