/*
 * Converts every .xlsx in the bulk-history folder to a PDF, packs them into one zip with a
 * password through Class_Zip_joB, and emails the customer twice: first the zip, then the password.
 * Load fills the customer and own-company labels from the parent list form and starts a 100 ms
 * timer. The first tick stops the timer and does the slow preparation, so the form is painted
 * before it begins. The send button stays hidden until preparation yields at least one file. The
 * title, body, address and file text boxes act as shared state: each send method reads them at
 * call time, and sequence_job rewrites them between the two mails.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;

namespace Invoice_controll_system
{
    public class Form8_Ikkatsu_maiL : Form
    {
        /// <summary>
        /// fm1 supplies folder paths, the zip, PDF and mail helpers, and logging;
        /// fm8_userbetsu_list supplies the customer and company data and is told when sending
        /// finishes.
        /// </summary>
        private Form1 fm1;
        private Form8_Userbetsu_lisT fm8_userbetsu_list;
        private Class_Product_iteM.User_iteM User_item;
        private Class_My_data_controlL.Class_My_data_iteM My_item;
        public Class_Err_dialoG errbox;
        /// <summary>
        /// Created in start_set. sequence_job and both send methods read zip_file and password from
        /// it, so sending must not happen before start_set; the hidden send button enforces this.
        /// </summary>
        private Class_Zip_joB zipjob;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Panel panel1;
        private GroupBox groupBox1;
        private Label label_User_code;
        private Label label_User1;
        private Label label_U_mail;
        private Label label_User4;
        private Label label_User3;
        private Label label_User2;
        private TextBox textBox_MailAddr;
        private TextBox textBox_Mailcomment;
        private TextBox textBox_MailTitle;
        private GroupBox groupBox3;
        private ListBox listBox1;
        private System.Windows.Forms.Timer timer1;
        private Button button_skip;
        private Button button_sousin;
        private Label label_instruction;
        private Label label_Mydata5;
        private Label label_Mydata4;
        private Label label_Mydata3;
        private Label label_Mydata2;
        private Label label_Mydata1;
        private GroupBox groupBox4;
        private Panel panel2;
        private Label label5;
        private Label label4;
        private TextBox textBox_sendpw;
        private Label label3;
        private TextBox textBox_sendfile;
        private Label label2;
        private Button button_Close;
        private Panel panel3;
        private Label label_Licence;

        /// <summary>
        /// With ControlBox off and an empty title, button_Close is the only on-form way to close
        /// the dialog.
        /// </summary>
        public Form8_Ikkatsu_maiL(Form1 sfm1, Form8_Userbetsu_lisT sfm8)
        {
            fm1 = sfm1;
            fm8_userbetsu_list = sfm8;
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.Text = "";
        }

        private void Form8_Ikkatsu_maiL_Load(object sender, EventArgs e)
        {
            // Hidden and disabled here; only start_set re-enables it, and only when files were
            // found.
            button_sousin_DI();
            label_instruction.Text = "準備中";
            // Update forces an immediate repaint, because the UI thread stays busy until the timer
            // work finishes.
            label_instruction.Update();
            button_skip.Enabled = false;
            button_skip.Visible = false;
            User_item = fm8_userbetsu_list.User_item;
            disp_User();
            My_item = fm8_userbetsu_list.My_item;
            disp_My_item();

            label_Licence.Text = fm1.get_DotNetZip_msg();
            // Defers start_set by 100 ms so the form appears before the blocking PDF conversion
            // and zipping.
            timer1_startstop(100, true);
        }

        private void start_set()
        {
            zipjob = new Class_Zip_joB(fm1);
            string pdf_folder = fm1.Class_property.get_ZIP_SOURCE();
            // The source folder is cleared here and again inside pdf_file_set_to_folder, so no
            // earlier PDFs end up in the zip.
            new Class_Folder_file_cleaR(pdf_folder);
            this.Cursor = Cursors.WaitCursor;
            Thread.Sleep(100);
            int n_files = pdf_file_set_to_folder(pdf_folder);
            this.Cursor = Cursors.Default;
            // With zero files, no zip is made, and the send button stays hidden, so no mail can be
            // sent from this dialog.
            if (n_files > 0)
            {
                zipjob.get_zip(pdf_folder);
                textBox_sendfile.Text = zipjob.zip_file;
                textBox_sendpw.Text = zipjob.password;
                textBox_MailTitle.Text = "請求書送付の件";
                // For example, a zip_file of C:\work\inv.zip gives znam inv.zip, which goes into
                // the body text.
                string znam = Path.GetFileName(zipjob.zip_file);
                textBox_Mailcomment.Text = "請求書圧縮ファイル " + znam + "をお送りします。";
                label_instruction.Text = "送信ボタンをクリックして下さい。";
                button_sousin_EI();
            }
            else
            {
                Form_Errmsg_boX errfm = new Form_Errmsg_boX("送信するファイルが有りません！！", "メール送信不可", Color.Red);
                errfm.Show();
            }
        }
        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //============== Timer =================
        private void timer1_startstop(int val, bool onoff)
        {
            timer1.Interval = val;
            timer1.Enabled = onoff;
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes start_set run once; the 10 ms interval has no effect
            // while the timer is disabled.
            timer1_startstop(10, false);
            start_set();
        }

        //============= Invoice data ===========
        private void disp_User()
        {
            // Assumes User_item was set from the parent form in Load. The mail address box is
            // filled here and read later by both send methods.
            label_User_code.Text = "CODE     " + User_item.usercode;
            label_User1.Text = "取引先情報１　" + User_item.usermsg1;
            label_User2.Text = "取引先情報２　" + User_item.usermsg2;
            label_User3.Text = "取引先情報３　" + User_item.usermsg3;
            label_User4.Text = "取引先情報４　" + User_item.usermsg4;
            textBox_MailAddr.Text = User_item.userMailaddr5;
        }

        private void disp_My_item() 
        {
            // Indexes mydata[0] to mydata[3], so the array needs at least four entries.
            label_Mydata1.Text = "CODE    " + My_item.codeno;
            label_Mydata2.Text = "自社情報1 " + My_item.mydata[0];
            label_Mydata3.Text = "自社情報2 " + My_item.mydata[1];
            label_Mydata4.Text = "自社情報3 " + My_item.mydata[2];
            label_Mydata5.Text = "自社情報4 " + My_item.mydata[3];
       }

        //============== print =================
        private int pdf_file_set_to_folder(string pdf_folder)
        {
            Class_ToExcel xl_to_pdf = new Class_ToExcel(fm1);
            listBox1.Items.Clear();
            new Class_Folder_file_cleaR(pdf_folder);
            string[] xlsx_files = Directory.GetFiles(fm1.Class_property.get_RIREKI_IKKATSU_FOLDER(), "*.xlsx");
            if (xlsx_files.Length != 0)
            {
                for (int i = 0; i < xlsx_files.Length; i++)
                {
                    string pdf_name = Path.GetFileName(xlsx_files[i]).Replace(".xlsx", ".pdf");
                    listBox1.Items.Add(pdf_name);
                    string pdf_file_name = pdf_folder + @"\" + pdf_name;
                    xl_to_pdf.create_PDF(pdf_file_name, xlsx_files[i]);
                }
            }
            return xlsx_files.Length;
        }
        //=========== buttons =================

        private void button_sousin_DI()
        {
            button_sousin_diei(false);
        }
        private void button_sousin_EI()
        {
            button_sousin_diei(true);
            button_sousin.Update();
        }
        /// <summary>
        /// Shared setter: visibility and enabled state always change together, so a hidden button
        /// is never clickable.
        /// </summary>
        private void button_sousin_diei(bool seidi)
        {
            button_sousin.Visible = seidi;
            button_sousin.Enabled = seidi;
            button_sousin.Update();
        }

        private void button_sousin_Click(object sender, EventArgs e)
        {
            // Disabling first prevents a second click from starting a duplicate send while the
            // mails go out.
            button_sousin_DI();
            sequence_job();
        }

        /// <summary>
        /// Returns true only when both mails were sent. If the zip mail fails, the password mail is
        /// never attempted. The button is re-enabled only after a zip-mail failure; after a
        /// password-mail failure it stays hidden.
        /// </summary>
        private bool sequence_job()
        {
            label_instruction.Text = "請求書を送信中。";
            label_instruction.Update();
            bool err = send_Zip_file();
            if (err)
            {
                // These overwrite the password text set by send_Zip_file, so the second mail goes
                // out with an empty file field and this body wording.
                textBox_sendfile.Text = "";
                textBox_sendpw.Text = zipjob.password;
                textBox_MailTitle.Text = "パスワード送付の件";
                textBox_Mailcomment.Text = "解凍パスワードは " + zipjob.password + " です。";
                label_instruction.Text = "パスワードを送信中。";
                label_instruction.Update();
                Thread.Sleep(200);
                err = send_Password();
                if (err)
                {
                    label_instruction.Text = "解凍パスワードを送信しました。";
                    label_instruction.Update();
                    // Tells the parent list form that the bulk mail for this customer is done.
                    fm8_userbetsu_list.button_Ikkatsu_Mail_color_on();
                    Form_MSG_Timer errmsgfm = new Form_MSG_Timer("請求書及びパスワードの送信が終了しました。", 2000);
                    errmsgfm.Show();
                }
            }
            return err;
        }

        /// <summary>
        /// Sends the current box contents with the zip path as the file. A result of 0 counts as
        /// success and returns true; any other value shows fm1's mail error dialog, logs it, and
        /// returns false.
        /// </summary>
        private bool send_Zip_file()
        {
            bool err = true;
            string title = textBox_MailTitle.Text;
            string form_messe = textBox_Mailcomment.Text;
            string mailaddr = textBox_MailAddr.Text;
            string filename = textBox_sendfile.Text;
            Class_Mail_send_joB mail_job = new Class_Mail_send_joB(fm1,
                 title, form_messe, mailaddr, filename, "", "", "");
            if (mail_job.get_mail_send_result() == 0)
            {
                string meg = "一括請求書送信 " + User_item.usercode + " " + zipjob.zip_file;
                Form_MSG_Timer errmsgfm = new Form_MSG_Timer(meg, 200, false);
                errmsgfm.Show();
                fm1.Listbox_log_controll.q_Listbox_and_Log(meg);
                textBox_sendfile.Text = "";
                textBox_sendpw.Text = zipjob.password;
                textBox_MailTitle.Text = "パスワード送付の件";
                textBox_Mailcomment.Text = "送信したファイルのパスワードは　" + zipjob.password + "です。";
            }
            else
            {
                err = false;
                fm1.mail_cannot_dialog();
                string msg1 = "Ikkatsu mail send invalid 1!!";
                fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Normal_log, msg1);
                label_instruction.Text = "送信ボタンをクリックして下さい。";
                // Re-enables sending so the user can retry the zip mail with the same zip and
                // password.
                button_sousin_EI();
            }
            return err;
        }

        /// <summary>
        /// Same pattern as send_Zip_file, but reads the boxes as rewritten by sequence_job. On
        /// failure it logs and returns false without restoring the button.
        /// </summary>
        private bool send_Password()
        {
            bool err = true;
            string title = textBox_MailTitle.Text;
            string form_messe = textBox_Mailcomment.Text;
            string mailaddr = textBox_MailAddr.Text;
            string filename = textBox_sendfile.Text;
            Class_Mail_send_joB mail_job = new Class_Mail_send_joB(fm1,
                 title, form_messe, mailaddr, filename, "", "", "");
            if (mail_job.get_mail_send_result() == 0)
            {
                string meg = "パスワード送信 " + User_item.usercode + " " + zipjob.zip_file;
                Form_MSG_Timer errmsgfm = new Form_MSG_Timer(meg, 200, false);
                errmsgfm.Show();
                fm1.Listbox_log_controll.q_Listbox_and_Log(meg);
            }
            else
            {
                err = false;
                fm1.mail_cannot_dialog();
                string msg2 = "Ikkatsu mail send invalid 2!!";
                fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Normal_log, msg2);
            }
            return err;
        }

        /// <summary>
        /// Fills listBox1 with a header showing the count, then the file name of each entry in the
        /// parent form's Ikkatsu_pdf_name_array; it always returns true.
        /// </summary>
        private bool get_and_disp_listBox()
        {
            bool err = true;
            int n_pdf = fm8_userbetsu_list.Ikkatsu_pdf_name_array.Length;
            listBox1.Items.Clear();
            listBox1.Items.Add(String.Format("send PDF file page:{0}", n_pdf));
            for (int ii = 0; ii < n_pdf; ii++)
            {
                string text_elem = Path.GetFileName(fm8_userbetsu_list.Ikkatsu_pdf_name_array[ii]);
                listBox1.Items.Add(text_elem);
            }
            return err;
        }

        private void button_skip_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the container that owns timer1, along with the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: Close, the send button, timer1's Tick and the
        /// form's Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.button_Close = new Button();
            this.groupBox1 = new GroupBox();
            this.textBox_MailAddr = new TextBox();
            this.label_U_mail = new Label();
            this.label_User4 = new Label();
            this.label_User3 = new Label();
            this.label_User2 = new Label();
            this.label_User1 = new Label();
            this.label_User_code = new Label();
            this.textBox_Mailcomment = new TextBox();
            this.textBox_MailTitle = new TextBox();
            this.groupBox3 = new GroupBox();
            this.label_Mydata5 = new Label();
            this.label_Mydata4 = new Label();
            this.label_Mydata3 = new Label();
            this.label_Mydata2 = new Label();
            this.label_Mydata1 = new Label();
            this.button_skip = new Button();
            this.button_sousin = new Button();
            this.label_instruction = new Label();
            this.listBox1 = new ListBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox4 = new GroupBox();
            this.panel2 = new Panel();
            this.label5 = new Label();
            this.label4 = new Label();
            this.textBox_sendpw = new TextBox();
            this.label3 = new Label();
            this.textBox_sendfile = new TextBox();
            this.label2 = new Label();
            this.panel3 = new Panel();
            this.label_Licence = new Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("ＭＳ 明朝", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(23, 11);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(268, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "一括請求書送信BOX";
            // panel1
            this.panel1.BackColor = Color.Teal;
            this.panel1.Controls.Add(this.button_Close);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(7, 5);
            this.panel1.Margin = new Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(764, 51);
            this.panel1.TabIndex = 1;
            // button_Close
            this.button_Close.BackColor = Color.White;
            this.button_Close.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.button_Close.Location = new Point(661, 8);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new Size(91, 34);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new EventHandler(this.button_Close_Click);
            // groupBox1
            this.groupBox1.BackColor = Color.Cornsilk;
            this.groupBox1.Controls.Add(this.textBox_MailAddr);
            this.groupBox1.Controls.Add(this.label_U_mail);
            this.groupBox1.Controls.Add(this.label_User4);
            this.groupBox1.Controls.Add(this.label_User3);
            this.groupBox1.Controls.Add(this.label_User2);
            this.groupBox1.Controls.Add(this.label_User1);
            this.groupBox1.Controls.Add(this.label_User_code);
            this.groupBox1.Font = new Font("ＭＳ 明朝", 14F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.groupBox1.Location = new Point(7, 69);
            this.groupBox1.Margin = new Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(2);
            this.groupBox1.Size = new Size(415, 233);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "取引先情報";
            // textBox_MailAddr
            this.textBox_MailAddr.Font = new Font("MS UI Gothic", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.textBox_MailAddr.Location = new Point(112, 196);
            this.textBox_MailAddr.Margin = new Padding(2);
            this.textBox_MailAddr.Name = "textBox_MailAddr";
            this.textBox_MailAddr.Size = new Size(297, 22);
            this.textBox_MailAddr.TabIndex = 6;
            this.textBox_MailAddr.TabStop = false;
            // label_U_mail
            this.label_U_mail.AutoSize = true;
            this.label_U_mail.Font = new Font("MS UI Gothic", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label_U_mail.Location = new Point(10, 198);
            this.label_U_mail.Margin = new Padding(2, 0, 2, 0);
            this.label_U_mail.Name = "label_U_mail";
            this.label_U_mail.Size = new Size(85, 15);
            this.label_U_mail.TabIndex = 5;
            this.label_U_mail.Text = "メールアドレス";
            // label_User4
            this.label_User4.AutoSize = true;
            this.label_User4.Font = new Font("ＭＳ 明朝", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label_User4.Location = new Point(10, 149);
            this.label_User4.Margin = new Padding(2, 0, 2, 0);
            this.label_User4.Name = "label_User4";
            this.label_User4.Size = new Size(103, 15);
            this.label_User4.TabIndex = 4;
            this.label_User4.Text = "取引先情報４";
            // label_User3
            this.label_User3.AutoSize = true;
            this.label_User3.Font = new Font("ＭＳ 明朝", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label_User3.Location = new Point(10, 120);
            this.label_User3.Margin = new Padding(2, 0, 2, 0);
            this.label_User3.Name = "label_User3";
            this.label_User3.Size = new Size(103, 15);
            this.label_User3.TabIndex = 3;
            this.label_User3.Text = "取引先情報３";
            // label_User2
            this.label_User2.AutoSize = true;
            this.label_User2.Font = new Font("ＭＳ 明朝", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label_User2.Location = new Point(10, 91);
            this.label_User2.Margin = new Padding(2, 0, 2, 0);
            this.label_User2.Name = "label_User2";
            this.label_User2.Size = new Size(103, 15);
            this.label_User2.TabIndex = 2;
            this.label_User2.Text = "取引先情報２";
            // label_User1
            this.label_User1.AutoSize = true;
            this.label_User1.Font = new Font("ＭＳ 明朝", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label_User1.Location = new Point(10, 62);
            this.label_User1.Margin = new Padding(2, 0, 2, 0);
            this.label_User1.Name = "label_User1";
            this.label_User1.Size = new Size(103, 15);
            this.label_User1.TabIndex = 1;
            this.label_User1.Text = "取引先情報１";
            // label_User_code
            this.label_User_code.AutoSize = true;
            this.label_User_code.Location = new Point(10, 29);
            this.label_User_code.Margin = new Padding(2, 0, 2, 0);
            this.label_User_code.Name = "label_User_code";
            this.label_User_code.Size = new Size(49, 19);
            this.label_User_code.TabIndex = 0;
            this.label_User_code.Text = "CODE";
            // textBox_Mailcomment
            this.textBox_Mailcomment.Font = new Font("ＭＳ 明朝", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.textBox_Mailcomment.Location = new Point(112, 90);
            this.textBox_Mailcomment.Margin = new Padding(2);
            this.textBox_Mailcomment.Multiline = true;
            this.textBox_Mailcomment.Name = "textBox_Mailcomment";
            this.textBox_Mailcomment.Size = new Size(297, 55);
            this.textBox_Mailcomment.TabIndex = 8;
            // textBox_MailTitle
            this.textBox_MailTitle.Font = new Font("ＭＳ 明朝", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.textBox_MailTitle.Location = new Point(112, 65);
            this.textBox_MailTitle.Margin = new Padding(2);
            this.textBox_MailTitle.Name = "textBox_MailTitle";
            this.textBox_MailTitle.Size = new Size(297, 22);
            this.textBox_MailTitle.TabIndex = 7;
            this.textBox_MailTitle.TabStop = false;
            // groupBox3
            this.groupBox3.BackColor = Color.White;
            this.groupBox3.Controls.Add(this.label_Mydata5);
            this.groupBox3.Controls.Add(this.label_Mydata4);
            this.groupBox3.Controls.Add(this.label_Mydata3);
            this.groupBox3.Controls.Add(this.label_Mydata2);
            this.groupBox3.Controls.Add(this.label_Mydata1);
            this.groupBox3.Font = new Font("ＭＳ 明朝", 14F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.groupBox3.Location = new Point(427, 69);
            this.groupBox3.Margin = new Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(2);
            this.groupBox3.Size = new Size(344, 159);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "自社情報";
            // label_Mydata5
            this.label_Mydata5.AutoSize = true;
            this.label_Mydata5.Font = new Font("ＭＳ 明朝", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label_Mydata5.Location = new Point(24, 135);
            this.label_Mydata5.Margin = new Padding(2, 0, 2, 0);
            this.label_Mydata5.Name = "label_Mydata5";
            this.label_Mydata5.Size = new Size(55, 15);
            this.label_Mydata5.TabIndex = 6;
            this.label_Mydata5.Text = "label5";
            // label_Mydata4
            this.label_Mydata4.AutoSize = true;
            this.label_Mydata4.Font = new Font("ＭＳ 明朝", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label_Mydata4.Location = new Point(24, 107);
            this.label_Mydata4.Margin = new Padding(2, 0, 2, 0);
            this.label_Mydata4.Name = "label_Mydata4";
            this.label_Mydata4.Size = new Size(55, 15);
            this.label_Mydata4.TabIndex = 5;
            this.label_Mydata4.Text = "label4";
            // label_Mydata3
            this.label_Mydata3.AutoSize = true;
            this.label_Mydata3.Font = new Font("ＭＳ 明朝", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label_Mydata3.Location = new Point(24, 80);
            this.label_Mydata3.Margin = new Padding(2, 0, 2, 0);
            this.label_Mydata3.Name = "label_Mydata3";
            this.label_Mydata3.Size = new Size(55, 15);
            this.label_Mydata3.TabIndex = 4;
            this.label_Mydata3.Text = "label3";
            // label_Mydata2
            this.label_Mydata2.AutoSize = true;
            this.label_Mydata2.Font = new Font("ＭＳ 明朝", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label_Mydata2.Location = new Point(24, 53);
            this.label_Mydata2.Margin = new Padding(2, 0, 2, 0);
            this.label_Mydata2.Name = "label_Mydata2";
            this.label_Mydata2.Size = new Size(55, 15);
            this.label_Mydata2.TabIndex = 3;
            this.label_Mydata2.Text = "label2";
            // label_Mydata1
            this.label_Mydata1.AutoSize = true;
            this.label_Mydata1.Font = new Font("ＭＳ 明朝", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label_Mydata1.Location = new Point(24, 25);
            this.label_Mydata1.Margin = new Padding(2, 0, 2, 0);
            this.label_Mydata1.Name = "label_Mydata1";
            this.label_Mydata1.Size = new Size(55, 15);
            this.label_Mydata1.TabIndex = 2;
            this.label_Mydata1.Text = "label1";
            // button_skip
            this.button_skip.BackColor = Color.White;
            this.button_skip.Font = new Font("ＭＳ 明朝", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.button_skip.Location = new Point(292, 86);
            this.button_skip.Margin = new Padding(2);
            this.button_skip.Name = "button_skip";
            this.button_skip.Size = new Size(38, 36);
            this.button_skip.TabIndex = 9;
            this.button_skip.Text = "パスワード送信";
            this.button_skip.UseVisualStyleBackColor = false;
            // button_sousin
            this.button_sousin.BackColor = Color.White;
            this.button_sousin.Font = new Font("ＭＳ 明朝", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.button_sousin.Location = new Point(25, 85);
            this.button_sousin.Margin = new Padding(2);
            this.button_sousin.Name = "button_sousin";
            this.button_sousin.Size = new Size(212, 36);
            this.button_sousin.TabIndex = 8;
            this.button_sousin.Text = "送信";
            this.button_sousin.UseVisualStyleBackColor = false;
            this.button_sousin.Click += new EventHandler(this.button_sousin_Click);
            // label_instruction
            this.label_instruction.AutoSize = true;
            this.label_instruction.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.label_instruction.Location = new Point(27, 38);
            this.label_instruction.Margin = new Padding(2, 0, 2, 0);
            this.label_instruction.Name = "label_instruction";
            this.label_instruction.Size = new Size(209, 16);
            this.label_instruction.TabIndex = 7;
            this.label_instruction.Text = "送信ボタンを押下して下さい。";
            // listBox1
            this.listBox1.Font = new Font("ＭＳ 明朝", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new Point(6, 3);
            this.listBox1.Margin = new Padding(2);
            this.listBox1.Name = "listBox1";
            this.listBox1.RightToLeft = RightToLeft.No;
            this.listBox1.Size = new Size(334, 64);
            this.listBox1.TabIndex = 0;
            // timer1
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // groupBox4
            this.groupBox4.BackColor = Color.SkyBlue;
            this.groupBox4.Controls.Add(this.button_skip);
            this.groupBox4.Controls.Add(this.label_instruction);
            this.groupBox4.Controls.Add(this.button_sousin);
            this.groupBox4.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.groupBox4.Location = new Point(428, 313);
            this.groupBox4.Margin = new Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(2);
            this.groupBox4.Size = new Size(343, 150);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "送信操作";
            // panel2
            this.panel2.BackColor = Color.Cyan;
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.textBox_Mailcomment);
            this.panel2.Controls.Add(this.textBox_MailTitle);
            this.panel2.Controls.Add(this.textBox_sendpw);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.textBox_sendfile);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new Point(7, 313);
            this.panel2.Margin = new Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(415, 150);
            this.panel2.TabIndex = 6;
            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new Font("MS UI Gothic", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label5.Location = new Point(13, 95);
            this.label5.Margin = new Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(96, 15);
            this.label5.TabIndex = 10;
            this.label5.Text = "メールメッセージ";
            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new Font("MS UI Gothic", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label4.Location = new Point(13, 69);
            this.label4.Margin = new Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(85, 15);
            this.label4.TabIndex = 9;
            this.label4.Text = "メールタイトル";
            // textBox_sendpw
            this.textBox_sendpw.Font = new Font("MS UI Gothic", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.textBox_sendpw.Location = new Point(112, 33);
            this.textBox_sendpw.Margin = new Padding(2);
            this.textBox_sendpw.Name = "textBox_sendpw";
            this.textBox_sendpw.ReadOnly = true;
            this.textBox_sendpw.Size = new Size(73, 22);
            this.textBox_sendpw.TabIndex = 8;
            this.textBox_sendpw.TextAlign = HorizontalAlignment.Center;
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new Font("MS UI Gothic", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label3.Location = new Point(13, 37);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(64, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "パスワード";
            // textBox_sendfile
            this.textBox_sendfile.Font = new Font("MS UI Gothic", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.textBox_sendfile.Location = new Point(112, 8);
            this.textBox_sendfile.Margin = new Padding(2);
            this.textBox_sendfile.Name = "textBox_sendfile";
            this.textBox_sendfile.ReadOnly = true;
            this.textBox_sendfile.Size = new Size(297, 22);
            this.textBox_sendfile.TabIndex = 2;
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new Font("MS UI Gothic", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label2.Location = new Point(13, 12);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(79, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "送信ファイル";
            // panel3
            this.panel3.BackColor = Color.Cyan;
            this.panel3.Controls.Add(this.listBox1);
            this.panel3.Location = new Point(427, 235);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(344, 71);
            this.panel3.TabIndex = 7;
            // label_Licence
            this.label_Licence.AutoSize = true;
            this.label_Licence.Location = new Point(18, 478);
            this.label_Licence.Name = "label_Licence";
            this.label_Licence.Size = new Size(35, 12);
            this.label_Licence.TabIndex = 8;
            this.label_Licence.Text = "label6";
            // Form8_Ikkatsu_maiL
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(778, 500);
            this.Controls.Add(this.label_Licence);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Margin = new Padding(2);
            this.Name = "Form8_Ikkatsu_maiL";
            this.Text = "Form8_Ikkatsu_maiL";
            this.Load += new EventHandler(this.Form8_Ikkatsu_maiL_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    } // class
} // namespace
