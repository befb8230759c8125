/*
 * Subtracts s_1 from s_0 at construction and stores the difference as text in ans. If either
 * string fails to parse in the current culture, ans is null.
 */
namespace Invoice_controll_system
{
    public class Class_Double_suB
    {
        public string ans;

        public Class_Double_suB(string s_0, string s_1)
        {
            try
            {
                double val_0 = double.Parse(s_0);
                double val_1 = double.Parse(s_1);

                ans = (val_0 - val_1).ToString();

              }
            catch
            {
                ans = null;
            }
      }
   

    }
}
