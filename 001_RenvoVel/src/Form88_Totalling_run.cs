/*
 * Runs the yearly totalling as a small borderless progress form. Load builds a file pattern from
 * the selected year, customer and My-item code, and collects the matching history .DAT files. A 10
 * ms timer then reads one file per tick into a shared Class_Total_year_controL, writing each step
 * to the log and to the message box. After the last file it adds the TOTAL line, writes a
 * Shift_JIS CSV, and hands that file back to the calling Form88_Totalling to be merged, shown and
 * announced.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using static Invoice_controll_system.Form88_Totalling;
using static Invoice_controll_system.Class_My_data_controlL;

namespace Invoice_controll_system {
    public partial class Form88_Totalling_run :Form {
        private Form1 fm1;
        private Form88_Totalling fm88_totaling_main;
        private int select_year;
        private string str_select_year;
        /// <summary>
        /// Picks one of three modes: User_SEL totals one customer, AllUser_SEL totals every
        /// customer, and any other value (Userlist_SEL) lists every slip.
        /// </summary>
        private User_or_allseL user_or_allsel;
        private string zeiritu0;
        private string zeiritu1;
        private Form22_User_seT.User_msg_iteM user_msg_item;
        private Class_My_data_iteM My_item;
        /// <summary>
        /// Created fresh by start_set; job_run fills it and timer1_Tick and edit_csv_file read from
        /// it.
        /// </summary>
        private Class_Total_year_controL Total_year_control;

        private string[] rireki_filename_array;
        /// <summary>
        /// job_run reads the file at this index, and timer1_Tick then moves it on by one; the run
        /// is finished once it reaches rireki_filename_array.Length.
        /// </summary>
        private int rireki_pickup_p;           //rireki_filename_array[]のdefault読み込みPointer

        public Form88_Totalling_run(Form1 s_fm1, Form88_Totalling s_fm88_totaling, int s_select_year,
            User_or_allseL sel,
            Form22_User_seT.User_msg_iteM s_user_msg_item, Class_My_data_iteM s_My_item) {
            fm1 = s_fm1;
            fm88_totaling_main = s_fm88_totaling;
            select_year = s_select_year;
            // D4 pads the year to four digits, so 2023 stays "2023" and 5 becomes "0005"; the file
            // patterns depend on this width.
            str_select_year = select_year.ToString("D4");
            user_or_allsel = sel;
            user_msg_item = s_user_msg_item;
            My_item = s_My_item;
            InitializeComponent();

            // With no control box and no caption, the user cannot close the form; it closes itself
            // at the end of the run or on an error.
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Text = string.Empty;

        }

        private void Form88_Totalling_run_Load(object sender, EventArgs e) {
            //
            label_Midashi_0.Text = "年間集計";
            label_Midashi_0.Update();
            //
            if (user_or_allsel == User_or_allseL.User_SEL) {
                label_midashi_1.Text = "取引先別集計　" + user_msg_item.codeno + " ";
            }
            else if(user_or_allsel == User_or_allseL.AllUser_SEL) {
                label_midashi_1.Text = "全取引先集計　ALL-user ";
            }
            else {// 全取引先伝票リスト
                label_midashi_1.Text = "全取引先伝票リスト　ALL-user ";
            }
            label_midashi_1.Update();
            // Wraps each rate in parentheses with a percent sign, so a returned value of 10
            // becomes "(10%)".
            zeiritu0 = "(" + fm1.Class_property.get_SYOUHIZEIRITSU0() + "%)";
            zeiritu1 = "(" + fm1.Class_property.get_SYOUHIZEIRITSU1() + "%)";
            //
            //
            if (start_set() == 0) {
                // No history file matched the pattern. A self-closing message is shown, the
                // caller's buttons are switched off, and the form closes without starting the
                // timer.
                Form_MSG_Timer f_msg = new Form_MSG_Timer("集計対象のデータは有りません！！", 2000, true);
                f_msg.Show();
                fm88_totaling_main.cur_sel_button_off();//実行、選択modeボタンoff
                Visible = false;
                Close();
                return;
            }
            //
            //
            rireki_pickup_p = 0;    //rireki_ファイル[0] からの読み込みPointerを初期化する
            // Starts a 10 ms timer; each tick handles one file.
            timer1_startstop(10, true);
        }

        /// <summary>
        /// timer1の起動、解除
        /// </summary>
        /// <param name="s_val">timer1.Interval</param>
        /// <param name="onoff">timer1.Enabled on/off</param>
        private void timer1_startstop(int s_val, bool onoff) {
            // Sets Interval before Enabled, so the timer always starts with the interval given
            // here.
            timer1.Interval = s_val;
            timer1.Enabled = onoff;

        }

        private void timer1_Tick(object sender, EventArgs e) {
            string path;
            // The timer is stopped before any work, so a slow file read cannot overlap with the
            // next tick.
            timer1_startstop(10, false);

            //rireki_[j]の読み込み
            job_run();
            // One file per tick lets the form repaint between files. With three files, ticks
            // handle indexes 0, 1 and 2, and the third tick goes on to build the CSV.
            rireki_pickup_p++;

            if (rireki_pickup_p < rireki_filename_array.Length) {
                timer1_startstop(10, true);
                return;
            }
            //
            path = "create start csv-file()";
            // The variable named path only holds the log message here.
            fm1.Listbox_log_add(path);
            textBox_run_msg.Text = path;
            textBox_run_msg.Update();
            //####################################
            // List_from_Q[] sort()
            if(user_or_allsel == User_or_allseL.Userlist_SEL) {
                // The list queue is edited and sorted only in slip-list mode, and the sort runs
                // only when the edit reports more than zero entries.
                if (Total_year_control.class_total_month_tbl.edit_total_List_from_Q() > 0) {
                    Total_year_control.class_total_month_tbl.sort_job();
                }
            }
            //####################################
            // TOTAL-LINE
            Total_year_control.class_total_month_tbl.edit_total_line_TOTAL();
            //####################################
            // CSV生成
            string filename = fm88_totaling_main.get_csv_file(user_or_allsel);
            //選択した取引先別の集計、全引先集計、全取引先伝票リスト
            if (!edit_csv_file(user_or_allsel, filename)) {
                // The CSV write failed and edit_csv_file has already shown the error, so the form
                // closes without calling back to the caller.
                Close();
                return;
            }
            // The order matters: the caller merges and shows the new file first, and only then
            // shows its end message.
            fm88_totaling_main.Join_the_list(user_or_allsel, filename);
            fm88_totaling_main.operate_view(filename, user_or_allsel);
            //
            fm88_totaling_main.end_msg_start(filename, user_or_allsel);//終了メッセージ
            //
            if (Total_year_control.seikyuusyo_misyori > 0) {
                // Reports how many files failed to read or had a billing date outside the 12
                // months; the count is added up in job_run.
                Form_MSG_Timer f_msg = new Form_MSG_Timer($"請求処理が未処理の伝票が有ります　{Total_year_control.seikyuusyo_misyori}件！！", 2000, true);
                f_msg.Show();
            }
            Close();

        }

        /// <summary>
        /// rireki_[n] filenameを取得し、
        /// 続けて、その_[n]の読み込みを開始する。
        /// </summary>
        /// <returns>総rireki_[n] 数</returns>
        private int start_set() {
            // Must run before the timer starts, because the timer code uses Total_year_control and
            // rireki_filename_array, which this method sets. It returns the number of matched
            // files.
            string file_p;
            string path;
            string file_name;

            path = "start_set()";
            fm1.Listbox_log_add(path);
            textBox_run_msg.Text = "start_set()";
            textBox_run_msg.Update();
            //
            Total_year_control = new Class_Total_year_controL(str_select_year, fm1, fm88_totaling_main,
                user_or_allsel, user_msg_item, My_item);
            // The error count starts at zero for this run.
            Total_year_control.seikyuusyo_misyori = 0;//请求日の不具合取引
            //
            //
            //ｔｏｔａｌ＿ｙｅａｒのcsvファイルを作成する
            //
            //file_name
            file_p = fm88_totaling_main.rireki_folder;//getFiles()のパスを設定する
            if (user_or_allsel == User_or_allseL.User_SEL) {
                //
                //選択した取引先別の集計を編集
                //
                label_midashi_1.Text = "取引先別集計　" + user_msg_item.codeno + " ";
                //
                file_name = fm1.Class_property.get_RIREKI_SUB_FOLDER();
                // For year 2023 and customer 012 the pattern so far is sub-folder + "2023N*U012";
                // the other modes use "U*" for every customer.
                file_name = file_name + str_select_year + "N*"  + "U" + user_msg_item.codeno;
                //
                fm88_totaling_main.total_year_user_filename = fm88_totaling_main.total_year_base;
                // In single-customer mode the output name becomes total_year_base + "U" + customer
                // code + "M" + My-item code.
                fm88_totaling_main.total_year_user_filename = fm88_totaling_main.total_year_user_filename + "U" + user_msg_item.codeno;
                fm88_totaling_main.total_year_user_filename = fm88_totaling_main.total_year_user_filename + "M" + My_item.codeno;
            }
            else if (user_or_allsel == User_or_allseL.AllUser_SEL) {
                //
                //全取引先集計
                //
                label_midashi_1.Text = "全取引先集計　ALL-user ";
                //
                file_name = fm1.Class_property.get_RIREKI_SUB_FOLDER();
                file_name = file_name + str_select_year + "N*" + "U*";
            }
            else {
                //
                //　全取引先伝票リスト
                //
                label_midashi_1.Text = "全取引先伝票リスト　ALL-user ";
                //
                file_name = fm1.Class_property.get_RIREKI_SUB_FOLDER();
                file_name = file_name + str_select_year + "N*" + "U*";
            }
            // "ALL", "000" or an empty code match every My-item code ("M*"). Otherwise only that
            // code matches, as in "2023N*U012M001.DAT".
            if (My_item.codeno == "ALL" || My_item.codeno == "000" || My_item.codeno == "") {
                file_name = file_name + "M*" + ".DAT";
            }
            else {
                file_name = file_name + "M" + My_item.codeno + ".DAT";
            }

            // Searches the history folder with the wildcard pattern. An empty result makes Load
            // end the run.
            rireki_filename_array = Directory.GetFiles(file_p, file_name);
            path = string.Format("create rireki_filename_array[] count:{0}", rireki_filename_array.Length);
            fm1.Listbox_log_add(path);
            textBox_run_msg.Text = path;
            textBox_run_msg.Update();
            //
            //
            return rireki_filename_array.Length;
        }

        /// <summary>
        /// 指定したｒｉｒｅｋｉ_[n]の読み込み実行
        /// </summary>
        private void job_run() {
            // Reads the file at rireki_pickup_p, splits it on commas, and adds it to
            // Total_year_control. The fields used are 0, 1, 2, 11 and 17 to 20.
            string s_file;
            string path;
            try {
                path = "read RIREKI_file " + rireki_filename_array[rireki_pickup_p];
                fm1.Listbox_log_add(path);
                textBox_run_msg.Text = path;
                textBox_run_msg.Update();
                // Reads the whole file as one Shift_JIS string. Any line breaks stay inside the
                // comma-separated fields.
                using (StreamReader sr = new StreamReader(rireki_filename_array[rireki_pickup_p], Encoding.GetEncoding("Shift_JIS"))) {
                    s_file = sr.ReadToEnd();
                }
                //
                //s_fileより、請求年、User_code、請求日を取得、年間集計のqへ登録
                string[] buff = s_file.Split(',');
                bool ok;
                if (user_or_allsel == User_or_allseL.User_SEL || user_or_allsel == User_or_allseL.AllUser_SEL) {
                    //選択した取引先別の集計　全引先集計
                    ok = Total_year_control.add_year_line(str_select_year, user_msg_item.codeno, buff[11], buff[17], buff[18],buff[19], buff[20]);
                }
                else {
                    //　全取引先伝票リスト
                    Form22_User_seT.User_msg_iteM s_user_msg_item = new Form22_User_seT.User_msg_iteM();
                    // Looks up field 0 as a customer code. If it is not found, the index is
                    // negative and put_q gets an empty User_msg_iteM.
                    int cur_p = fm1.Class_User_Msg_Controll.get_cur_index(buff[0]);
                    if(cur_p>= 0) {
                        s_user_msg_item = fm1.Class_User_Msg_Controll.get_cur_User_msg_iteM(cur_p);
                    }
                    ok = Total_year_control.put_q(str_select_year, s_user_msg_item, buff[11],
                        buff[17], buff[18], buff[19], buff[20], buff[1], buff[2]);
                 }

                // A false result counts as unprocessed, and the customer, slip number and billing
                // date are logged.
                if (!ok) {//請求日が１２ヶ月の範囲外！！
                    Total_year_control.seikyuusyo_misyori++;
                    path = "年間集計請求日異常 ";
                    path = path + "user-code:" + buff[0] + " No:" + buff[1] + " 請求日:" + buff[11] + " ";
                    fm1.Listbox_log_add(path);
                    fm1.Listbox_log_controll.q_Listbox_and_Log(path);
                }

            }
            catch {
                // Any exception, such as a missing file or fewer than 21 fields (for example
                // buff[20]), counts the file as unprocessed and logs its name. The run then goes
                // on to the next file.
                s_file = "";
                Total_year_control.seikyuusyo_misyori++;
                fm1.Listbox_log_controll.q_Listbox_and_Log("年間集計読込異常 " + rireki_filename_array[rireki_pickup_p]);
            }
        }

        /// <summary>
        /// csvﾌｧｲﾙの作成
        /// </summary>
        /// <param name="sel">選択</param>
        /// <param name="s_csv_filename">csvﾌｧｲﾙ</param>
        /// <returns>実行結果</returns>
        private bool edit_csv_file(User_or_allseL sel, string s_csv_filename) {
            //共通
            bool ret_bool = false;
            // Writes a header line, a TOTAL line and then one line per entry. It returns true only
            // after the writer has been disposed, so the file is complete on disk.
            int i;
            string xxx;
            //
            try {
                // Any existing CSV is deleted first, and the writer is then opened with append set
                // to false.
                if (File.Exists(s_csv_filename)) {
                    File.Delete(s_csv_filename);
                }
                using (StreamWriter sw = new StreamWriter(s_csv_filename, false, Encoding.GetEncoding("Shift_JIS"))) {
                    //
                    //ヘッド
                    xxx = Total_year_control.class_total_month_tbl.total_line_head.yyyymmdd_nen;
                    xxx = xxx + "," + Total_year_control.class_total_month_tbl.total_line_head.user_code;
                    // Header: year, customer code, six message fields and two tax rates, for 10
                    // columns.
                    for (i = 0; i < 6; i++) {
                        xxx = xxx + "," + Total_year_control.class_total_month_tbl.total_line_head.user_msg[i];
                    }
                    for (i = 0; i < 2; i++) {
                        xxx = xxx + "," + Total_year_control.class_total_month_tbl.total_line_head.zeiritsu[i];
                    }
                    sw.WriteLine(xxx);
                    //
                    //TOTAL 固定合計部 ０月
                    xxx = Total_year_control.class_total_month_tbl.total_line_total.user_code;
                    xxx = xxx + "," + Total_year_control.class_total_month_tbl.total_line_total.fix_total;
                    xxx = xxx + "," + Total_year_control.class_total_month_tbl.total_line_total.maisuu;
                    // TOTAL line: code, fixed total, count, four amounts, two sums and six dummy
                    // fields, for 15 columns.
                    for (i = 0; i < 4; i++) {
                        xxx = xxx + "," + Total_year_control.class_total_month_tbl.total_line_total.kingaku[i];
                    }
                    xxx = xxx + "," + Total_year_control.class_total_month_tbl.total_line_total.goukei[0];
                    xxx = xxx + "," + Total_year_control.class_total_month_tbl.total_line_total.goukei[1];
                    for (i = 0; i < 6; i++) xxx = xxx + "," + Total_year_control.class_total_month_tbl.total_line_total.dummy[i];
                    sw.WriteLine(xxx);
                    //
                    //
                    int user_msg_cnt = Total_year_control.get_CNT_user_msg();
                    //
                    if (sel == User_or_allseL.User_SEL || sel == User_or_allseL.AllUser_SEL) {
                        //選択した取引先別の集計　全引先集計
                        var List_data = Total_year_control.class_total_month_tbl.total_line_data;
                        int j;
                        foreach (var item in List_data) {
                            // Each data line has code, month, count, four amounts and two sums,
                            // then user_msg_cnt message fields.
                            xxx = item.user_code;
                            xxx = xxx + "," + item.month;
                            xxx = xxx + "," + item.maisuu;
                            for (i = 0; i < 4; i++) {
                                xxx = xxx + "," + item.kingaku[i];
                            }
                            xxx = xxx + "," + item.goukei[0];
                            xxx = xxx + "," + item.goukei[1];
                            for (j = 0; j < user_msg_cnt; j++) {
                                xxx = xxx + "," + item.user_msg[j];
                            }
                            // Three empty columns keep the totalling lines as wide as slip-list
                            // lines, which end with the slip number, estimate date and billing
                            // date instead.
                            xxx = xxx + ",,,";
                            sw.WriteLine(xxx);
                        }
                    }
                    else {
                        //　全取引先伝票リスト
                        var List_data = Total_year_control.class_total_month_tbl.total_List_data;
                        int j;
                        foreach (var item in List_data) {
                            xxx = item.user_code;
                            xxx = xxx + "," + item.month;
                            xxx = xxx + "," + item.maisuu;
                            for (i = 0; i < 4; i++) {
                                xxx = xxx + "," + item.kingaku[i];
                            }
                            xxx = xxx + "," + item.goukei[0];
                            xxx = xxx + "," + item.goukei[1];
                            for (j = 0; j < user_msg_cnt; j++) {
                                xxx = xxx + "," + item.user_msg[j];
                            }
                            xxx = xxx + "," + item.No;
                            xxx = xxx + "," + item.mitsumoribi;
                            xxx = xxx + "," + item.seikyuubi;
                            sw.WriteLine(xxx);
                        }
                    }
                }
                // Set only after the using block has flushed and closed the file.
                ret_bool = true;
            }
            catch (Exception ee) {
                // Any failure shows its message and returns false. A partly written file may be
                // left behind.
                MessageBox.Show(ee.Message);

            }
            return ret_bool;
        }

    }
}
