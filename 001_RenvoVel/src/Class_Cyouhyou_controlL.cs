/*
 * Keeps a Form1 reference and defines the Syouhin_item_seL enum. Its first member, Non_sel, has
 * the value 0, and the rest count up from there.
 */
namespace Invoice_controll_system
{
    public class Class_Cyouhyou_controlL
    {
        Form1 fm1;

        /// <summary>
        /// 明細情報表示位置強調用enum
        /// </summary>
        public enum Syouhin_item_seL
        {
            Non_sel,
            Syouhin_sel,
            Comment_sel,
            Syoukei_sel,
            Syouhizei_sel,
            Goukei_sel,

        }

        public Class_Cyouhyou_controlL(Form1 sfm1)
        {
            fm1=sfm1;
        }

    }
}
