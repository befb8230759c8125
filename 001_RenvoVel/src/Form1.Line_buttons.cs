/*
 * Handles Form1's line-mode buttons, voucher deletion, child-form launching and grid edit
 * tracking. A single mode code in line_para_tbl.line_para is toggled by the mode buttons through
 * set_new_line_para, and every change repaints all mode buttons so that only the selected one is
 * coloured. Selecting mode "N" opens a ten-key form whose exit callback, func_nebiki_1, stores the
 * entered amount in line_para_tbl.kingaku. Deleting a voucher first checks that a DAT file exists,
 * asks for confirmation, removes the matching files from the data, Excel and PDF folders, and only
 * then clears the form and calls delete_rireki_file. Cell edits in either grid are mapped to a
 * line number and can switch the recalculation button on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



namespace Invoice_controll_system
{
    public partial class Form1 : Form
    {
        private void go_Form8()
        {
            // The child form receives this form in its constructor, and Show is modeless, so this
            // method returns at once and each call opens another instance.
            Form Form8_Userbetsu_List = new Form8_Userbetsu_lisT(this);
            //先に親フォームのメソッドを参照して、一覧表を表示
            Form8_Userbetsu_List.StartPosition = FormStartPosition.CenterScreen;
            Form8_Userbetsu_List.Show();

        }
        private void button_Ryousuu_Click(object sender, EventArgs e)
        {

        }

        private void button_Rprint_Click(object sender, EventArgs e)
        {
        }
        private void button1_Click_2(object sender, EventArgs e)
        {

        }
        private void button_debug1_Click(object sender, EventArgs e)
        {
            edit_Cyouhyou_pagE_View();
        }

        private void button_debug1_EIDI()
        {
            // Both debug buttons are hidden and disabled, and repeated calls leave them in the
            // same state.
            button_debug1.Visible = false;
            button_debug1.Enabled = false;
            button7_debug.Visible = false;
            button7_debug.Enabled = false;

        }

        public void disp_debug_msg0(string smsg)
        {
            // The label text is replaced outright, not appended to.
            label_debug_msg0.Text = smsg;
        }

        private void button_Form88_Totalling_Click(object sender, EventArgs e)
        {
            go_Form88_Totalling();
        }
        private void go_Form88_Totalling()
        {
            Form Form88_data_Totalling = new Form88_Totalling(this);
            //先に親フォームのメソッドを参照して、一覧表を表示
            Form88_data_Totalling.StartPosition = FormStartPosition.CenterScreen;
            Form88_data_Totalling.Show();

        }
        private void button_SAKUJYO_Click(object sender, EventArgs e)
        {
            // The code and number are read from the text boxes at click time, so the voucher acted
            // on is whatever is currently typed there.
            string S_user = textBox_USER_code.Text;
            string S_no = textBox_No_code.Text;

            // The form is cleared only on true, which requires an existing DAT file, a confirmed
            // dialog and completed file deletion; a cancel or missing file falls to the else
            // branch and is logged there.
            if (sel_file_delete_if(S_no, S_user))
            {


                clr_Line_item_tbl();
                clr_all_view();

                draw_No_color_normal();

                // The same "*" value is passed as both the type and the remarks argument of
                // delete_rireki_file.
                string Stype = "*";
                string S_tougetsu_remarks = "*";
                Class_Rirekifile_controll.delete_rireki_file(Stype, S_no, S_user, S_tougetsu_remarks);
                Listbox_log_add("伝票を削除しました。 取引先=" + S_user + " 伝票番号=" + S_no);

            }
            else
            {
                Listbox_log_add("伝票削除中異常が発生しました。" + "取引先=" + S_user + " 伝票番号=" + S_no);

            }

        }

        /// <summary>
        /// Returns false without touching any file when no DAT record matches or the user picks
        /// Cancel, and true after the three folders are processed; an exception from a file
        /// deletion propagates to the caller instead.
        /// </summary>
        public bool sel_file_delete_if(string s_no, string s_user)
        {
            bool ret = false;
            string S_no = s_no;
            string S_user = s_user;

            // check_DATAfile_record also returns empty for a blank number or code, so blank input
            // shows this same message.
            if (check_DATAfile_record(S_no, S_user) == string.Empty)
            {
                MessageBox.Show("伝票は登録されていません", "未登録伝票", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            //伝票削除確認-------------------------
            DialogResult result = MessageBox.Show("この伝票を削除しますか？  伝票No.:" + S_no + "  取引先：" + S_user, "削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            //何が選択されたか調べる
            if (result == DialogResult.Cancel)
            {
                return false;
            }
            //-----------------------------

            Form_MSG_Timer ST = new Form_MSG_Timer("取引先コード：" + S_user + " 伝票番号：" + S_no + " 削除中  ", 1000);
            // ShowDialog blocks until the timed message form closes, and a form shown modally is
            // not disposed on close, hence the explicit Dispose.
            ST.ShowDialog();
            ST.Dispose();

            string S_folder;
            //データ、Excel、PDFの各フォルダより伝票番号と取引先コードで探し、見つかったら消去

            int count = 0;
            // Each folder is searched only at its top level, with the pattern built in
            // select_files_delete, for example "A0012BK01*.*" for number 0012 and code K01.
            S_folder = Class_property.get_PATH_DATA();

            count = select_files_delete(S_folder, S_no, S_user);
            S_folder = Class_property.get_PATH_EXCEL();
            count = select_files_delete(S_folder, S_no, S_user);
            S_folder = Class_property.get_PATH_PDF();
            count = select_files_delete(S_folder, S_no, S_user);

            ret = true;

            return ret;

        }

        public string check_file_record_cur()
        {
            string ret = string.Empty;

            string S_user = textBox_USER_code.Text;
            string S_no = textBox_No_code.Text;

            ret = check_DATAfile_record(S_no, S_user);


            return ret;

        }
        /// <summary>
        /// Looks only in the data folder for "A" + number + "B" + code + "*.DAT" and returns the
        /// full path of the first match Directory.GetFiles gives, or an empty string when nothing
        /// matches or either argument is empty.
        /// </summary>
        public string check_DATAfile_record(string s_no, string s_user)
        {
            string S_filename = string.Empty;
            string S_path, S_pattern;
            if (s_no == string.Empty)
            {
                return S_filename;
            }
            if (s_user == string.Empty)
            {
                return S_filename;
            }

            S_path = Class_property.get_PATH_DATA();
            S_pattern = "A" + s_no + "B" + s_user + "*.DAT";
            string[] S_fileNames = System.IO.Directory.GetFiles(S_path, S_pattern);

            if (S_fileNames.Length != 0)
            {
                S_filename = S_fileNames[0];
            }

            return S_filename;
        }
        /// <summary>
        /// Runs select_files_delete in every immediate subfolder of s_folder and returns the summed
        /// number of deleted files; files directly in s_folder itself are not searched.
        /// </summary>
        private int select_folder_delete(string s_folder, string s_no, string s_user)
        {
            //S_pathフォルダでファイルフィルタパターン
            int count = 0;
            //取引先フォルダを探す
            //配下のファイルを
            //"A" + s_no + "B" + s_user フィルタパターンで探しだし削除
            string[] S_file;
            S_file = System.IO.Directory.GetDirectories(s_folder);
            for (int i = 0; i < S_file.Length; i++)
            {
                count += select_files_delete(S_file[i], s_no, s_user);
            }
            return count;
        }
        /// <summary>
        /// Returns how many files matched the pattern and were passed to File.Delete, or zero when
        /// none match.
        /// </summary>
        private int select_files_delete(string s_folder, string s_no, string s_user)
        {
            //S_pathフォルダでファイルフィルタパターン
            //配下のファイルを
            //"A" + s_no + "B" + s_user フィルタパターンで探しだし削除
            string S_pattern;
            S_pattern = "A" + s_no + "B" + s_user + "*.*";
            string[] S_file;
            S_file = System.IO.Directory.GetFiles(s_folder, S_pattern);
            int file_count = S_file.Length;

            for (int i = 0; i < file_count; i++)
            {
                System.IO.File.Delete(S_file[i]);
            }
            return file_count;
        }
        private void start_line_para()
        {
            // Clearing both the mode and the amount before repainting leaves every mode button
            // white and the amount box empty.
            line_para_tbl.line_para = "";
            line_para_tbl.kingaku = "";

            dispsub_line_button_sel();
        }

        /// <summary>
        /// Acts as a toggle: passing the code that is already selected clears the mode and returns
        /// false, while any other code becomes the mode and returns true. Deselecting "C" also
        /// empties the comment box.
        /// </summary>
        private bool set_new_line_para(string s_para)
        {
            bool ret = false;
            if (line_para_tbl.line_para == s_para)
            {
                line_para_tbl.line_para = "";
                if (s_para == "C")
                {
                    clr_textBox_Comment();
                }
            }
            else
            {
                line_para_tbl.line_para = s_para;
                ret = true;
            }

            dispsub_line_button_sel();

            return ret;
        }

        private void dispsub_line_button_sel()
        {
            // Each of S, 1, 2, G and R gets its configured colour only when it equals the current
            // mode and is white otherwise, so at most one of them is highlighted.
            Color col = Color.White;

            if (line_para_tbl.line_para == "S") button_line_SYOUKEI.BackColor = Properties.Settings.Default.COLOR_line_SYOUKEI; else button_line_SYOUKEI.BackColor = col;
            if (line_para_tbl.line_para == "1") button_line_syouhizei1.BackColor = Properties.Settings.Default.COLOR_line_syouhizei1; else button_line_syouhizei1.BackColor = col;
            if (line_para_tbl.line_para == "2") button_line_syouhizei2.BackColor = Properties.Settings.Default.COLOR_line_syouhizei2; else button_line_syouhizei2.BackColor = col;
            if (line_para_tbl.line_para == "G") button_line_GOUKEI.BackColor = Properties.Settings.Default.COLOR_line_GOUKEI; else button_line_GOUKEI.BackColor = col;
            if (line_para_tbl.line_para == "R") button_line_RESET.BackColor = Properties.Settings.Default.COLOR_line_RESET; else button_line_RESET.BackColor = col;

            disp_label_NEBIKI();

            // Any mode other than "C" empties the comment box, so switching from "C" to another
            // mode discards the typed comment.
            if (line_para_tbl.line_para == "C") button_Comment.BackColor = Properties.Settings.Default.COLOR_line_COMMENT;
            else
            {
                button_Comment.BackColor = col;
                textBox_Comment.Text = "";
            }

        }
        private void disp_label_NEBIKI()
        {


            // The stored amount is shown after a fixed prefix; leaving mode "N" empties the box
            // but keeps line_para_tbl.kingaku unchanged.
            if (line_para_tbl.line_para == "N")
            {
                button_line_WARIBIKI.BackColor = Properties.Settings.Default.COLOR_line_NEBIKI;

                textBox_NEBIKI.Text = "値引 " + line_para_tbl.kingaku;
            }
            else
            {
                button_line_WARIBIKI.BackColor = System.Drawing.Color.White;
                textBox_NEBIKI.Text = "";

            }
        }

        private void disp_label_COMMENT()
        {

            // Repeats the comment-button logic at the end of dispsub_line_button_sel, for callers
            // that only need that part repainted.
            if (line_para_tbl.line_para == "C")
            {
                button_Comment.BackColor = Properties.Settings.Default.COLOR_line_COMMENT;
            }
            else
            {
                button_Comment.BackColor = System.Drawing.Color.White;
                textBox_Comment.Text = "";

            }
        }

        private void clr_textBox_Comment()
        {
            textBox_Comment.Text = "";
        }

        private void button_line_SYOUKEI_Click(object sender, EventArgs e)
        {
            set_new_line_para("S");
        }

        private void button_line_syouhizei1_Click(object sender, EventArgs e)
        {
            set_new_line_para("1");
        }

        private void button_line_syouhizei2_Click(object sender, EventArgs e)
        {
            set_new_line_para("2");
        }

        private void button_line_GOUKEI_Click(object sender, EventArgs e)
        {
            set_new_line_para("G");
        }

        private void button_line_RESET_Click(object sender, EventArgs e)
        {
            set_new_line_para("R");
        }

        private void button_line_WARIBIKI_Click(object sender, EventArgs e)
        {
            // The ten-key form opens only when "N" becomes selected; a second click deselects "N"
            // and opens nothing.
            if (set_new_line_para("N"))
            {
                //値引金額入力
                get_NEBIKI_kingaku();
            }
        }

        private void button_Comment_Click(object sender, EventArgs e)
        {
            // Focus moves to the comment box and the form's IME mode is set even when this click
            // deselected "C".
            set_new_line_para("C");
            //コメント入力
            textBox_Comment.Focus();
            this.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
        }

        private string get_Comment_text()
        {
            return textBox_Comment.Text;
        }
        /// <summary>
        /// Used as the ten-key form's exit callback; the entered string is stored as given, without
        /// parsing, and the constant 1 is returned.
        /// </summary>
        private int func_nebiki_1(string s_kingaku)
        {
            line_para_tbl.kingaku = s_kingaku;
            disp_label_NEBIKI();
            return 1;
        }
        private void get_NEBIKI_kingaku()
        {

            Func<string, int> Button_Exit = func_nebiki_1;

            // The amount box is emptied and any previous ten-key form handled by clrif_tenkey_box
            // before a new one is stored in tenkey_box. Because Show is modeless, the amount only
            // arrives later through func_nebiki_1.
            textBox_NEBIKI.Text = "";

            clrif_tenkey_box();
            tenkey_box = new Form_TenkeY(0, Button_Exit);
            tenkey_box.Show();
        }

        private void button_ALL_RESET_Click(object sender, EventArgs e)
        {
            DialogResult S_result;
            string S_msg;
            S_msg = "全行クリアしますか？";
            S_result = MessageBox.Show(S_msg, "確認", MessageBoxButtons.YesNo);

            // Only Yes clears the line table and the views and switches the recalculation button
            // off; No leaves everything unchanged.
            if (S_result == DialogResult.Yes)
            {
                clr_Line_item_tbl();
                clr_all_view();
                Re_goukei_button_OFF();
            }
        }

        private string check_cur_line_para()
        {
            return line_para_tbl.line_para;
        }

        /// <summary>
        /// Opens the user settings form modelessly, passing false and null to its constructor.
        /// </summary>
        private void button_yobi_1_Click(object sender, EventArgs e)
        {
            //ユーザー別設定
            Form form22_User_seT = new Form22_User_seT(this, false, null);
            form22_User_seT.Show();



        }

        private void button_Form23_MyfilE_Click(object sender, EventArgs e)
        {
            //お客様情報
            Form form23_MyfilE = new Form23_MyfilE(this, false, null);
            form23_MyfilE.Show();

        }

        private void button_Form44_Click(object sender, EventArgs e)
        {
            // The instance is kept in fm44_syouhin, so each click replaces the stored reference
            // with a new form.
            fm44_syouhin = new Form44_SyouhiN(this, false);
            fm44_syouhin.Show();

        }

        /// <summary>
        /// Calls add on a new Class_Add2_str_stR with "A" and "B"; no form state is changed.
        /// </summary>
        private void button_TEST_Click(object sender, EventArgs e)
        {
            //test用ボタン
            Class_Add2_str_stR str_stR = new Class_Add2_str_stR();
            string str1 = "A";
            string str2 = "B";
            str_stR.add(str1, str2);
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            dataGridview_valuechange(dataGridView1, e, 0);
        }

        private void dataGridView2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            dataGridview_valuechange(dataGridView2, e, 15);
        }

        private void dataGridview_valuechange(DataGridView gridview, DataGridViewCellEventArgs e, int s_line_offset)
        {
            int S_row;
            int S_col;
            int S_line_no;
            Line_iteM S_line_item;

            S_row = e.RowIndex;
            S_col = e.ColumnIndex;
            S_line_no = S_row + s_line_offset;
            S_line_item = get_cur_Line_item_tbl(S_line_no);
            // When get_cur_Line_item_tbl returns null for the line, the edit is ignored.
            if (S_line_item != null)
            {
                bool goukei_chg = false;
                string para = S_line_item.str_Para;
                // For P lines an edit to quantity, unit price or amount counts, while for S, T, W
                // and G lines only the amount column does. Every other line type never triggers
                // recalculation.
                if (para == Attri_str.Str_P)
                {
                    switch (S_col)
                    {
                        case c_Suuryou:
                        case c_Tanka:
                        case c_Kingaku:
                            goukei_chg = true;
                            break;
                    }
                }
                else
                {
                    if (para == Attri_str.Str_S ||
                        para == Attri_str.Str_T ||
                        para == Attri_str.Str_W ||
                        para == Attri_str.Str_G)
                    {
                        if (S_col == c_Kingaku)
                        {
                            goukei_chg = true;
                        }
                    }
                }

                if (goukei_chg)
                {
                    // This handler only switches the button on, and nothing in it turns the button
                    // off again.
                    Re_goukei_button_ON();
                }

            }
        }

        private void button_Backup_deletE_Click(object sender, EventArgs e)
        {
            // The backup-deletion form is kept in fm_BackupdeletE and shown modelessly.
            fm_BackupdeletE = new FormC_BackupdeletE(this);
            fm_BackupdeletE.Show();
        }
        private void label3_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, before the base form
            // disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
