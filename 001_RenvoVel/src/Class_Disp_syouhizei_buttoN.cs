/*
 * Reads two tax-rate strings from Form1's property object at construction and returns them either
 * as ints or inside a label. get_int_stouhizei picks the second rate only when no is 2, while
 * get_ZEIRITSU picks the first rate only when zeipara is 1. Any other argument falls to the other
 * rate in each method.
 */
namespace Invoice_controll_system
{
    public class Class_Disp_syouhizei_buttoN
    {
        string syouhizei1;
        string syouhizei2;

        /// <summary>
        /// 消費税ボタン情報取得
        /// </summary>
        /// <param name="sfm1"></param>
        public Class_Disp_syouhizei_buttoN(Form1 sfm1)
        {

            //消費税
            syouhizei1 = sfm1.Class_property.get_SYOUHIZEIRITSU0();
               
            //消費税
            syouhizei2 = sfm1.Class_property.get_SYOUHIZEIRITSU1(); ;
        }

        /// <summary>
        /// 消費税取得
        /// </summary>
        /// <param name="no"></param>
        /// <returns></returns>
        public int get_int_stouhizei( int no)
        {
            try
            {
                if (no == 2)
                {
                    // A rate that is not an integer string, such as "8.5" or an empty value, ends
                    // in the catch and returns 0.
                    return (int.Parse(syouhizei2));
                }
                else
                {
                    return (int.Parse(syouhizei1));
                }
            }
            catch
            {
                return 0;
            }
        }

       public string get_ZEIRITSU(int zeipara)
        {
            string zei = "消費税";
            zei += '(';

            if (zeipara == 1)
            {
                zei += syouhizei1;
            }
            else
            {
                zei += syouhizei2;
            }
            // Example: a rate of "10" yields "消費税(10%)".
            zei += "%" + ')';

            return (zei);
        }
    }
}
