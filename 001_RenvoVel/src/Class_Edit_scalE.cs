/*
 * Computes display scale factors from the primary screen size. A width of exactly 1920 gives 1.0
 * for both factors.
 */
namespace Invoice_controll_system
{
    public class Class_Edit_scalE
    {
        public float bairitu;
        public float bairitu_h;

        /// <summary>
        /// 表示倍率求める
        /// </summary>
        /// <param name="s_width"></param>
        /// <param name="s_height"></param>
        /// <returns></returns>
        public float edit_bairitu( int s_width, int s_height,int Primarywidth,int Primaryheight)
        {
            //PC実機1920、96dpi
            if(Primarywidth == 1920)
            {
                bairitu = (float)(1.0f);
                bairitu_h = (float)(1.0f);
            }
            else
            {
                // Example: a 1280x720 screen gives 1280/1843.2 ≈ 0.694 horizontally and 720/1152 =
                // 0.625 vertically. Only the horizontal factor is returned; the vertical one stays
                // in bairitu_h.
                bairitu  =   (float)((Primarywidth/1843.2f));
                bairitu_h = (float)((Primaryheight/1152f));
            }

             return bairitu;
        }




    }
}
