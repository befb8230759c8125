using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    public partial class Form8_Userlist_prinT : Form
    {
        private Form1 fm1;
        private Form8_Userbetsu_lisT fm8_userbetsu_list;
        private Class_PrintjoB.PrinttypE cur_type;
        private int excelfile_count;
        private int pickup_p = 0;
        private string cur_path;
        private Form_MSG_Timer Msg_timer;

        public Form8_Userlist_prinT(Form1 sfm1, Form8_Userbetsu_lisT sfm8, Class_PrintjoB.PrinttypE s_cur_type)
        {
            this.fm1 = sfm1;
            this.fm8_userbetsu_list = sfm8;
            this.cur_type = s_cur_type;
            InitializeComponent();
            this.TopMost = true;    /* 最前面 */
            this.ControlBox = false;
            this.Text = string.Empty;

        }

        private void Form8_Userlist_prinT_Load(object sender, EventArgs e)
        {
            // The count is read once here; files added to the array later are not printed.
            excelfile_count = fm8_userbetsu_list.listexcel_name_array.Length;
            pickup_p = 0;
            textBox_msg.Text = "印刷を開始します。";
            timer1_startstop(100, true);


        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            timer1_startstop(0, false);
            Close();
        }
//
// timer1
//
        private void timer1_startstop(int stimer, bool onoff)
        {
            // Interval is only set when starting, because a WinForms timer rejects an interval
            // below 1 and stop calls pass 0.
            if (onoff) timer1.Interval = stimer;       // 起動時間
            timer1.Enabled = onoff;
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stop first so no tick fires while this file is queued. Each tick handles one file
            // and re-arms the timer, so the form repaints between files.
            timer1_startstop(0, false);

            // Excel と 行列Data
            if (excelfile_count < 1)
            {
                textBox_msg.Text = "印刷ファイルが有りません";
                textBox_msg.Update();
                // Sleep blocks the message loop, so the Update above makes the message paint
                // first.
                System.Threading.Thread.Sleep(2000);
                Close();
                return;
            }

            // 納品書印刷開始
            this.cur_path = fm8_userbetsu_list.listexcel_name_array[pickup_p];
            textBox_msg.Text = this.cur_path;
            textBox_msg.Update();
            // 印刷開始
            fm1.Class_Printjob.print_q(Class_PrintjoB.PrinttypE.Type_Rireki, cur_path);

            string prt_msg = "List print "+Path.GetFileName(cur_path)+" ";
            fm1.Listbox_log_add(prt_msg);
            this.pickup_p++;

            // With 3 files, ticks print indexes 0, 1 and 2, and the third tick finishes.
            if (this.pickup_p < excelfile_count)
            {
                timer1_startstop(100, true);  // 印刷尾終了までにはPGが戻っている
            }
            else
            {
                textBox_msg.Text = "印刷終了。";
                textBox_msg.Update();
                // "行き先印刷終了メッセージ"
                this.Msg_timer = new Form_MSG_Timer("List印刷が終了しました。", 2000);
                Msg_timer.Show();
                fm8_userbetsu_list.button_ListExcel_print_color_on();
                Close();
            }
        }
    }
}
