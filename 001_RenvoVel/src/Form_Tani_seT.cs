/*
 * Lists units from the controller's Tani_item_tbl and lets the user pick one for the callback, or
 * register and delete entries. All buttons are always visible. The controller is created in the
 * constructor, so it exists before Load fills the list. disp_list rebuilds the list after every
 * change, so row i always matches Tani_item_tbl[i].
 */
using System;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// 単位の選択と単位ファイルの登録・削除
    /// </summary>
    public partial class Form_Tani_seT : Form
    {
        private Form1 fm1;
        /// <summary>
        /// Receives the chosen unit text; its int result is ignored.
        /// </summary>
        private Func<string, int> func_select;
        private Class_Tani_controlL Class_Tani_controll;

        public Form_Tani_seT(Form1 sfm1, Func<string, int> s_func)
        {
            InitializeComponent();
            fm1 = sfm1;
            func_select = s_func;
            Class_Tani_controll = new Class_Tani_controlL(fm1);
        }

        private void Form_Tani_seT_Load(object sender, EventArgs e)
        {
            disp_list();
        }

        private void disp_list()
        {
            listBox1.Items.Clear();
            // The row count comes from get_TANI_msg_cnt, not from the table length, so table
            // entries beyond that count are not listed.
            for (int i = 0; i < Class_Tani_controll.get_TANI_msg_cnt(); i++)
            {
                listBox1.Items.Add(Class_Tani_controll.Tani_item_tbl[i].code + "  " + Class_Tani_controll.Tani_item_tbl[i].tani_msg);
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list resets SelectedIndex to -1, so this guard avoids indexing the
            // table with -1.
            if (listBox1.SelectedIndex >= 0)
            {
                textBox_code.Text = Class_Tani_controll.Tani_item_tbl[listBox1.SelectedIndex].code;
                textBox_tani.Text = Class_Tani_controll.Tani_item_tbl[listBox1.SelectedIndex].tani_msg;
            }
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click always selects the unit and closes the form when a row is selected.
            button_Select_Click(sender, e);
        }

        private void button_Select_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
            {
                // Passes the unit text, not its code.
                func_select(Class_Tani_controll.Tani_item_tbl[listBox1.SelectedIndex].tani_msg);
                Close();
            }
        }

        private void button_Regist_Click(object sender, EventArgs e)
        {
            Class_Tani_controlL.Tani_iteM item = new Class_Tani_controlL.Tani_iteM();
            // The code passes through cv_to_number; an empty result stops registration before
            // anything is stored.
            item.code = fm1.cv_to_number(textBox_code.Text);
            item.tani_msg = fm1.eject_camma(textBox_tani.Text);
            if (item.code == string.Empty)
            {
                return;
            }
            // The entry is handed to the controller, then the list is redrawn so its rows match
            // the table indices again.
            Class_Tani_controll.insert_or_append(item);
            disp_list();
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Deletes by the converted code in the text box, not by the selected row.
            Class_Tani_controll.delete_cur(fm1.cv_to_number(textBox_code.Text));
            disp_list();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
