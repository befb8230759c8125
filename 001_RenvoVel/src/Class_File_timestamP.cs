/*
 * Compares last-write times in two folders. Each time is formatted as yyyyMMddHHmmss, so string
 * order matches time order. check_both_timestamp takes the newest time in folder0 and the oldest
 * in folder1, and returns No_USE when the first sorts earlier, otherwise Use_UPDATE.
 */
using System;
using System.IO;

namespace Invoice_controll_system
{
    public class Class_File_timestamP
    {
        public enum Cmp_parA
        {
            Cmp_LARGE=(-1),
            Cmp_SAME=(0),
            Cmp_SMALL=(1),
            Use_UPDATE=2,
            No_USE=3,
        }
        public Class_File_timestamP()
        {

        }

        public Cmp_parA check_both_timestamp( string folder0,string folder1)
        {
            string tmp0=search_mostnew_timestamp(folder0);
            string tmp1=search_mostold_timestamp(folder1);

            // Only a CompareTo result of exactly -1 maps to Cmp_LARGE. A folder with no files
            // yields "", which sorts before any timestamp.
            Cmp_parA tmp=(Cmp_parA)tmp0.CompareTo(tmp1);
                
            if (tmp == Cmp_parA.Cmp_LARGE)
            {
                tmp = Cmp_parA.No_USE;
            }
            else
            {
                tmp = Cmp_parA.Use_UPDATE;
            }
            return tmp;
        }
        private string search_mostold_timestamp(string s_folder)
        {
            return search_lasttimestamp(s_folder, -1);
        }

        private string search_mostnew_timestamp(string s_folder)
        {
           return search_lasttimestamp(s_folder, 1);
        }

        /// <summary>
        /// Keeps a running value and replaces it whenever its comparison with the current file's
        /// time differs from para. With para 1, a tie or a later time replaces it, which keeps the
        /// newest. With para -1, a tie or an earlier time replaces it, which keeps the oldest.
        /// </summary>
        private string search_lasttimestamp( string s_folder,int para)
        {
            string tmp_time = "";

            foreach( string fname in Directory.GetFiles(s_folder))
            {
                DateTime dt = File.GetLastWriteTime(fname);
                string cur_time = dt.ToString("yyyyMMddHHmmss");
                if (tmp_time == "")
                {
                    tmp_time = cur_time;

                }
                else
                if( tmp_time.CompareTo( cur_time) != para)
                {
                    tmp_time = cur_time;
                }
            }
            return tmp_time;
        }

    }
}
