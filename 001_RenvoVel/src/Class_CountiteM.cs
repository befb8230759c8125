/*
 * Counts events with a low counter that wraps to zero at limit and advances a high counter. It
 * hands the low count to a reader once per increment.
 */
namespace Invoice_controll_system
{
    public class Class_CountiteM
    {
        public int limit;
        public bool countup_flg;

        public int counter_l;
        public int counter_h;

        /// <summary>
        /// インスタンス生成時にリミティングデータを確保。リミットリングカウンターとして機能する
        /// </summary>
        /// <param name="slimit"></param>
        public Class_CountiteM(int slimit)
        {
            limit = slimit;
            countup_flg = false;
            counter_l = 0;
            counter_h = 0;
        }

        /// <summary>
        ///  リミットを超えればゼロクリア
        /// </summary>
        public void countup()
        {
            counter_l++;
            // Example with limit 3: counter_l goes 1, 2, then wraps to 0 while counter_h becomes
            // 1. A limit of 1 or less wraps on every call.
            if(counter_l >= limit)
            {
                counter_l = 0;
                counter_h++;
            }
            countup_flg=true;
        }

        /// <summary>
        /// 　カウント値を返す　２回読み出されたときは１回目以外は返さない
        /// </summary>
        /// <returns></returns>
        public int get_count()
        {
            // The flag is cleared on the first read, so a second read before the next countup
            // returns -1.
            if (countup_flg)
            {
                    countup_flg = false;

                    return counter_l;
            }

            return -1;
        }
    }
}
