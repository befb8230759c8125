/*
 * Deletes old files, chosen by category and year, from four kinds of storage: product data (with
 * its history folders), Excel, PDF and log. Each category has a checkbox and a digits-only year
 * box, and its ◀/▶ buttons move the year but only to years before the current one. On start, each
 * checked category runs the non-null deletion functions in its row of func_tbl, which is filled on
 * Load. Each function compares the first four characters of a file or folder name with the year as
 * strings, deletes anything at or below it, and reports counts through fm1 and label_delete_msg.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    public partial class FormB_File_deletE : Form
    {
        /// <summary>
        /// Holds one deletion delegate so func_tbl can hold a null slot where a category has no
        /// further target.
        /// </summary>
        public struct iArray
        {
            public iFunction iFun;
        };

        /// <summary>
        /// Takes the year text and returns how many files or folders were deleted.
        /// </summary>
        public delegate int iFunction(string s);

        /// <summary>
        /// Rows are categories (0 product data, 1 Excel, 2 PDF, 3 log) and columns are deletion
        /// targets; set_FUNC fills it, and execute_delete skips the null slots.
        /// </summary>
        iArray[,] func_tbl = new iArray[CONT_index, CONT_index];


        /// <summary>
        /// Used both as the number of categories and as the number of targets per category, so it
        /// must match the four text boxes and checkboxes and both dimensions of func_tbl.
        /// </summary>
        const int CONT_index = 4;
        /// <summary>
        /// 呼出元
        /// </summary>
        private Form1 fm1;
        /// <summary>
        /// Made visible again when this form closes and after a delete run.
        /// </summary>
        private Form_MaintenancE pfm;
        private Size psize;
        /// <summary>
        /// With the control box removed, button_close is the only way out, and close_onoff hides it
        /// while a run is in progress.
        /// </summary>
        public FormB_File_deletE(Form1 sfm1 ,Form_MaintenancE spfm,Size ssize)
        {
            fm1 = sfm1;
            pfm = spfm;
            psize = ssize;
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox= false;
            this.Text = "";
            this.TopMost = true;
        }

        /// <summary>
        /// set_FUNC must run here; until it does, every slot in func_tbl is null and a delete run
        /// would do nothing.
        /// </summary>
        private void FormB_File_deletE_Load(object sender, EventArgs e)
        {
            close_onoff(true);
            start_yearset();
            label_delete_msg.Text = "";
            set_FUNC();
        }
        /// <summary>
        /// Hides and disables the close button together, so it cannot be pressed during a delete
        /// run.
        /// </summary>
        private void close_onoff(bool para)
        {
            button_close.Enabled = para;
            button_close.Visible = para;
        }
        private void button_close_Click(object sender, EventArgs e)
        {
            pfm.Visible = true;
            this.Close();
        }

        /// <summary>
        /// The index order 0 product data, 1 Excel, 2 PDF, 3 log is the same order used by the
        /// checkboxes in delete_job, the rows of func_tbl and the sift_yyyy calls.
        /// </summary>
        private TextBox get_textbox(int index)
        {
            TextBox[] tb = new TextBox[CONT_index] { textBox_Productfile_year, textBox_Excel, textBox_Pdf, textBox_Log };
            return tb[index];
        }

        /// <summary>
        /// 起動時の年をセットします
        /// </summary>
        private void start_yearset()
        {
            // Sets every box to two years before the clock year; with a clock year of 2024, each
            // box shows 2022.
            DateTime today = System.DateTime.Now;
            int s1 = today.Year;
            s1 = s1 - 2;
            string ss = string.Format("{0}", s1);


            for (int ii = 0; ii < CONT_index; ii++)
            {
                get_textbox(ii).Text = ss;
            }
        }

        private void textBox_Productfile_year_KeyPress(object sender, KeyPressEventArgs e)
        {
            input_check(e);
        }

        private void textBox_Excel_KeyPress(object sender, KeyPressEventArgs e)
        {
            input_check(e);
        }
      

        private void textBox_Pdf_KeyPress(object sender, KeyPressEventArgs e)
        {
            input_check(e);
        }

        private void textBox_Log_KeyPress(object sender, KeyPressEventArgs e)
        {
            input_check(e);
        }
        /// <summary>
        /// 48 to 57 are the character codes for '0' to '9'; any other key, Backspace included, is
        /// marked handled and never reaches the box.
        /// </summary>
        private void input_check(KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48) || (57 < e.KeyChar)) e.Handled = true;
        }

        private void button_Productfile_left_Click(object sender, EventArgs e)
        {
            sift_yyyy(0, -1);
        }

        private void button_Productfile_right_Click(object sender, EventArgs e)
        {
            sift_yyyy(0, 1);
        }

        private void button_Excel_left_Click(object sender, EventArgs e)
        {
            sift_yyyy(1, -1);
        }

        private void button_Excel_right_Click(object sender, EventArgs e)
        {
            sift_yyyy(1, 1);
        }

        private void button_Pdf_left_Click(object sender, EventArgs e)
        {
            sift_yyyy(2, -1);
        }

        private void button_Pdf_right_Click(object sender, EventArgs e)
        {
            sift_yyyy(2, 1);
        }

        private void button_Log_left_Click(object sender, EventArgs e)
        {
            sift_yyyy(3, -1);
        }

        private void button_Log_right_Click(object sender, EventArgs e)
        {
            sift_yyyy(3, 1);
        }

        /// <summary>
        /// 年を取得して前後に変更するのを増減
        /// </summary>
        /// <param name="index">対象index</param>
        /// <param name="para">加減</param>
        private void sift_yyyy(int index,int para)
        {
            // An unparsable box falls back to the clock year before the step is added. The result
            // is kept only if it is below the clock year: with the clock at 2024, 2022 becomes
            // 2023 on ▶, and a second ▶ (2024) is refused with the dialog while the text stays
            // 2023.
            DateTime today = System.DateTime.Now;
            int tod_yy = today.Year;


            TextBox tb = get_textbox(index);
            int s_int;
            if (!int.TryParse(tb.Text, out s_int)) s_int = tod_yy;
            s_int = s_int + para;

            if (s_int < tod_yy)
            {
                tb.Text = string.Format("{0}", s_int);
            }
            else
            {
                string ss = "昨年及びそれ以前の年を指定して下さい！";
                Class_Err_dialoG wkdlg = new Class_Err_dialoG(ss, "年データエラー");
            }

            return;
        }
        /// <summary>
        /// 選択された削除を行います
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_start_Click(object sender, EventArgs e)
        {
            // Any exception ends the whole run, so later categories are skipped; the close button
            // is restored after the catch in either case.
            close_onoff(false);
            try
            {
                for (int ii = 0; ii < CONT_index; ii++)
                {
                    delete_job(ii);
                }
            }
            catch (Exception ex)
            {
                new Class_Err_dialoG(ex.Message, "ファイル削除エラー");
            }
            close_onoff(true);
            pfm.Visible = true;
            this.Visible = true;
       }

        /// <summary>
        /// The year check is a culture-sensitive string compare, so it behaves as a numeric one
        /// only for four-digit years; a rejected category shows the dialog and the loop in
        /// button_start_Click moves on to the next category.
        /// </summary>
        private void delete_job(int s_index)
        {
            CheckBox[] ch = { checkBox_PRODUCTFILE, checkBox_EXCEL, checkBox_PDF, checkBox_LOG };
            CheckBox cb = ch[s_index];
            if (cb.Checked == true)
            {
                if (string.Compare(get_textbox(s_index).Text, DateTime.Now.Year.ToString()) >= 0)
                {
                    Class_Err_dialoG wkdlg = new Class_Err_dialoG("昨年及びそれ以前の年を指定して下さい！", "年データエラー");
                    return;
                }
                for(int ii = 0;ii < CONT_index; ii++)
                {
                    execute_delete(s_index, ii);
                }
            }
        }

        /// <summary>
        /// 年を比較します
        /// </summary>
        /// <param name="data_yyyymmdd"></param>
        /// <param name="kijyun_yyyy"></param>
        /// <returns></returns>
        private int check_yyyy(string data_yyyymmdd, string kijyun_yyyy)
        {
            //yyyymmdd先頭4桁比較
            return string.Compare(data_yyyymmdd.Substring(0,4), kijyun_yyyy, StringComparison.OrdinalIgnoreCase);

        }

        #region プロダクトファイル
        /// <summary>
        /// Files in the data folder are matched on the pieces at indexes 4 and 5 of the split name.
        /// </summary>
        private int del_DAT(string s_yyyy)
        {
            string s_path = fm1.Class_property.get_PATH_DATA();
            string s_name = Properties.Settings.Default.SUB_DATA;
            return delsup_DATA_EXCEL_PDF(s_path, s_name, 4, 5, s_yyyy);
        }
        /// <summary>
        /// The history sub-folder name is used both to build the folder path and as the prefix
        /// stripped from each file name before its year is read.
        /// </summary>
        private int del_RIREKI(string s_yyyy)
        {
            string s_path = fm1.Class_property.get_BASIC_FOLDER();
            string s_name = fm1.Class_property.get_RIREKI_SUB_FOLDER();
            s_path = s_path + s_name;
            return delsup_RIREKI(s_path,s_name, s_yyyy);
        }

        /// <summary>
        /// Uses the same prefix-strip rule as del_RIREKI, in its own folder and with its own
        /// prefix.
        /// </summary>
        private int del_RIREKI_IKKATSU(string s_yyyy)
        {
            string s_path = fm1.Class_property.get_RIREKI_IKKATSU_FOLDER();
            string s_name = fm1.Class_property.get_RIREKI_IKKATSU_NAME();
            return delsup_RIREKI(s_path, s_name, s_yyyy);
        }

        private int del_RIREKI_LIST(string s_yyyy)
        {
            string s_path = fm1.Class_property.get_PATH_RIREKI_LIST_FOLDER();
            string s_name = fm1.Class_property.get_RIREKI_LIST();
            return delsup_RIREKI(s_path, s_name, s_yyyy);
        }
        #endregion

        #region エクセル
        private int del_EXCEL(string s_yyyy)
        {
            string s_path = fm1.Class_property.get_PATH_EXCEL();
            string s_name = Properties.Settings.Default.SUB_EXCEL;
            return delsup_DATA_EXCEL_PDF(s_path, s_name, 4, 5, s_yyyy);
        }
        #endregion
        #region PDF
        private int del_PDF(string s_yyyy)
        {
            string s_path = fm1.Class_property.get_PATH_PDF();
            string s_name = Properties.Settings.Default.SUB_PDF;
            return delsup_DATA_EXCEL_PDF(s_path, s_name, 4, 5, s_yyyy);
        }
        #endregion

        #region LOG
        private int del_LOG(string s_yyyy)
        {
            int ii = 0;
            string s_path = fm1.Class_property.get_PATH_LOG();
            string s_wk;

            //フォルダー取得
            string[] str = Directory.GetDirectories(s_path);

            for (int jj = 0; jj < str.Length; jj++)
            {
                s_wk = str[jj];
                string s_comp = Path.GetFileName(s_wk);
                // Folders whose first four name characters are the chosen year or earlier are
                // deleted with everything inside; each deletion is logged to both the list box and
                // the log.
                if (check_yyyy(s_comp, s_yyyy) <= 0)
                {
                    Directory.Delete(s_wk, true);
                    string s_msg = "LOGフォルダー削除　" + s_wk;
                    fm1.Listbox_log_add(s_msg);
                    fm1.Log_add(s_msg);
                    ii++;

                }
            }

            s_wk = string.Format("LOGフォルダー削除 {0}件", ii);
            fm1.Listbox_log_add(s_wk);
            fm1.Log_add(s_wk);
            label_delete_msg.Text = s_wk;
            return ii;
        }
        #endregion

        /// <summary>
        /// Only the product-data row has more than one target; the other rows run a single function
        /// in column 0.
        /// </summary>
        private void set_FUNC()
        {
            func_tbl[0, 0].iFun = del_DAT;
            func_tbl[0, 1].iFun = del_RIREKI;
            func_tbl[0, 2].iFun = del_RIREKI_IKKATSU;
            func_tbl[0, 3].iFun = del_RIREKI_LIST;
            func_tbl[1, 0].iFun = del_EXCEL;
            func_tbl[1, 1].iFun = null;
            func_tbl[1, 2].iFun = null;
            func_tbl[1, 3].iFun = null;
            func_tbl[2, 0].iFun = del_PDF;
            func_tbl[2, 1].iFun = null;
            func_tbl[2, 2].iFun = null;
            func_tbl[2, 3].iFun = null;
            func_tbl[3, 0].iFun = del_LOG;
            func_tbl[3, 1].iFun = null;
            func_tbl[3, 2].iFun = null;
            func_tbl[3, 3].iFun = null;
        }

        private int execute_delete(int s_index, int s_point)
        {
            int i_rtn = 0;
            TextBox tb = get_textbox(s_index);
            string s_year = tb.Text;

            // A null slot is skipped and counts as zero deletions.
            if(func_tbl[s_index, s_point].iFun != null)
            {
                i_rtn = func_tbl[s_index, s_point].iFun(s_year);
            }
           
            return i_rtn;
        }


        /// <summary>
        /// データエクセルPDFの削除
        /// </summary>
        /// <param name="s_path"></param>
        /// <param name="s_name"></param>
        /// <param name="s_point_0"></param>
        /// <param name="s_point_1"></param>
        /// <param name="s_yyyy"></param>
        /// <returns></returns>
        private int delsup_DATA_EXCEL_PDF
            (string s_path, string s_name, int s_point_0, int s_point_1, string s_yyyy)
        {
            // Counts the files deleted in the folder; the count goes into the summary message and
            // is returned.
            int ii = 0;
            string s_folder = s_path;
            string s_wk;
            string s_folder_name = s_name;
            //ファイル取得
            string[] str = Directory.GetFiles(s_folder);

            for (int jj = 0; jj < str.Length; jj++)
            {
                s_wk = Path.GetFileName(str[jj]);
                // The name is cut at every 'A' to 'E', so the pieces at indexes 4 and 5 are the
                // ones whose first four characters are compared with the year.
                string[] s_array = s_wk.Split(new char[] { 'A', 'B', 'C', 'D', 'E' });
                // Piece 5 is consulted only when piece 4 is newer than the year, so a file is
                // deleted when either piece is at or before the year.
                int i_hikaku = check_yyyy(s_array[s_point_0], s_yyyy);
                if(i_hikaku > 0)
                {
                    i_hikaku = check_yyyy(s_array[s_point_1], s_yyyy);
                }
                if (i_hikaku <= 0)
                {
                    // Update repaints the label at once, so the current file name shows even
                    // though the loop blocks the UI thread.
                    label_delete_msg.Text = str[jj];
                    label_delete_msg.Update();
                    File.Delete(str[jj]);
                    ii++;
                    s_wk = "File delete " + str[jj];
                    fm1.Log_add(s_wk);
                }
            }

            s_wk = string.Format("{0}フォルダー内削除 {1}件", s_folder_name, ii);
            fm1.Listbox_log_add(s_wk);
            label_delete_msg.Text = s_wk;
           
            return ii;
        }

        /// <summary>
        /// Unlike delsup_DATA_EXCEL_PDF, the year is read right after a fixed prefix whose length
        /// is the length of s_name.
        /// </summary>
        private int delsup_RIREKI
            (string s_path, string s_name, string s_yyyy)
        {
            int ii = 0;
            string s_folder = s_path;
            string s_wk;
            string s_folder_name = s_name;
            //ファイル取得（一括請求書・リストのフォルダは未作成のことがある）
            Directory.CreateDirectory(s_folder);
            string[] str = Directory.GetFiles(s_folder);

            for (int jj = 0; jj < str.Length; jj++)
            {
                s_wk = Path.GetFileName(str[jj]);
                // Removing s_name.Length characters leaves the text that starts with the year; for
                // a prefix of length 6, the seventh character is where the year begins.
                s_wk = s_wk.Remove(0, s_folder_name.Length);

                if (check_yyyy(s_wk, s_yyyy) <= 0)
                {
                    label_delete_msg.Text = str[jj];
                    label_delete_msg.Update();
                    File.Delete(str[jj]);
                    ii++;
                    s_wk = "File delete " + str[jj];
                    fm1.Log_add(s_wk);
                }
            }
            s_wk = string.Format("{0}フォルダー内削除 {1}件", s_folder_name, ii);
            fm1.Listbox_log_add(s_wk);
            fm1.Log_add(s_wk);
            label_delete_msg.Text = s_wk;


            return ii;
        }

    }
}
