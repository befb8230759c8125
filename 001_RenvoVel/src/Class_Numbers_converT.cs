/*
 * Converts full-width digits and full-width periods in a string to their ASCII forms, one
 * character at a time. Every other character passes through unchanged.
 */
using System;

namespace Invoice_controll_system
{
    public class Class_Numbers_converT
    {
        private string[,] cv_t_tbl = 
        {
        {"０","１","２","３","４","５","６","７","８","９","．","。" },
        {"0","1","2","3","4","5","6","7","8","9",".","." }
        };


        /// <summary>
        /// Linear search across the 12 table columns; both the full-width period and the
        /// ideographic full stop map to '.'.
        /// </summary>
        private String seqrch_stbl(String s)
        {
            String sans = s;
            for (int idx = 0; idx < 12; idx++)
            {
                if (s == this.cv_t_tbl[0, idx])
                {
                    sans = this.cv_t_tbl[1, idx];
                    break;
                }
            }
            return sans;
        }




        public string cv_Numbers(string sstr)
        {
            // 全角->半角
            int mcnt = sstr.Length;

            string[] si = new string[mcnt];
            for (int ii = 0; ii < mcnt; ii++)
            {
                si[ii] = sstr.Substring(ii, 1);
            }
            // For example, "１２。5" becomes "12.5", and an empty input returns "".
            string sans = "";
            for (int ii = 0; ii < mcnt; ii++)
            {
                String sm = si[ii];
                sans = sans + seqrch_stbl(sm);
            }
            return sans;
        }
    }

}
