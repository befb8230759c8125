/*
 * Keeps an in-memory table of code/message pairs. The table is read from a Shift-JIS CSV file
 * whose path comes from fm1.Class_property, and the whole table is written back after every
 * change. The constructor loads the file once. insert_or_append either replaces the row with a
 * matching code, or appends the row, sorts by code and saves. delete_cur overwrites the row with
 * an "xxx" marker, saves (the save skips marked rows) and then reloads, so the array shrinks by
 * one. Read and write failures are logged and shown in a dialog rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.IO;

namespace Invoice_controll_system
{
    public class Class_Tani_controlL
    {
        private Form1 fm1;
        /// <summary>
        /// Staging queue, filled only while reading the file; its contents end up in Tani_item_tbl.
        /// </summary>
        private Queue<Tani_iteM> Tani_item_q_tbl;
        public int Tani_item_index;
        public Tani_iteM[] Tani_item_tbl;
        public int disp_offset;

        /// <summary>
        /// Holds the last row removed by delete_cur, so the caller can still read what was deleted.
        /// </summary>
        public Tani_iteM delete_tani_item = new Tani_iteM();

        public Class_Tani_controlL(Form1 sfm1)
        {
            fm1 = sfm1;

            // After this call Tani_item_tbl is never null, because the finally block in
            // load_from_Tani_file assigns it even when the file is missing.
            load_from_Tani_file();

            disp_offset = 0;
        }
        private void load_from_Tani_file()
        {
            Tani_item_q_tbl = new Queue<Tani_iteM>();

            string pathstr;
            string svers;

            svers = fm1.Class_property.get_PATH_TANI_FILE();

            try
            {
                using (StreamReader reader = new StreamReader(svers, Encoding.GetEncoding("shift_jis")))
                {
                    // Reading stops at end of file or at the first empty line, so any rows after a
                    // blank line are ignored. A line with no comma throws on stest[1]; the catch
                    // then runs, but rows already queued are kept by the finally block.
                    while ((pathstr = reader.ReadLine()) != null && pathstr != "")
                    {
                        Tani_iteM acs = new Tani_iteM();

                        string[] stest = pathstr.Split(new Char[] { ',' });
                        acs.code = stest[0];
                        acs.tani_msg = stest[1];

                        Tani_item_q_tbl.Enqueue(acs);
                    }

                    reader.Close();
                }
            }
            catch
            {
                // A missing file is not reported: with no file, the table is simply empty and no
                // message is shown.
                if (File.Exists(svers))
                {
                    string se_mesg = "単位参照ファイルの読み込みエラー！！ ";
                    fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, se_mesg);
                    new Class_Err_dialoG(se_mesg, "TANI_FILE.csv");
                }
            }
            finally
            {
                Tani_item_tbl = Tani_item_q_tbl.ToArray();
            }
        }
        /// <summary>
        /// Bubble sort, ascending by code, using culture-sensitive string.Compare; passes repeat
        /// until one pass makes no swap. Example: codes B, A, C give one swap in the first pass (A,
        /// B, C; ic = 1), then a pass with ic = 0 ends the loop. It returns false in every case.
        /// </summary>
        private bool tbl_sort()
        {
            bool errflag = false;

            int ic, cnt;
            cnt = Tani_item_tbl.Length;
            Tani_iteM stemp = new Tani_iteM();
            if (cnt > 1)
            {
                do
                {
                    ic = 0;
                    for (int i = 0; i < cnt - 1; i++)
                    {
                        if (string.Compare(Tani_item_tbl[i].code, Tani_item_tbl[i + 1].code) > 0)
                        {
                            stemp = Tani_item_tbl[i];
                            Tani_item_tbl[i] = Tani_item_tbl[i + 1];
                            Tani_item_tbl[i + 1] = stemp;

                            ic++;
                        }
                    }
                }
                while (ic > 0);
            }

            return errflag;
        }
        /// <summary>
        /// Overwrites the file (append = false) with the full table in array order.
        /// </summary>
        public void save_to_Tani_file()
        {
            string VERSION_FOLDER;

            VERSION_FOLDER = fm1.Class_property.get_PATH_TANI_FILE();
            try
            {
                using (StreamWriter sw = new StreamWriter(VERSION_FOLDER, false, Encoding.GetEncoding("shift_jis")))
                {
                    int i, cnt;
                    cnt = Tani_item_tbl.Length;
                    string scsv_line;
                    for (i = 0; i < cnt; i++)
                    {
                        // "xxx" is the deletion marker set by delete_cur; rows carrying it are
                        // dropped from the file.
                        if (Tani_item_tbl[i].code != "xxx")
                        {
                            scsv_line = Tani_item_tbl[i].code + "," + Tani_item_tbl[i].tani_msg;
                            sw.WriteLine(scsv_line);
                        }
                    }

                    sw.Close();
                }
            }
            catch
            {
                string smesg, se_mesg;
                se_mesg = "単位参照ファイルの"
                        + "書き込みエラー！！ ";
                smesg = se_mesg;
                fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, smesg);

                Class_Err_dialoG dlg = new Class_Err_dialoG(se_mesg, "MSG_FILE.csv");
            }
        }
        /// <summary>
        /// Linear search that returns the index of the first row whose code compares equal to
        /// scode, or -1 when none does; scode must not be null.
        /// </summary>
        public int check_tbluse(string scode)
        {
            int i;
            for (i = 0; i < Tani_item_tbl.Length; i++)
            {
                if (scode.CompareTo(Tani_item_tbl[i].code) == 0)
                {
                    break;
                }
            }
            if (i >= Tani_item_tbl.Length)
            {
                i = -1;
            }

            return i;
        }
        public bool insert_or_append(Tani_iteM sitem)
        {
            int findx;
            findx = check_tbluse(sitem.code);
            // The code is unchanged, so replacing in place keeps the sort order and no re-sort is
            // needed; this path, like append, always returns true.
            if (findx >= 0)
            {
                Tani_item_tbl[findx] = sitem;
                save_to_Tani_file();
            }
            else
            {
                append_item(sitem);
            }

            return true;
        }
        public bool append_item(Tani_iteM sitem)
        {
            // Grows the array by one, puts the new row last, then sorts so the file stays ordered
            // by code.
            Array.Resize(ref Tani_item_tbl, Tani_item_tbl.Length + 1);

            Tani_item_tbl[Tani_item_tbl.Length - 1] = sitem;

            tbl_sort();
            save_to_Tani_file();

            return true;
        }

        /// <summary>
        /// Only the first row whose code matches exactly (ordinal ==) is affected. The
        /// save-then-reload pair rebuilds the array without the marked row; when nothing matches,
        /// no file I/O happens.
        /// </summary>
        public bool delete_cur(string scodeno)
        {
            bool bret = false;
            int i, cnt;
            cnt = Tani_item_tbl.Length;
            for (i = 0; i < cnt; i++)
            {
                if (Tani_item_tbl[i].code == scodeno)
                {
                    delete_tani_item = Tani_item_tbl[i];
                    Tani_item_tbl[i] = new Tani_iteM { code = "xxx" };
                    bret = true;
                    break;
                }
            }
            if (bret == true)
            {
                save_to_Tani_file();
                load_from_Tani_file();
            }
            return bret;
        }
        public int get_TANI_msg_cnt()
        {
            return Tani_item_tbl.Length;
        }

        /// <summary>
        /// One table row; both fields start as empty strings, never null.
        /// </summary>
        public class Tani_iteM
        {
            public string code;
            public string tani_msg;

            public Tani_iteM()
            {
                code = string.Empty;
                tani_msg = string.Empty;
            }
        }
    }
}
