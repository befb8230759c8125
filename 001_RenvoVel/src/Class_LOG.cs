/*
 * Queues log lines and writes them from a background task into a daily CSV file stored under year
 * and month subfolders. Log_q formats each line, enqueues it under a lock and starts log_job when
 * no writer is flagged as running. log_job drains the queue and stamps every line of one batch
 * with the time the batch started. It clears run_flg when the queue runs empty. check_cur_folder
 * keeps the subfolder and file path in step with the current date.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    public class Class_LOG
    {
        Form1 fm1;

        Queue<string> Log_q_tbl = new Queue<string>();

        private string logfile_folder;

        private int year;
        private int month;
        private int day;
        private string sub_folder;
        private string logfilepath;

        private bool run_flg;

        private DateTime cdt;
        public Class_LOG(Form1 sfm1,string s_logfile_folder)
        {
            fm1 = sfm1;
            logfile_folder = s_logfile_folder;

            System.IO.Directory.CreateDirectory(logfile_folder);
        }

        /// <summary>
        /// ログデータをキューに取り込み
        /// </summary>
        /// <param name="smsg"></param>
        public void Log_q(int scode, string smsg )
        {
            string str_id, str_buf;
            // Code 0 becomes two spaces; any other code is zero-padded to two digits, for example
            // 7 → "07".
            if (scode == 0)
            {
                str_id = "  ";
            }
            else
            {
                str_id = string.Format("{0:00}", scode);
            }

            str_buf = str_id + "," + smsg;

            lock (Log_q_tbl)
            {
                Log_q_tbl.Enqueue(str_buf);
            }

            // Lines enqueued while a writer is running are picked up by that writer's loop instead
            // of starting another one.
            if (run_flg == false)
            {
                log_job();
            }
        }

        //待ちができないので、必要に応じて待たせる工夫必要
        public async void log_job()
        {
            // Set before the task starts, so Log_q calls made during the await do not launch a
            // second writer.
            run_flg = true;

            await Task.Run(() =>
            {
                cdt = DateTime.Now;

                check_cur_folder();

                // Computed once per batch, so every line drained in this run shares the same
                // "yyyy/MM/dd HH:mm:ss," prefix.
                string textdate = string.Format("{0:0000}/{1:00}/{2:00} {3:00}:{4:00}:{5:00},", 
                    cdt.Year, cdt.Month, cdt.Day, cdt.Hour, cdt.Minute,cdt.Second);

                while (true)
                {
                    string outbuf;
                    lock (Log_q_tbl)
                    {
                        // The empty check and the clearing of run_flg happen under the same lock
                        // as Enqueue, so a line added just before the check is still drained.
                        if (Log_q_tbl.Count == 0) { run_flg = false; break; }
                        outbuf = textdate + Log_q_tbl.Dequeue() + '\n';
                    }
                   
                    File.AppendAllText(logfilepath, outbuf);

                    //非同期呼び出し継続時速度を落とす必要がるようだが・・とりあえず遅延即席てきとーで
                    System.Threading.Thread.Sleep(20);
                }
            });
        }

        private void check_cur_folder()
        {
            // year and month start at 0, so the first batch always builds the subfolder.
            // logfile_folder is joined without a separator, so it needs a trailing one for
            // yyyy\MM\ to sit inside it.
            if ((year != cdt.Year)|| (month != cdt.Month))
            {
                year = cdt.Year;
                month = cdt.Month;
                sub_folder = string.Format("{0}{1:0000}\\{2:00}\\",logfile_folder,year,month);
                
                System.IO.Directory.CreateDirectory(sub_folder);
                // Resetting day forces a new file path after a month change, even when the day
                // number is the same.
                day = 0;

            }
            if (day != cdt.Day)
            {
                day = cdt.Day;
                logfilepath = string.Format("{0}{1:0000}{2:00}{3:00}.csv",sub_folder,year,month,day);
            }
        }
    }
}
