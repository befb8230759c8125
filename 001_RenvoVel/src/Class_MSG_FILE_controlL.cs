/*
 * Loads a Shift-JIS CSV of numbered messages into an in-memory array of code/text pairs and lets
 * callers look up, add, update or delete entries. Each change rewrites the whole file from the
 * array and then reloads it, so afterwards the array holds only what was actually written to disk.
 * A deleted entry is replaced in the array by a row whose code is "xxx". save_file skips that row,
 * so it is gone after the reload. Reading stops at the first empty line, and a line whose first
 * field is not all digits is logged, shown in an error dialog and dropped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Invoice_controll_system
{

    public class Class_MSG_FILE_controlL
    {
        private Form1 fm1;

        /// <summary>
        /// Set by delete_item_job to the removed entry, or to a blank item when no code matched.
        /// </summary>
        public MSG_data_iteM delete_item ;
        /// <summary>
        /// Replaced as a whole on every load, so any references taken before write_job or
        /// delete_item_job point at the old array.
        /// </summary>
        public MSG_data_iteM[] MSG_data_item_tbl ;
        private string errmsg = string.Empty;
        public class MSG_data_iteM
        {
            public string codeno;
            public string MSG_str;
            public MSG_data_iteM()
            {
                codeno="";
                MSG_str="";
            }
        };
       
        public Class_MSG_FILE_controlL(Form1 sfm1)
        {
            fm1 = sfm1;

            download_from_FILE();
        }
        private void download_from_FILE()
        {
            var queuq = new Queue<MSG_data_iteM>();

            try
            {
                using (var rdr =
                    new StreamReader(fm1.Class_property.get_MSG_FILE_path(), Encoding.GetEncoding("shift_jis")))
                {
                    string line;

                    // Any lines after the first blank line are never read.
                    while ((line = rdr.ReadLine()) != null && line != "")
                    {
                        var item = new MSG_data_iteM();
                        var split = line.Split(',');
                        // Only the first two comma fields are used, e.g. "12,Hello,x" gives codeno
                        // "12" and MSG_str "Hello", and a bare "12" gives an empty MSG_str.
                        if (split[0].All(char.IsDigit))
                        {
                            var linesize = split.Length;
                            if (linesize > 2)
                                linesize = 2;
                            item.codeno = split[0];
                            if (linesize == 2)
                            {
                                item.MSG_str = split[1];
                            }
                            else
                            {
                                item.MSG_str = "";

                            }
                            queuq.Enqueue(item);
                        }
                        else
                        {
                            errmsg = "ｺｰﾄﾞ領域のデータエラー！！ ";
                            errmsg = errmsg + split[0] + " ";
                            fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, errmsg);
                            Class_Err_dialoG cerr;
                            cerr = new Class_Err_dialoG(errmsg, "MSG_FILE.csv");
                        }

                    }
                }
            }
            catch
            {
                // If the file does not exist the failure is silent and the table ends up empty;
                // only a read failure on an existing file is reported.
                if (File.Exists(fm1.Class_property.get_MSG_FILE_path()))
                {
                    errmsg = "MSGファイルの読み込みエラー！！ ";
                    fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, errmsg);
                    new Class_Err_dialoG(errmsg, "MSG_FILE.csv");
                }
            }
            // Runs after the catch, so rows queued before an exception are still kept.
            MSG_data_item_tbl = queuq.ToArray();


        }
        private void save_file()
        {
            // The file is overwritten, not appended, so the array must hold every entry to keep.
            using (var wrt = new StreamWriter(fm1.Class_property.get_MSG_FILE_path(), false, Encoding.GetEncoding("shift_jis")))
            {
                int index;
                int cnment;
                cnment = MSG_data_item_tbl.Length;
                for (index = 0; index < cnment; index++)
                {

                    // Rows marked "xxx" by delete_item_job are left out here, which is what
                    // removes them from the file.
                    if (string.Compare(MSG_data_item_tbl[index].codeno, "xxx") != 0)
                    {

                        // A non-numeric code is reported and not written, so that entry is lost on
                        // the next reload.
                        if (MSG_data_item_tbl[index].codeno.All(char.IsDigit))
                        {
                            var string_forcsv = "";
                            string_forcsv += MSG_data_item_tbl[index].codeno;
                            string_forcsv += ",";
                            string_forcsv += MSG_data_item_tbl[index].MSG_str;
                            wrt.WriteLine(string_forcsv);
                        }
                        else
                        {
                            errmsg = "ｺｰﾄﾞ領域のデータエラー！！ ";
                            errmsg = errmsg + MSG_data_item_tbl[index].codeno + " ";
                            fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, errmsg);
                            Class_Err_dialoG cerr;
                            cerr = new Class_Err_dialoG(errmsg, "MSG_FILE.csv");
                        }
                    }

                }
            }
        }
        //--------------------------------
        public int get_MSG_data_item_tbl_length()
        {
            return MSG_data_item_tbl.Length;
        }



        /// <summary>
        /// An in-range index returns the stored object itself, so changing it changes the table; an
        /// out-of-range index returns a new blank item.
        /// </summary>
        public MSG_data_iteM get_cur_item(int index)
        {
            var item = new MSG_data_iteM();

            if ((index >= 0) && (index < MSG_data_item_tbl.Length))
                item = MSG_data_item_tbl[index];
            return item;
        }
        /// <summary>
        /// The result is the highest numeric code plus one, e.g. codes 3, 7, 5 give "8", and an
        /// empty table gives "1".
        /// </summary>
        public string get_newcode()
        {
            int size = get_MSG_data_item_tbl_length();
            int valu = 0;
            for (int index = 0; index < size; index++)
            {
                int tblval = int.Parse(MSG_data_item_tbl[index].codeno);
                if (valu < tblval)
                    valu = tblval;
            }
            valu++;
            return valu.ToString();
        }
        /// <summary>
        /// Matches by exact code. It returns true only when an existing entry was replaced; a new
        /// code is appended and sorted, and false is returned even though the save still happens.
        /// </summary>
        public bool write_job(MSG_data_iteM sitem)
        {
            bool resval = false;
            int cnt = MSG_data_item_tbl.Length;
            for (int index = 0; index < cnt; index++)
            {
                if (string.Compare(sitem.codeno, MSG_data_item_tbl[index].codeno) == 0)
                {
                    MSG_data_item_tbl[index] = sitem;
                    resval = true;
                    break;
                }
            }
            if (!resval)
            {
                append_item(sitem);

            }
            save_file();
            download_from_FILE();
            return resval;
        }
        private void append_item(MSG_data_iteM sitem)

        {
            // Array.Resize allocates a larger array and copies into it, and the new item takes the
            // last slot before sorting.
            Array.Resize(ref MSG_data_item_tbl, MSG_data_item_tbl.Length + 1);
            MSG_data_item_tbl[MSG_data_item_tbl.Length - 1] = sitem;
            tbl_sort();
        }
        public bool delete_item_job(string delcode)
        { 
            delete_item = new MSG_data_iteM();
            
            bool resval = false;
            int cnt = MSG_data_item_tbl.Length;
            for (int inxt = 0; inxt < cnt; inxt++)
            {
                if (string.Compare(delcode, MSG_data_item_tbl[inxt].codeno) == 0)
                {
                    delete_item = MSG_data_item_tbl[inxt];
                    // The slot is overwritten rather than removed so the array length stays the
                    // same; save_file then drops the "xxx" row.
                    MSG_data_item_tbl[inxt] = new MSG_data_iteM { codeno = "xxx" };
                    resval = true;
                    break;
                }
            }
            if (resval)
            {
                save_file();
                download_from_FILE();
            }
            return resval;
        }
        /// <summary>
        /// This bubble sort repeats passes until one makes no swap and returns the total swap
        /// count. It compares codes as strings, so "10" sorts before "9".
        /// </summary>
        private int tbl_sort()
        {
            int sielemsize = MSG_data_item_tbl.Length;
            int sitbl_swap = 0;

            int tbl_swap;
            int ii;

            MSG_data_iteM siitem = new MSG_data_iteM();
            do
            {
                tbl_swap = 0;
                for (ii = 0; ii < (sielemsize - 1); ii++)
                {
                    if ((string.Compare(MSG_data_item_tbl[ii].codeno, MSG_data_item_tbl[ii + 1].codeno) > 0))
                    {
                        sitbl_swap++;
                        tbl_swap++;
                        siitem = MSG_data_item_tbl[ii];
                        MSG_data_item_tbl[ii] = MSG_data_item_tbl[ii + 1];
                        MSG_data_item_tbl[ii + 1] = siitem;
                    }
                }
            } while (tbl_swap > 0);

            return sitbl_swap;
        }
        
    }
}
