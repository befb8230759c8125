/*
 * Sends each message to three places: the form's list box with an HH:mm prefix, an in-memory list,
 * and Form1.Log_add with the raw text. The constructor clears the list box and then logs a start
 * line.
 */
using System;
using System.Collections.Generic;

namespace Invoice_controll_system
{
    public class Class_Listbox_log_controlL
    {
        Form1 fm1;

        List<string> List_log_tbl;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sfm1"></param>
        public Class_Listbox_log_controlL(Form1 sfm1)
        {
            fm1 = sfm1;
            List_log_tbl = new List<string>();

            fm1.Listbox_log_reset();
            q_Listbox_and_Log("ListBox start");
        }


        //機能：Listboxへの出力を呼び出し元へ戻す
        //引数：出力文字列
        //戻り：出力文字列
        public Boolean q_Listbox_and_Log(string msg)
        {
            DateTime ddt = DateTime.Now;

            // A string argument ignores the format specifier, so msg is inserted as it is, for
            // example "09:05  msg".
            string disp = string.Format("{0:00}:{1:00}  {2:%s}", ddt.Hour, ddt.Minute, msg);

            fm1.Listbox_log_add(disp);
            List_log_tbl.Add(disp);
            fm1.Log_add(msg);

            return true;
        }



    }
}
