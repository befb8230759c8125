/*
 * Shows a small top-most progress window that prints and converts a batch of Excel invoices to
 * PDF, then hands the PDF names back to the list form that opened it. A status field drives a step
 * machine run from timer1: 0 validates the list and resets counters, 1 handles one file per tick,
 * and any other value publishes the results and closes the form. Each tick disables the timer
 * before its step and re-enables it afterwards, so steps never overlap and the window can repaint
 * between files.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    public class Form8_Ikkatsu_prinT : Form
    {
        private readonly Form1 fm1;
        private readonly Form8_Userbetsu_lisT fm8_userbetsu_list;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label label1;
        private Button button_Close;
        private TextBox textBox_msg;
        private Timer timer1;

        public Form8_Ikkatsu_prinT(Form1 sfm1, Form8_Userbetsu_lisT sfm8)
        {
            fm1 = sfm1;
            fm8_userbetsu_list = sfm8;

            InitializeComponent();
            // With no control box and an empty caption, button_Close is the visible way to dismiss
            // the window before the batch finishes.
            TopMost = true;
            ControlBox = false;
            Text = string.Empty;
        }
        #region タイマー制御
        //offにすると、その時刻でのカウントが行われるので、アクションプログラムの最後に実行する
        private void timer1_start_stop(int val, Boolean onoff)
        {
            timer1.Interval = val;
            timer1.Enabled = onoff;
        }
        #endregion
        private int status;
        private int MAX_file_count;
        private int pickup_p;
        private Queue<string> pdf_file_q;
        private void Form8_Ikkatsu_prinT_Load(object sender, EventArgs e)
        {
            status = 0;
            // The 100 ms first interval lets the form appear before step 0 runs.
            timer1_start_stop(100, true);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first keeps ticks from piling up while exe_job blocks the UI
            // thread.
            timer1_start_stop(10,false);
            job_sequence();
        }
        private void job_sequence()
        {
            switch(status)
            {
                case 0:
                    pdf_file_q = new Queue<string>();
                    // On a null or empty list the form jumps straight to the final step, which
                    // publishes an empty PDF array and closes without lighting the print button.
                    if(!start_set())
                    {
                        status = 99;
                        timer1_start_stop(10, true);
                        return;
                    }
                    MAX_file_count = fm8_userbetsu_list.Ikkatsu_excel_name_array.Length;
                    pickup_p = 0;
                    status = 1;
                    timer1_start_stop(10, true);
                    return;
                case 1:
                    var pdf_file_name = exe_job();
                    // A failed conversion returns an empty string and is skipped, so the PDF list
                    // can be shorter than the Excel list.
                    if (pdf_file_name != string.Empty) pdf_file_q.Enqueue(pdf_file_name);
                    pickup_p++;
                    // With three files, ticks handle indices 0, 1 and 2, and after the third
                    // pickup_p is 3, so the next tick publishes.
                    if(pickup_p >= MAX_file_count)
                    {
                        status = 99;
                    }
                    timer1_start_stop(10, true);
                    return;
                default:
                    //Ikkatsu_pdf_name_arrayに作成したpdfファイル名を設定する
                    fm8_userbetsu_list.Ikkatsu_pdf_name_array = pdf_file_q.ToArray();
                    //一括印刷ボタンの色をonにする
                    if (pdf_file_q.Count > 0) fm8_userbetsu_list.button_Ikkatsu_Print_color_on();
                    //このフォームはcloseする
                    Close();
                    return;
            }
        }
        private Boolean start_set()
        {
            Boolean tf = true;
            pickup_p = 0;
            if(fm8_userbetsu_list.Ikkatsu_excel_name_array == null || fm8_userbetsu_list.Ikkatsu_excel_name_array.Length == 0)
            {
                new Form_Errmsg_boX("印刷するデータは作成されていません！！", "一括印刷異常", System.Drawing.Color.Red).Show();
                tf = false;
            }
            return tf;
        }
        private string exe_job()
        {
            string excel_file_name = fm8_userbetsu_list.Ikkatsu_excel_name_array[pickup_p];
            string msg = $"月単位請求書印刷　{excel_file_name}";
            textBox_msg.Text = msg;
            // Update forces an immediate repaint because the rest of this method blocks the UI
            // thread.
            textBox_msg.Update();

            fm1.Class_Printjob.print_q(Class_PrintjoB.PrinttypE.Type_Ikkatsu, excel_file_name);

            // 1秒待機
            System.Threading.Thread.Sleep(1000);

            // The case-sensitive replace maps, for example, invoice.xlsx to invoice.pdf in the
            // same folder.
            string pdf_file_name = excel_file_name.Replace(".xlsx", ".pdf");
            Excel_to_Pdf_job.Class_Excel_to_Pdf Class_Excel_to_Pdf_job = new Excel_to_Pdf_job.Class_Excel_to_Pdf();
            Class_Excel_to_Pdf_job.Open(excel_file_name);
            if(!Class_Excel_to_Pdf_job.SaveAsPDF(pdf_file_name))
            {
                System.Windows.Forms.MessageBox.Show("EXCELが既に開かれています。\n閉じてから、再試行してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pdf_file_name = string.Empty;
            }
            // The converter is disposed whether or not SaveAsPDF succeeded.
            Class_Excel_to_Pdf_job.Dispose();

            return pdf_file_name;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// timer1 is created with the components container, so the Dispose override releases it
        /// along with the form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new Panel();
            button_Close = new Button();
            label1 = new Label();
            textBox_msg = new TextBox();
            timer1 = new Timer(components);
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Blue;
            panel1.Controls.Add(button_Close);
            panel1.Controls.Add(label1);
            panel1.Location = new System.Drawing.Point(5, 4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(511, 50);
            panel1.TabIndex = 0;
            // 
            // button_Close
            // 
            button_Close.BackColor = System.Drawing.Color.White;
            button_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            button_Close.Location = new System.Drawing.Point(408, 5);
            button_Close.Name = "button_Close";
            button_Close.Size = new System.Drawing.Size(97, 41);
            button_Close.TabIndex = 1;
            button_Close.Text = "閉じる";
            button_Close.UseVisualStyleBackColor = false;
            button_Close.Click += new EventHandler(button_Close_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("ＭＳ 明朝", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(162, 17);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(171, 21);
            label1.TabIndex = 0;
            label1.Text = "月間請求書印刷";
            // 
            // textBox_msg
            // 
            textBox_msg.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            textBox_msg.Location = new System.Drawing.Point(14, 85);
            textBox_msg.Name = "textBox_msg";
            textBox_msg.ReadOnly = true;
            textBox_msg.Size = new System.Drawing.Size(494, 22);
            textBox_msg.TabIndex = 1;
            textBox_msg.TextAlign = HorizontalAlignment.Center;
            // 
            // timer1
            // 
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // Form8_Ikkatsu_prinT
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(518, 154);
            Controls.Add(textBox_msg);
            Controls.Add(panel1);
            Name = "Form8_Ikkatsu_prinT";
            Text = "Form8_Ikkatsu_prinT";
            Load += new EventHandler(Form8_Ikkatsu_prinT_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
