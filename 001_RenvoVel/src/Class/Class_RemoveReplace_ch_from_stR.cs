/*
 * Removes or substitutes every occurrence of a substring using string.Replace, returning the
 * result and also keeping the latest result in the public dstr field.
 */
using System;
using Invoice_controll_system;

namespace Invoice_controll_system
{
    public class Class_RemoveReplace_ch_from_stR
    {

        public string dstr;

        public Class_RemoveReplace_ch_from_stR()
        {

        }

        public string remove(string sstr, string ch)
        {

            dstr = sstr.Replace(ch, "");

            return dstr;
        }

        public string replace(string sstr, string ch0, String ch1)
        {

            dstr = sstr.Replace(ch0, ch1);

            return dstr;

        }
    }
}
