/*
 * Appends timestamped lines to a Shift_JIS daily log file at <log folder>\yyyy\yyyyMMdd.log, with
 * the log folder taken from Form1's property object. edit_log_path_if compares today with the
 * cached year, month and day and rebuilds the path only when the date has changed. A running
 * program therefore moves to a new file on its first write after midnight. Failures open an error
 * dialog instead of throwing, and append_log also returns false.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    public class Class_Log_joB
    {
       public enum Log_typE
        {
            Normal_log,
            Err_log,
        }

        int year;
        int month;
        int day;
        string log_path;

        Form1 fm1;
        public Class_Log_joB(Form1 sfm1)
        {
            fm1 = sfm1;

            year = 0;
            month = 0;
            day = 0;

            // The zeroed date fields make sure the first check builds a path.
            edit_log_path_if();
        }

        /// <summary>
        /// 現在日付取得　書き込むファイルパスをこれで判定
        /// </summary>
        private void edit_log_path_if()
        {
            DateTime dt = System.DateTime.Now;

            if ((dt.Year != year) || (dt.Month != month) || (dt.Day != day))
            {
                edit_log_path(dt.Year, dt.Month, dt.Day);
            }
        }

        /// <summary>
        /// 年月日からファイルパスを編集
        /// </summary>
        /// <param name="yyyy"></param>
        /// <param name="mm"></param>
        /// <param name="dd"></param>
        private void edit_log_path(int yyyy, int mm, int dd)
        {
            year = yyyy;
            month = mm;
            day = dd;

            //path作成
            log_path = fm1.Class_property.get_PATH_LOG();
            try
            {
                System.IO.Directory.CreateDirectory(log_path);

                // The log folder is created first, then the year subfolder inside it, and the file
                // name is added last.
                log_path += "\\";
                log_path += string.Format("{0:D4}\\", year);
                System.IO.Directory.CreateDirectory(log_path);

                log_path += string.Format("{0:D4}{1:D2}{2:D2}.log", year, month, day);

            }
            catch
            {
                // Constructing Class_Err_dialoG shows the dialog immediately.
                Class_Err_dialoG bx = new Class_Err_dialoG("LOGフォルダーが作成出来ません", "ERR");
            }
        }


        /// <summary>
        /// ログファイルへ1行追記
        /// </summary>
        /// <param name="type"></param>
        /// <param name="sstr"></param>
        /// <returns></returns>
        public bool append_log(Log_typE type, string sstr)
        {
            bool flg = true;
            DateTime ndt = System.DateTime.Now;

            // Builds a "yyyy/MM/dd HH:mm:ss " prefix, then a four-character tag, either spaces or
            // "ERR ", then the message.
            string a = string.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2} ",
                ndt.Year,
                ndt.Month,
                ndt.Day,
                ndt.Hour,
                ndt.Minute,
                ndt.Second);

            if (type == Log_typE.Normal_log)
            {
                a += "    ";
            }
            else
            {
                a += "ERR ";
            }
            a += sstr;

            try
            {
                edit_log_path_if();

                //書き出し
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                // true opens the file in append mode. The file is opened and closed for every
                // line.
                StreamWriter sw = new StreamWriter(log_path, true, enc);
                sw.WriteLine(a);
                sw.Close();
            }
            catch
            {
                Class_Err_dialoG bx = new Class_Err_dialoG("LOGファイルが作成出来ません", "ERR");
                flg = false;
            }

            return flg;
        }
    }
}
