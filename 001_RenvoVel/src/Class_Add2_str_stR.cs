/*
 * Adds two numeric strings and returns the sum as text; null or unparsable input counts as zero,
 * so add("x", "3") returns "3".
 */
namespace Invoice_controll_system
{
    /// <summary>
    /// 数値文字列の足し算（空白は０、数値でなければ加算しない）
    /// </summary>
    public class Class_Add2_str_stR
    {
        public string add(string str0, string str1)
        {
            return (to_double(str0) + to_double(str1)).ToString();
        }

        private double to_double(string sstr)
        {
            double dv;
            if (!double.TryParse(new Class_E_kingakU().except_comma(sstr ?? string.Empty), out dv))
            {
                dv = 0;
            }
            return dv;
        }
    }
}
