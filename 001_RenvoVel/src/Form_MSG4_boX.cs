/*
 * Lists the stored fixed messages and works in one of two modes: in select mode the user picks
 * one, and in setting mode the user registers or deletes entries. Load creates the file controller
 * and shows only the buttons for the current mode. disp_list rebuilds the list from the
 * controller, so list row i always shows controller item i and SelectedIndex can index the
 * controller directly. Register and Delete normalise the code to the configured code size before
 * calling the controller, then refresh the list.
 */
using System;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// MSG1～4 の定型文（選択mode：MSG欄へ渡す  設定mode：定型文ファイルの登録・削除）
    /// </summary>
    public partial class Form_MSG4_boX : Form
    {
        private Form1 fm1;
        /// <summary>
        /// Receives the chosen message text; its int result is ignored.
        /// </summary>
        private Func<string, int> func_select;
        private bool select_mode;
        private Class_MSG_FILE_controlL Class_MSG_FILE_controll;

        public Form_MSG4_boX(Form1 sfm1, Func<string, int> s_func, bool s_select_mode)
        {
            InitializeComponent();
            fm1 = sfm1;
            func_select = s_func;
            select_mode = s_select_mode;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void Form_MSG4_boX_Load(object sender, EventArgs e)
        {
            // The controller is created here rather than in the constructor, so every handler that
            // uses it depends on Load having run first.
            Class_MSG_FILE_controll = new Class_MSG_FILE_controlL(fm1);
            button_Select.Visible = select_mode;
            button_New.Visible = !select_mode;
            button_Regist.Visible = !select_mode;
            button_Delete.Visible = !select_mode;
            disp_list();
        }

        private void disp_list()
        {
            listBox1.Items.Clear();
            // The list is rebuilt after every change to keep row positions equal to controller
            // item indices.
            for (int i = 0; i < Class_MSG_FILE_controll.get_MSG_data_item_tbl_length(); i++)
            {
                Class_MSG_FILE_controlL.MSG_data_iteM item = Class_MSG_FILE_controll.get_cur_item(i);
                listBox1.Items.Add(item.codeno + "  " + item.MSG_str);
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the selected entry into the edit boxes, so Register overwrites it and Delete
            // removes it.
            Class_MSG_FILE_controlL.MSG_data_iteM item = Class_MSG_FILE_controll.get_cur_item(listBox1.SelectedIndex);
            textBox_code.Text = item.codeno;
            textBox_msg.Text = item.MSG_str;
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            // In setting mode a double-click only fills the edit boxes and does not select.
            if (select_mode)
            {
                button_Select_Click(sender, e);
            }
        }

        private void button_Select_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
            {
                // Only the message text is handed back, not its code.
                func_select(Class_MSG_FILE_controll.get_cur_item(listBox1.SelectedIndex).MSG_str);
                Close();
            }
        }

        private void button_New_Click(object sender, EventArgs e)
        {
            // Proposes the controller's next code, formatted to the configured MSG code size, and
            // clears the text so a new entry can be typed.
            textBox_code.Text = fm1.size_adjust(Class_MSG_FILE_controll.get_newcode(), fm1.Class_property.get_MSG_code_size());
            textBox_msg.Text = string.Empty;
        }

        private void button_Regist_Click(object sender, EventArgs e)
        {
            Class_MSG_FILE_controlL.MSG_data_iteM item = new Class_MSG_FILE_controlL.MSG_data_iteM();
            // The code is normalised with the same size as in Delete, so both act on the same
            // stored form of the code.
            item.codeno = fm1.size_adjust_number(textBox_code.Text, fm1.Class_property.get_MSG_code_size());
            item.MSG_str = fm1.eject_camma(textBox_msg.Text);
            // If normalisation leaves an empty code, nothing is written and the list is unchanged.
            if (item.codeno == string.Empty)
            {
                return;
            }
            Class_MSG_FILE_controll.write_job(item);
            disp_list();
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Deletes by the code typed in the box, not by the selected row.
            Class_MSG_FILE_controll.delete_item_job(fm1.size_adjust_number(textBox_code.Text, fm1.Class_property.get_MSG_code_size()));
            disp_list();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
