/*
 * Shows the partner records held in Form1's Class_User_Msg_Controll table and works in one of two
 * modes chosen at construction. In select mode, the chosen record is passed to the supplied
 * callback and the form closes. In setting mode, records can be created, overwritten and deleted,
 * and each change is logged. The list rows are rebuilt from the table after every change, so a
 * row's index always matches the table index used to fetch the record.
 */
using System;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// 取引先設定（選択mode：Form1 へ取引先を渡す  設定mode：取引先ファイルの登録・削除）
    /// </summary>
    public partial class Form22_User_seT : Form
    {
        /// <summary>
        /// A partner record holding one code and six name strings, all starting empty rather than
        /// null.
        /// </summary>
        public class User_msg_iteM
        {
            public string codeno;
            public string[] username;

            public User_msg_iteM()
            {
                codeno = string.Empty;
                username = new string[6];
                for (int i = 0; i < 6; i++)
                {
                    username[i] = string.Empty;
                }
            }
        }

        private Form1 fm1;
        private bool select_mode;
        private Func<User_msg_iteM, int> func_select;
        /// <summary>
        /// Holds the six name boxes in order, so box i edits username[i].
        /// </summary>
        private TextBox[] name_box;

        public Form22_User_seT(Form1 sfm1, bool s_select_mode, Func<User_msg_iteM, int> s_func)
        {
            InitializeComponent();
            fm1 = sfm1;
            select_mode = s_select_mode;
            func_select = s_func;
            name_box = new TextBox[] { textBox_name1, textBox_name2, textBox_name3, textBox_name4, textBox_name5, textBox_name6 };
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void Form22_User_seT_Load(object sender, EventArgs e)
        {
            // Select mode shows only the Select button, while setting mode shows New, Register and
            // Delete.
            button_Select.Visible = select_mode;
            button_New.Visible = !select_mode;
            button_Regist.Visible = !select_mode;
            button_Delete.Visible = !select_mode;
            disp_list();
        }

        private void disp_list()
        {
            listBox1.Items.Clear();
            foreach (User_msg_iteM item in fm1.Class_User_Msg_Controll.User_msg_item_tbl)
            {
                // Each row shows only the code and the first two names, added in table order.
                listBox1.Items.Add(item.codeno + "  " + item.username[0] + "  " + item.username[1]);
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            User_msg_iteM item = fm1.Class_User_Msg_Controll.get_cur_User_msg_iteM(listBox1.SelectedIndex);
            textBox_code.Text = item.codeno;
            for (int i = 0; i < 6; i++)
            {
                name_box[i].Text = item.username[i];
            }
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click counts as Select only in select mode; in setting mode it just loads
            // the fields.
            if (select_mode)
            {
                button_Select_Click(sender, e);
            }
        }

        private void button_Select_Click(object sender, EventArgs e)
        {
            // With no row selected, nothing is passed and the form stays open.
            if (listBox1.SelectedIndex >= 0)
            {
                func_select(fm1.Class_User_Msg_Controll.get_cur_User_msg_iteM(listBox1.SelectedIndex));
                Close();
            }
        }

        private void button_New_Click(object sender, EventArgs e)
        {
            // Only fills the fields; nothing is stored until Register is clicked.
            textBox_code.Text = fm1.Class_User_Msg_Controll.get_newcode();
            foreach (TextBox box in name_box)
            {
                box.Text = string.Empty;
            }
        }

        private void button_Regist_Click(object sender, EventArgs e)
        {
            User_msg_iteM item = new User_msg_iteM();
            item.codeno = fm1.size_adjust_number(textBox_code.Text, fm1.Class_property.get_SIZE_USER_CODENO());
            // When size_adjust_number returns an empty code, the method returns before anything is
            // stored or logged.
            if (item.codeno == string.Empty)
            {
                return;
            }
            for (int i = 0; i < 6; i++)
            {
                item.username[i] = fm1.eject_camma(name_box[i].Text);
            }
            // An existing code is overwritten at its index (index >= 0); otherwise the record is
            // added as new.
            int index = fm1.Class_User_Msg_Controll.get_cur_index(item.codeno);
            if (index >= 0)
            {
                fm1.Class_User_Msg_Controll.overwrite_data(item, index);
            }
            else
            {
                fm1.Class_User_Msg_Controll.set_new_data(item);
            }
            fm1.Listbox_log_controll.q_Listbox_and_Log("取引先登録 " + item.codeno + " " + item.username[0]);
            disp_list();
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Applies the same code adjustment as Register, so the typed code matches the stored
            // one; the log entry is written only when delete_item returns true.
            string code = fm1.size_adjust_number(textBox_code.Text, fm1.Class_property.get_SIZE_USER_CODENO());
            if (fm1.Class_User_Msg_Controll.delete_item(code))
            {
                fm1.Listbox_log_controll.q_Listbox_and_Log("取引先削除 " + code);
            }
            disp_list();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
