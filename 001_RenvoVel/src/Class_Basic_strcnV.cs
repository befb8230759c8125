/*
 * Passes the input, with null read as empty, through Class_Numbers_converT.cv_Numbers and stores
 * the result in dstr.
 */
namespace Invoice_controll_system
{
    /// <summary>
    /// 全角数字を半角に変換する（numbers_only:数字だけ残す）
    /// </summary>
    public class Class_Basic_strcnV
    {
        public string dstr;

        public Class_Basic_strcnV(string sstr, bool numbers_only)
        {
            string wk = new Class_Numbers_converT().cv_Numbers(sstr ?? string.Empty);
            dstr = string.Empty;
            foreach (char ch in wk)
            {
                // With numbers_only set, every character outside ASCII '0' to '9' is dropped;
                // otherwise all are kept.
                if (!numbers_only || (ch >= '0' && ch <= '9'))
                {
                    dstr += ch;
                }
            }
        }
    }
}
