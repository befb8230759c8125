/*
 * Parses the string to an int at construction. Any failure, including null, empty, non-numeric or
 * out-of-range text, leaves d_int at 0.
 */
namespace Invoice_controll_system
{
    public class Class_Cv_int_from_stR
    {
        public int d_int;

        public Class_Cv_int_from_stR(string sstr)
        {
            try
            {
                d_int = int.Parse( sstr);
            }
            catch
            {
                d_int = 0;
            }

        }
    }
}
