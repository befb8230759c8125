/*
 * Returns the current local time as text, in the current culture's default DateTime format, and
 * remembers it in cur_time.
 */
using System;

namespace Invoice_controll_system
{
    public class Class_Cur_timE
    {
        Form1 fm1;

        private DateTime cur_time;
        public Class_Cur_timE(Form1 s_fm1)
        {
           fm1=s_fm1;
        }

        public string run()
        {
            cur_time = DateTime.Now;
            // 現在日時を返す
            return (cur_time.ToString());

        }
    }
}
