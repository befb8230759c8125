/*
 * Keeps a Form1 reference and two public strings, hakkoubi_for_disp and hakkoubi_for_rec, which
 * callers set and read directly.
 */
namespace Invoice_controll_system
{
    public class Class_Hakkoubi_controlL
    {
        Form1 fm1;

        //発行日表示用文字列
        public string hakkoubi_for_disp;

        public string hakkoubi_for_rec;

        public Class_Hakkoubi_controlL(Form1 sfm1)
        {
            fm1 = sfm1;
        }
  }
}
