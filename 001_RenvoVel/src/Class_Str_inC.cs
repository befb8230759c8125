/*
 * Adds 1, or updown, to a digit string and keeps its width: the sum is padded to ten digits and
 * the rightmost original-length characters go into ans, so "0099" gives "0100" and "99" wraps to
 * "00".
 */
using System.Windows.Forms;


namespace Invoice_controll_system
{
    public class Class_Str_inC
    {
        public Class_Str_inC(string sstr)
        {

            
            int size = sstr.Length;
            
            int wn = int.Parse(sstr);


            wn = wn + 1;

            string ansstr = wn.ToString("D" + CNT_MAX);


            ans = ansstr.Substring(CNT_MAX - size, size);


        }

        public Class_Str_inC(string sstr,int updown)
        {


            int size = sstr.Length;

            int wn = int.Parse(sstr);


            wn = wn + updown;

            string ansstr = wn.ToString("D" + CNT_MAX);


            ans = ansstr.Substring(CNT_MAX - size, size);


        }


        const int CNT_MAX = 10;

        public string ans;
    }
}
