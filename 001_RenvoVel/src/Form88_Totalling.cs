/*
 * Lets the user pick a year, an aggregation mode and an own-company entry, then hands them to
 * Form88_Totalling_run, which writes a yearly CSV. Picking a mode highlights its button and
 * enables Run; end_msg_start disables Run again, so each run needs a fresh mode choice. Run also
 * fixes total_year_base, the shared file-name stem that get_csv_file extends for each mode.
 * Finished CSVs are collected in listBox_csv, and double-clicking one loads it into the grid
 * through operate_view.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// 年間集計の選択（取引先別集計、全取引先集計、全取引先伝票リスト）
    /// </summary>
    public enum User_or_allseL
    {
        User_SEL,
        AllUser_SEL,
        Userlist_SEL
    }

    public partial class Form88_Totalling : Form
    {
        private Form1 fm1;
        private User_or_allseL cur_sel;

        public string rireki_folder;
        public string total_year_base;
        public string total_year_user_filename;

        public Form88_Totalling(Form1 sfm1)
        {
            InitializeComponent();
            fm1 = sfm1;
            rireki_folder = fm1.Class_property.get_PATH_RIREKI_FOLDER() + "\\";
        }

        private void Form88_Totalling_Load(object sender, EventArgs e)
        {
            // Defaults to the current calendar year.
            numericUpDown_year.Value = DateTime.Now.Year;
            foreach (Form22_User_seT.User_msg_iteM item in fm1.Class_User_Msg_Controll.User_msg_item_tbl)
            {
                listBox_User.Items.Add(item.codeno + "  " + item.username[0]);
            }
            // "ALL" sits at index 0, so every own-company entry is one index higher in listBox_My
            // than in My_data_item_tbl.
            listBox_My.Items.Add("ALL");
            foreach (Class_My_data_controlL.Class_My_data_iteM item in fm1.Class_My_data_Controll.My_data_item_tbl)
            {
                listBox_My.Items.Add(item.codeno + "  " + item.mydata[0]);
            }
            listBox_My.SelectedIndex = 0;
            cur_sel_button_off();
        }

        /// <summary>
        /// Exactly one of the three mode buttons is yellow, and cur_sel records which one.
        /// </summary>
        private void sel_button(User_or_allseL sel)
        {
            cur_sel = sel;
            button_User_SEL.BackColor = (sel == User_or_allseL.User_SEL) ? Color.Yellow : Color.White;
            button_AllUser_SEL.BackColor = (sel == User_or_allseL.AllUser_SEL) ? Color.Yellow : Color.White;
            button_Userlist_SEL.BackColor = (sel == User_or_allseL.Userlist_SEL) ? Color.Yellow : Color.White;
            button_Run.Enabled = true;
        }

        private void button_User_SEL_Click(object sender, EventArgs e)
        {
            sel_button(User_or_allseL.User_SEL);
        }

        private void button_AllUser_SEL_Click(object sender, EventArgs e)
        {
            sel_button(User_or_allseL.AllUser_SEL);
        }

        private void button_Userlist_SEL_Click(object sender, EventArgs e)
        {
            sel_button(User_or_allseL.Userlist_SEL);
        }

        // 実行、選択modeボタンoff
        public void cur_sel_button_off()
        {
            button_User_SEL.BackColor = Color.White;
            button_AllUser_SEL.BackColor = Color.White;
            button_Userlist_SEL.BackColor = Color.White;
            button_Run.Enabled = false;
        }

        private void button_Run_Click(object sender, EventArgs e)
        {
            // Guards against the click arriving while no mode is selected.
            if (!button_Run.Enabled)
            {
                return;
            }
            // In the two all-customer modes this empty item is passed on unchanged.
            Form22_User_seT.User_msg_iteM user_item = new Form22_User_seT.User_msg_iteM();
            if (cur_sel == User_or_allseL.User_SEL)
            {
                if (listBox_User.SelectedIndex < 0)
                {
                    new Form_MSG_Timer("取引先を選んで下さい。", 2000, true).Show();
                    return;
                }
                user_item = fm1.Class_User_Msg_Controll.get_cur_User_msg_iteM(listBox_User.SelectedIndex);
            }
            // This placeholder with codeno "ALL" is kept when index 0 ("ALL") is selected.
            Class_My_data_controlL.Class_My_data_iteM my_item = new Class_My_data_controlL.Class_My_data_iteM();
            my_item.codeno = "ALL";
            if (listBox_My.SelectedIndex > 0)
            {
                // Subtracts 1 to skip the "ALL" row, so list index 2 maps to table index 1.
                my_item = fm1.Class_My_data_Controll.get_cur_My_data_iteM(listBox_My.SelectedIndex - 1);
            }
            int year = (int)numericUpDown_year.Value;
            // D4 pads the year to four digits, so 2024 gives the folder "2024".
            string year_folder = fm1.Class_property.get_PATH_TOTAL_YEAR() + "\\" + year.ToString("D4");
            // CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(year_folder);
            // Both names are set before the run form opens, so get_csv_file can build the right
            // path.
            total_year_base = year_folder + "\\" + fm1.Class_property.get_sub_TOTAL_YEAR() + year.ToString("D4");
            total_year_user_filename = total_year_base;
            new Form88_Totalling_run(fm1, this, year, cur_sel, user_item, my_item).Show();
        }

        public string get_csv_file(User_or_allseL sel)
        {
            // Per-customer mode uses the stem plus ".csv", all-customer adds "ALL.csv", and the
            // slip list adds "LIST.csv".
            if (sel == User_or_allseL.User_SEL)
            {
                return total_year_user_filename + ".csv";
            }
            if (sel == User_or_allseL.AllUser_SEL)
            {
                return total_year_base + "ALL.csv";
            }
            return total_year_base + "LIST.csv";
        }

        // 作成したcsvを一覧に加える
        public void Join_the_list(User_or_allseL sel, string s_csv)
        {
            // Skips the add for a file already listed, so repeated runs do not duplicate entries,
            // but the file is still selected.
            if (!listBox_csv.Items.Contains(s_csv))
            {
                listBox_csv.Items.Add(s_csv);
            }
            listBox_csv.SelectedItem = s_csv;
        }

        // csvを表に表示する
        public void operate_view(string s_csv, User_or_allseL sel)
        {
            dataGridView1.Rows.Clear();
            // A missing file leaves the grid empty rather than throwing.
            if (!File.Exists(s_csv))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(s_csv, Encoding.GetEncoding("Shift_JIS")))
            {
                // Each line is split at every comma. Columns past the grid's count are cut off,
                // and a shorter row fills only its first cells.
                string[] cols = line.Split(',');
                if (cols.Length > dataGridView1.ColumnCount)
                {
                    Array.Resize(ref cols, dataGridView1.ColumnCount);
                }
                dataGridView1.Rows.Add(cols);
            }
        }

        public void end_msg_start(string s_csv, User_or_allseL sel)
        {
            // Resets the mode buttons and disables Run until another mode is picked.
            cur_sel_button_off();
            string msg = "年間集計が終了しました。 " + Path.GetFileName(s_csv);
            fm1.Listbox_log_controll.q_Listbox_and_Log(msg);
            new Form_MSG_Timer(msg, 2000).Show();
        }

        private void listBox_csv_DoubleClick(object sender, EventArgs e)
        {
            if (listBox_csv.SelectedItem != null)
            {
                // Passes the current mode along with the path of the chosen file.
                operate_view(listBox_csv.SelectedItem.ToString(), cur_sel);
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
