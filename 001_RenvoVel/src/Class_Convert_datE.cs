/*
 * Converts between a date written with the 年, 月 and 日 markers and an eight-digit yyyymmdd string.
 * The two methods are independent and keep no state.
 */
using System;

namespace Invoice_controll_system
{
    public class Class_Convert_datE
    {
        /// <summary>
        /// 漢字表現された日付を ymd形式の文字列に変換する
        /// </summary>
        /// <param name="kanji"></param>
        /// <returns></returns>
        public string cv_kanjidate(string kanji)
        {
            int y, m, d;
            char[] delimiterChars = { '年', '月', '日' };

            // Splitting on the three markers leaves year, month and day in words[0..2]. A missing
            // marker throws when indexing, and a non-numeric part makes int.Parse throw.
            string[] words = kanji.Split(delimiterChars);

            y = int.Parse(words[0]);
            m = int.Parse(words[1]);
            d = int.Parse(words[2]);

            // Zero-pads the year to 4 digits and the month and day to 2 digits each.
            return (string.Format("{0:0000}{1:00}{2:00}", y, m, d));
        }

        /// <summary>
        /// yyyymmdd を 漢字で表現された文字列に変換する
        /// </summary>
        /// <param name="sstr"></param>
        /// <returns></returns>
        public string cv_strdate(string sstr)
        {
                string t1 = sstr;
                string p1;

                int iyyyy, imm, idd;
                string nengo; // = "年";
                string getu;//="月";
                string ninchi; //="日";

                string syyyy;
                string smm;
                string sdd;

                // Shorter input is right-padded with '0' to 8 characters; for example, six
                // characters gain "00" as the day. Longer input is kept, and only its first 8
                // characters are read.
                if (t1.Length != 8)
                {
                    int i;
                    for (i = (8 - t1.Length); i > 0; i--)
                    {
                        t1 += "0";
                    }
                }

                syyyy = t1.Substring(0, 4);
                smm = t1.Substring(4, 2);
                p1 = t1.Substring(6, 2);

                iyyyy = int.Parse(syyyy);
                imm = int.Parse(smm);
                idd = int.Parse(p1);


                nengo = "年";
                getu = "月";
                ninchi = "日";

                //年月日表示
                string s = string.Format("{0,4}{1}{2,2}{3}{4,2}{5}",
                    iyyyy, nengo, imm, getu, idd, ninchi);

                return s;
        }

    }
}
