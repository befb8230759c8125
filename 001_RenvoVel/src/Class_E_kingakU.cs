/*
 * Formats integer amounts with thousands separators and removes or adds separators in strings. The
 * two kasan methods add numeric strings as doubles, and the comma variant passes the sum through
 * apend_comma.
 */
using System;

namespace Invoice_controll_system
{
    public class Class_E_kingakU
    {
        /// <summary>
        /// int値をカンマで区切った文字列に変換
        /// </summary>
        /// <param name="sint"></param>
        /// <returns></returns>
        public string e_kingaku_from_int(int sint)
        {
            // The N format adds the culture's group separators and two decimals, for example
            // 4567890 → "4,567,890.00". Splitting on '.' keeps only the integer part.
            string str=string.Format("{0:N}", sint); //4,567,890

            string str_array=str.Split('.')[0];

            return str_array;
        }

        /// <summary>
        /// カンマ(,)が入っていなければ付加する
        /// </summary>
        /// <param name="sstr"></param>
        /// <returns></returns>
        public string  apend_comma(string sstr)
        {
            // Null or empty input comes back as it is.
            if (sstr == string.Empty || sstr== null)
            {
                return sstr;
            }

            // Any comma counts as already formatted, and the string is returned without checking
            // its digits.
            if (sstr.IndexOf(",") >= 0)
            {
                //カンマ入っていれば何もせず返す
                return sstr;

            }
            else
            {
                try
                {
                    // Text that is not an integer, such as "12.5" or "abc", falls to the catch and
                    // is formatted as "0".
                    int i=int.Parse(sstr);
                    return (e_kingaku_from_int(i));
                }
                catch
                {
                    return (e_kingaku_from_int(0)); //4,567,890

                }

 

            }
            
        }

        /// <summary>
        ///カンマ(,)が含まれていたら取り除く
        /// </summary>
        /// <param name="sstr"></param>
        /// <returns></returns>
        public string except_comma(string sstr)
        {
            string ret;
            // Joins the pieces between commas, for example "4,567,890" → "4", "567", "890" →
            // "4567890". size counts down while i walks the pieces.
            string[] buff = sstr.Split(',');
            int size = buff.Length;
            if (size < 2)
            {
                ret = sstr;

            }else
            {
                ret=string.Empty;
                int i = 0;
                for(; size >= 1; size--)
                {
                    ret += buff[i];
                    i++;
                }
            }

            return ret;     
        }

        /// <summary>
        /// 文字列の足し算を行う
        /// </summary>
        /// <param name="sdata1"></param>
        /// <param name="sdata2"></param>
        /// <returns></returns>
        public string str_str_kasan(string sdata1,string sdata2)
        {
            double d1 = double.Parse(sdata1);
            double d2 = double.Parse(sdata2);
            // Both strings must parse as doubles in the current culture, or double.Parse throws to
            // the caller.
            return (d1 + d2).ToString();
        }


        /// <summary>
        /// 文字列の足し算を行いcomma付き文字列に変換する
        /// </summary>
        /// <param name="sdata1"></param>
        /// <param name="sdata2"></param>
        /// <returns></returns>
        public string str_str_kasan_camma(string sdata1, string sdata2)
        {
            // A fractional sum such as "1.5" fails int.Parse inside apend_comma and comes back as
            // "0".
            string sstr = str_str_kasan(sdata1, sdata2);
            return apend_comma(sstr);
        }
    } 
}
