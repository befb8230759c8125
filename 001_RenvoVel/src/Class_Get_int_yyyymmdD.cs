/*
 * Reads year, month and day as ints from a yyyymmdd string at offsets 0, 4 and 6. Each getter
 * returns -1 when the string is too short for its field and 0 when the field is not numeric.
 */
namespace Invoice_controll_system
{
    /// <summary>
    /// yyyymmdd文字列から年月日を取得するクラス
    /// </summary>
    public class Class_Get_int_yyyymmdD
    {
        /// <summary>
        /// Not set in the constructor, so it keeps its default 0. All three offsets are public, and
        /// changing them changes what the getters read.
        /// </summary>
        public int Point_yyyy;
        private string cur_yyyymmdd;
        public int Point_mm;
        public int Point_dd;

        /// <summary>
        /// 文字列処理クラスコンストラクタ
        /// </summary>
        /// <param name="s_yyyymmdd"></param>
        public Class_Get_int_yyyymmdD(string s_yyyymmdd)
        {
            Point_mm = 4;
            Point_dd = 6;
            this.cur_yyyymmdd = s_yyyymmdd;
        }

        /// <summary>
        /// yyyy ０～３の４文字
        /// </summary>
        /// <returns></returns>
        public int get_int_yyyy()
        {
            return get_data_int(this.Point_yyyy, 4);
        }

        /// <summary>
        /// mm ４～５の２文字
        /// </summary>
        /// <returns></returns>
        public int get_int_mm()
        {
            return get_data_int(this.Point_mm, 2);
        }

        /// <summary>
        /// dd ６～７の２文字
        /// </summary>
        /// <returns></returns>
        public int get_int_dd()
        {
            return (get_data_int(this.Point_dd, 2));
        }

        /// <summary>
        /// cur_yyyymmdd からoffsetを起点にsize分の文字列を抜き出しint値に変換して返す
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        private int get_data_int(int offset, int size)
        {
            int ret;
            // Example: a six-character string gives a year and a month, but get_int_dd returns -1
            // because 6 + 2 is more than 6.
            if (this.cur_yyyymmdd.Length >= (offset + size))
            {
                try
                {
                    string get = this.cur_yyyymmdd.Substring(offset, size);
                    ret = int.Parse(get);
                }
                catch
                {
                    ret = 0;

                }
            }
            else
            {
                ret = (-1);
            }

            return ret;
        }
    }
}
