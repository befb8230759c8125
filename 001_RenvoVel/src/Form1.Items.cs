/*
 * Nested types that hold the form's data. Product entries for display carry a sequence number, and
 * each invoice line is kept as a set of strings. One set of flags records which document outputs
 * are turned on, and the enums name attribute codes, column positions, job modes, tax-rate choices
 * and views. Each class constructor sets every field, so a new instance has no null strings and no
 * unset references.
 */
using System.Windows.Forms;



namespace Invoice_controll_system
{
    public partial class Form1 : Form
    {
        #region ■構造体・列挙体

        /// <summary>
        /// This type both inherits from the product item type and holds a separate instance in
        /// item. The constructor creates a new item and sets Seqno to 0, so item is non-null right
        /// after construction.
        /// </summary>
        public class Syouhin_view_iteM : Class_Syouhin_controlL.Syouhin_iteM
        {
            public int Seqno;
            public Class_Syouhin_controlL.Syouhin_iteM item;
            public Syouhin_view_iteM()
            {
                Seqno = 0;
                item = new Class_Syouhin_controlL.Syouhin_iteM();
            }
        }

        /// <summary>
        /// Each field holds a one-letter code, in the same order as the members of Attri_parA.
        /// Nothing in the code links the two, so a new code must be added to both.
        /// </summary>
        public class Attri_stR
        {

            public string Str_P;
            public string Str_C;
            public string Str_S;
            public string Str_T;
            public string Str_W;
            public string Str_G;
            public Attri_stR()
            {
                Str_P = "P";
                Str_C = "C";
                Str_S = "S";
                Str_T = "T";
                Str_W = "W";
                Str_G = "G";

            }
        }

        /// <summary>
        /// Every field starts as an empty string rather than null, so string operations on a line
        /// that was never filled do not throw.
        /// </summary>
        public class Line_iteM
        {
            public string str_Para;
            public string str_Seq;
            public string str_Code;
            public string str_Syouhinmei;
            public string str_Suuryou;
            public string str_Tani;
            public string str_Tanka;
            public string str_Kingaku;

            public Line_iteM()

            {
                str_Para = "";
                str_Seq = "";
                str_Code = "";
                str_Syouhinmei = "";
                str_Suuryou = "";
                str_Tani = "";
                str_Tanka = "";
                str_Kingaku = "";
            }
        }

        /// <summary>
        /// There are ten flags, a pair for each of five document kinds: the document itself and its
        /// HIKAE copy. All start false.
        /// </summary>
        public class Excel_pdf_use_tbL
        {
            public bool Nouhinsyo_use;
            public bool Nouhinsyo_HIKAE_use;
            public bool Seikyuusyo_use;
            public bool Seikyuusyo_HIKAE_use;
            public bool Mitsumorisyo_use;
            public bool Mitsumorisyo_HIKAE_use;
            public bool Ryousyuusyo_use;
            public bool Ryousyuusyo_HIKAE_use;
            public bool Ukesyo_use;
            public bool Ukesyo_HIKAE_use;

            public Excel_pdf_use_tbL()

            {
                Nouhinsyo_use = false;
                Nouhinsyo_HIKAE_use = false;

                Seikyuusyo_use = false;
                Seikyuusyo_HIKAE_use = false;

                Mitsumorisyo_use = false;
                Mitsumorisyo_HIKAE_use = false;

                Ryousyuusyo_use = false;
                Ryousyuusyo_HIKAE_use = false;

                Ukesyo_use = false;
                Ukesyo_HIKAE_use = false;
            }
        }

        public enum Attri_parA
        {
            Attri_P,
            Attri_C,
            Attri_S,
            Attri_T,
            Attri_W,
            Attri_G
        }

        /// <summary>
        /// Implicit values run from 0 for Point_SEQ to 6 for Point_P, so inserting or reordering
        /// members shifts every later value.
        /// </summary>
        enum Col_P
        {
            Point_SEQ,
            Point_Syouhin,
            Point_Suuryou,
            Point_Tanni,
            Point_Tanka,
            Point_Kingaku,
            Point_P
        }

        private struct Line_para_tbL
        {
            public string line_para; // パラグラフ番号
            public string kingaku; // 金額

        }

        public struct Disp_positioN
        {
            public int start_offset;// 表示開始位置
            public int disp_cnt; // 表示数
            public int disp_sift; // 表示スロットの移動数
        }

        /// <summary>
        /// Nouhinsyo_mode is fixed at 0 and the others follow in order, so Ukesyo_mode is 4.
        /// </summary>
        public enum JobmodE
        {
            Nouhinsyo_mode = 0,
            Seikyuusyo_mode,
            Mistumorisyo_mode,
            Ryousyuusyo_mode,
            Ukesyo_mode
        }

        /// <summary>
        /// ZEIRITSU1 takes the implicit value 1.
        /// </summary>
        public enum ZeiritsU
        {
            ZEIRITSU0 = 0,
            ZEIRITSU1
        }

        public struct Msg_iteM
        {
            public string w_msg1;
            public string w_msg2;
            public string w_msg3;
            public string w_msg4;
        }

        public struct View_poinT
        {
            public int col;
            public int row;
        }

        /// <summary>
        /// View1 is fixed at 0, so View2 is 1.
        /// </summary>
        private enum ViewseL
        {

            View1 = 0,
            View2

        }
        #endregion
    }
}
