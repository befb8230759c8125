/*
 * Works like Form23_MyfilE but for products. It keeps its own Class_Syouhin_controlL built from
 * fm1, lists each item's four fields and copies the selected one into four edit boxes. In select
 * mode the chosen item goes to fm1.set_syouhin_from_Form44 and the form closes. Otherwise New,
 * Regist and Delete change the table through the same controller and redraw the list.
 */
using System;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// 商品設定（選択mode：Form1 の行へ商品を渡す  設定mode：商品ファイルの登録・削除）
    /// </summary>
    public partial class Form44_SyouhiN : Form
    {
        private Form1 fm1;
        private bool select_mode;
        /// <summary>
        /// One instance per open form; listing, lookups, registering and deleting all go through
        /// it.
        /// </summary>
        private Class_Syouhin_controlL Class_Syouhin_controll;

        public Form44_SyouhiN(Form1 sfm1, bool s_select_mode)
        {
            InitializeComponent();
            fm1 = sfm1;
            select_mode = s_select_mode;
            Class_Syouhin_controll = new Class_Syouhin_controlL(fm1);
        }

        private void Form44_SyouhiN_Load(object sender, EventArgs e)
        {
            button_Select.Visible = select_mode;
            button_New.Visible = !select_mode;
            button_Regist.Visible = !select_mode;
            button_Delete.Visible = !select_mode;
            disp_list();
        }

        private void disp_list()
        {
            listBox1.Items.Clear();
            // Rows follow the table's order, and the handlers map a row position back through
            // get_item_from_index.
            foreach (Class_Syouhin_controlL.Syouhin_iteM item in Class_Syouhin_controll.Syouhin_item_tbl)
            {
                listBox1.Items.Add(item.syouhincode + "  " + item.syouhinmei + "  " + item.tanni + "  " + item.tanka);
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Class_Syouhin_controlL.Syouhin_iteM item = Class_Syouhin_controll.get_item_from_index(listBox1.SelectedIndex);
            textBox_code.Text = item.syouhincode;
            textBox_name.Text = item.syouhinmei;
            textBox_tani.Text = item.tanni;
            textBox_tanka.Text = item.tanka;
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            // A double click selects only in select mode.
            if (select_mode)
            {
                button_Select_Click(sender, e);
            }
        }

        private void button_Select_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
            {
                fm1.set_syouhin_from_Form44(Class_Syouhin_controll.get_item_from_index(listBox1.SelectedIndex));
                Close();
            }
        }

        private void button_New_Click(object sender, EventArgs e)
        {
            // Only fills the code from get_new_code and blanks the other boxes; nothing is stored
            // until Regist.
            textBox_code.Text = Class_Syouhin_controll.get_new_code();
            textBox_name.Text = string.Empty;
            textBox_tani.Text = string.Empty;
            textBox_tanka.Text = string.Empty;
        }

        private void button_Regist_Click(object sender, EventArgs e)
        {
            Class_Syouhin_controlL.Syouhin_iteM item = new Class_Syouhin_controlL.Syouhin_iteM();
            // Fitted to the width from get_Size_syouhin_codeno; an empty result returns before
            // anything is stored or logged.
            item.syouhincode = fm1.size_adjust_number(textBox_code.Text, fm1.Class_property.get_Size_syouhin_codeno());
            if (item.syouhincode == string.Empty)
            {
                return;
            }
            item.syouhinmei = fm1.eject_camma(textBox_name.Text);
            item.tanni = fm1.eject_camma(textBox_tani.Text);
            item.tanka = fm1.eject_camma(textBox_tanka.Text);
            // Inserts or appends first, then logs, then redraws.
            Class_Syouhin_controll.insert_or_append(item);
            fm1.Listbox_log_controll.q_Listbox_and_Log("商品登録 " + item.syouhincode + " " + item.syouhinmei);
            disp_list();
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Uses the same width adjustment as Regist; the deletion is logged only when
            // delete_syouhin returns true, and the list is redrawn in every case.
            string code = fm1.size_adjust_number(textBox_code.Text, fm1.Class_property.get_Size_syouhin_codeno());
            if (Class_Syouhin_controll.delete_syouhin(code))
            {
                fm1.Listbox_log_controll.q_Listbox_and_Log("商品削除 " + code);
            }
            disp_list();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
