/*
 * Lists the entries of fm1.Class_My_data_Controll and copies the selected one into a code box and
 * seven data boxes. In select mode the chosen entry goes to the constructor's callback and the
 * form closes. Otherwise New, Regist and Delete edit the table through the same controller and
 * redraw the list afterwards. Row positions in the list box are passed back to
 * get_cur_My_data_iteM as indexes.
 */
using System;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// 自社設定（選択mode：Form1 へ自社データを渡す  設定mode：自社ファイルの登録・削除）
    /// </summary>
    public partial class Form23_MyfilE : Form
    {
        private Form1 fm1;
        private bool select_mode;
        /// <summary>
        /// Receives the chosen entry in select mode; its int result is not used.
        /// </summary>
        private Func<Class_My_data_controlL.Class_My_data_iteM, int> func_select;
        /// <summary>
        /// Box order matches mydata indexes 0 to 6, which the loops in selection and registration
        /// rely on.
        /// </summary>
        private TextBox[] my_box;

        public Form23_MyfilE(Form1 sfm1, bool s_select_mode, Func<Class_My_data_controlL.Class_My_data_iteM, int> s_func)
        {
            InitializeComponent();
            fm1 = sfm1;
            select_mode = s_select_mode;
            func_select = s_func;
            my_box = new TextBox[] { textBox_my1, textBox_my2, textBox_my3, textBox_my4, textBox_my5, textBox_my6, textBox_my7 };
        }

        private void Form23_MyfilE_Load(object sender, EventArgs e)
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
            foreach (Class_My_data_controlL.Class_My_data_iteM item in fm1.Class_My_data_Controll.My_data_item_tbl)
            {
                listBox1.Items.Add(item.codeno + "  " + item.mydata[0] + "  " + item.mydata[1]);
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after disp_list clears the
            // items, so no lookup is made then.
            if (listBox1.SelectedIndex < 0)
            {
                return;
            }
            Class_My_data_controlL.Class_My_data_iteM item = fm1.Class_My_data_Controll.get_cur_My_data_iteM(listBox1.SelectedIndex);
            textBox_code.Text = item.codeno;
            for (int i = 0; i < 7; i++)
            {
                my_box[i].Text = item.mydata[i];
            }
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            if (select_mode)
            {
                button_Select_Click(sender, e);
            }
        }

        private void button_Select_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
            {
                func_select(fm1.Class_My_data_Controll.get_cur_My_data_iteM(listBox1.SelectedIndex));
                Close();
            }
        }

        private void button_New_Click(object sender, EventArgs e)
        {
            // Only fills the edit boxes, taking the code from get_newcode; nothing is stored until
            // Regist.
            textBox_code.Text = fm1.Class_My_data_Controll.get_newcode();
            foreach (TextBox box in my_box)
            {
                box.Text = string.Empty;
            }
        }

        private void button_Regist_Click(object sender, EventArgs e)
        {
            Class_My_data_controlL.Class_My_data_iteM item = new Class_My_data_controlL.Class_My_data_iteM();
            // The code is fitted to the width from get_Size_My_filE_code; an empty result stops
            // here, so nothing is written or logged.
            item.codeno = fm1.size_adjust_number(textBox_code.Text, fm1.Class_property.get_Size_My_filE_code());
            if (item.codeno == string.Empty)
            {
                return;
            }
            for (int i = 0; i < 7; i++)
            {
                item.mydata[i] = fm1.eject_camma(my_box[i].Text);
            }
            // Writes first, then logs, then redraws, so the list shows the stored entry.
            fm1.Class_My_data_Controll.write_item(item);
            fm1.Listbox_log_controll.q_Listbox_and_Log("自社登録 " + item.codeno + " " + item.mydata[0]);
            disp_list();
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Uses the same width adjustment as Regist so the code matches stored entries; the log
            // line appears only when delete_item returns true, but the list is redrawn either way.
            string code = fm1.size_adjust_number(textBox_code.Text, fm1.Class_property.get_Size_My_filE_code());
            if (fm1.Class_My_data_Controll.delete_item(code))
            {
                fm1.Listbox_log_controll.q_Listbox_and_Log("自社削除 " + code);
            }
            disp_list();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
