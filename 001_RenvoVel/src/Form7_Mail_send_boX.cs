/*
 * Shows the customer and slip header of the record open in fm1, lets the user tick which document
 * PDFs to send, and mails them as one zip. On Send, each ticked PDF that exists is copied into a
 * folder supplied by Class_Create_zip_foldeR, Class_Zip_joB zips that folder, and
 * Class_Mail_send_joB sends the zip to the address in the form. After a mail with attachments
 * succeeds, the form switches into password mode: it fills the title, body and password box from
 * zipjob.password and sends a second mail with no attachment. zipjob must be created by the Load
 * handler before any button is used, and zip_source must be set by a Send click before
 * edit_from_zip_source runs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Invoice_controll_system.Properties;

namespace Invoice_controll_system
{
    public partial class Form7_Mail_send_boX : Form
    {
        /// <summary>
        /// Main form given to the constructor. It supplies the current record, the PDF paths, the
        /// mail and list-box helpers and the log, and nearly every method here dereferences it.
        /// </summary>
        private Form1 fm1;

        /// <summary>
        /// Created in the Load handler. The password and zip_file read after a send come from its
        /// latest get_zip call.
        /// </summary>
        private Class_Zip_joB zipjob;

        /// <summary>
        /// Folder path fetched again on each Send click. Ticked PDFs are copied into it, and the
        /// whole folder is zipped and listed.
        /// </summary>
        private string zip_source;

        /// <summary>
        /// Destination of the most recent copy, built as zip_source + "\" + the PDF's file name.
        /// </summary>
        private string w_zip_source;

        /// <summary>
        /// During a send this collects document-type words for the mail title, and
        /// edit_from_zip_source later reuses it for the file list.
        /// </summary>
        private string dstr = "";

        private Class_E_kingakU e_camma = new Class_E_kingakU();

        /// <summary>
        /// Writes a Normal_log entry through the main form's log job.
        /// </summary>
        private void put_log(string logmsg)
        {
            this.fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Normal_log, logmsg);
        }

        /// <summary>
        /// zipjob is built first because the send handlers depend on it. button_Send_eidi(true)
        /// leaves password sending disabled until an attachment mail has gone out.
        /// </summary>
        private void Form7_Mail_send_boX_Load(object sender, EventArgs e)
        {
            this.zipjob = new Class_Zip_joB(this.fm1);
            this.disp_User();
            this.disp_Header();
            this.draw_color_checkbox();
            this.button_Send_eidi(true);
            this.put_log("Form7_Mail_send_boX_Load() end");
            this.label_Licence.Text = this.fm1.get_DotNetZip_msg();
        }

        /// <summary>
        /// The form has no control box, so this button is the normal way to close it.
        /// </summary>
        private void button_Close_Click(object sender, EventArgs e)
        {
            this.put_log("Form7_Mail_send_boX close()");
            base.Close();
        }

        /// <summary>
        /// Fills the labels from the current record's User_item. The address box is only pre-filled
        /// from userMailaddr5, so the user can change the recipient before sending.
        /// </summary>
        private void disp_User()
        {
            this.label_User_code.Text = "CODE 　　　　 " + this.fm1.Class_Product_item.r_cyouhyou_tbl.User_item.usercode;
            this.label_User1.Text = "取引先情報１　" + this.fm1.Class_Product_item.r_cyouhyou_tbl.User_item.usermsg1;
            this.label_User2.Text = "取引先情報２　" + this.fm1.Class_Product_item.r_cyouhyou_tbl.User_item.usermsg2;
            this.label_User3.Text = "取引先情報３　" + this.fm1.Class_Product_item.r_cyouhyou_tbl.User_item.usermsg3;
            this.label_User4.Text = "取引先情報４　" + this.fm1.Class_Product_item.r_cyouhyou_tbl.User_item.usermsg4;
            this.textBox_MailAddr.Text = this.fm1.Class_Product_item.r_cyouhyou_tbl.User_item.userMailaddr5;
            this.put_log("Form7_Mail_send_boX disp_Usr() end");
        }

        /// <summary>
        /// Each stored date goes through fm1.inseart_slash before display. Totals and tax are each
        /// kept as two string parts, combined by add_str_str, then comma-formatted and prefixed
        /// with a backslash.
        /// </summary>
        private void disp_Header()
        {
            this.label_No.Text = "No=    " + this.fm1.Class_Product_item.r_cyouhyou_tbl.Header.No;
            this.label_Mitsumoribi.Text = "見積日日付　" + this.fm1.inseart_slash(this.fm1.Class_Product_item.r_cyouhyou_tbl.Header.mitsumoritime);
            this.label_Ukebi.Text = "注文請日付　" + this.fm1.inseart_slash(this.fm1.Class_Product_item.r_cyouhyou_tbl.Header.ukesyotime);
            this.label_Nouhinbi.Text = "納品日日付　" + this.fm1.inseart_slash(this.fm1.Class_Product_item.r_cyouhyou_tbl.Header.nouhintime);
            this.label_Seikyuubi.Text = "請求日日付　" + this.fm1.inseart_slash(this.fm1.Class_Product_item.r_cyouhyou_tbl.Header.seikyuutime);
            this.label_Ryousyuu.Text = "領収書日付　" + this.fm1.inseart_slash(this.fm1.Class_Product_item.r_cyouhyou_tbl.Header.ryousyuutime);
            this.label_Goukei.Text = "合計金額";
            string s = this.fm1.add_str_str(this.fm1.Class_Product_item.r_cyouhyou_tbl.Header.goukei0, this.fm1.Class_Product_item.r_cyouhyou_tbl.Header.goukei1);
            this.textBox_Goukei.Text = "\\" + this.e_camma.apend_comma(s);
            this.label_Syouhizei.Text = "消費税額";
            s = this.fm1.add_str_str(this.fm1.Class_Product_item.r_cyouhyou_tbl.Header.syouhizei0, this.fm1.Class_Product_item.r_cyouhyou_tbl.Header.syouhizei1);
            this.textBox_Syouhizei.Text = "\\" + this.e_camma.apend_comma(s);
            this.put_log("Form7_Mail_send_boX disp_Header() end");
        }

        /// <summary>
        /// Replaces the colours set in the Designer with per-document colours from the application
        /// settings.
        /// </summary>
        private void draw_color_checkbox()
        {
            this.checkBox_MitsumoriPDF.BackColor = Settings.Default.COLOR_MITSUMORI_BACK;
            this.checkBox_MitsumoriPDF.ForeColor = Settings.Default.COLOR_MITSUMORI_FOR;
            this.checkBox_UkePDF.BackColor = Settings.Default.COLOR_UKESYO_BACK;
            this.checkBox_UkePDF.ForeColor = Settings.Default.COLOR_UKESYO_FOR;
            this.checkBox_NouhinPDF.BackColor = Settings.Default.COLOR_NOUHINSYO_BACK;
            this.checkBox_NouhinPDF.ForeColor = Settings.Default.COLOR_NOUHINSYO_FOR;
            this.checkBox_SeikyuuPDF.BackColor = Settings.Default.COLOR_SEIKYUUSYO_BACK;
            this.checkBox_SeikyuuPDF.ForeColor = Settings.Default.COLOR_SEIKYUUSYO_FOR;
            this.checkBox_RyousyuuPDF.BackColor = Settings.Default.COLOR_RYOUSYUUSYO_BACK;
            this.checkBox_RyousyuuPDF.ForeColor = Settings.Default.COLOR_RYOUSYUUSYO_FOR;
        }

        /// <summary>
        /// Checks all five document boxes in a fixed order, even after one has failed, so every
        /// missing PDF gets its own dialog. Any missing PDF or an empty address sets input_err and
        /// cancels the zip and the mail. Copies already made for other ticked documents stay in
        /// zip_source.
        /// </summary>
        private void button_Send_Click(object sender, EventArgs e)
        {
            this.label6.Text = "";
            this.dstr = "";
            // The *_c flags become "1" only for documents actually copied, and they are stored in
            // the history entry below.
            bool pdf_sent = false;
            bool input_err = false;
            string cur_pdf_M0name = "";
            string cur_pdf_N0name = "";
            string cur_pdf_U0name = "";
            string cur_pdf_S0name = "";
            string cur_pdf_R0name = "";
            string str = "";
            string Mmail_c = string.Empty;
            string Umail_c = string.Empty;
            string Nmail_c = string.Empty;
            string Smail_c = string.Empty;
            string Rmail_c = string.Empty;
            // A new folder object is created on every click, so zip_source reflects the current
            // record.
            this.zip_source = new Class_Create_zip_foldeR(this.fm1).zip_source;
            if (this.checkBox_MitsumoriPDF.Checked)
            {
                if (File.Exists(this.fm1.cur_pdf_M0name))
                {
                    cur_pdf_M0name = this.fm1.cur_pdf_M0name;
                    str += "見積書　";
                    Mmail_c = "1";
                    // The file name is the last segment after splitting on backslashes. For
                    // example, C:\pdf\M001.pdf gives M001.pdf, which is copied to
                    // zip_source\M001.pdf and overwrites an older copy with that name.
                    string[] path_parts = cur_pdf_M0name.Split(new char[]
                    {
                        '\\'
                    });
                    this.w_zip_source = this.zip_source + "\\";
                    this.w_zip_source += path_parts[path_parts.Length - 1];
                    File.Copy(cur_pdf_M0name, this.w_zip_source, true);
                    this.dstr += "見積書　";
                }
                else
                {
                    new Class_Err_dialoG("見積書-ＰＤＦが有りません!!", "操作エラー");
                    input_err = true;
                }
            }
            if (this.checkBox_UkePDF.Checked)
            {
                if (File.Exists(this.fm1.cur_pdf_U0name))
                {
                    cur_pdf_U0name = this.fm1.cur_pdf_U0name;
                    str += "請書　";
                    Umail_c = "1";
                    string[] path_parts = cur_pdf_U0name.Split(new char[]
                    {
                        '\\'
                    });
                    this.w_zip_source = this.zip_source + "\\";
                    this.w_zip_source += path_parts[path_parts.Length - 1];
                    File.Copy(cur_pdf_U0name, this.w_zip_source, true);
                    this.dstr += "請書　　";
                }
                else
                {
                    new Class_Err_dialoG("注文請書-ＰＤＦが有りません!!", "操作エラー");
                    input_err = true;
                }
            }
            if (this.checkBox_NouhinPDF.Checked)
            {
                if (File.Exists(this.fm1.cur_pdf_N0name))
                {
                    cur_pdf_N0name = this.fm1.cur_pdf_N0name;
                    str += "納品書　";
                    Nmail_c = "1";
                    string[] path_parts = cur_pdf_N0name.Split(new char[]
                    {
                        '\\'
                    });
                    this.w_zip_source = this.zip_source + "\\";
                    this.w_zip_source += path_parts[path_parts.Length - 1];
                    File.Copy(cur_pdf_N0name, this.w_zip_source, true);
                    this.dstr += "納品書　";
                }
                else
                {
                    new Class_Err_dialoG("納品書-ＰＤＦが有りません!!", "操作エラー");
                    input_err = true;
                }
            }
            if (this.checkBox_SeikyuuPDF.Checked)
            {
                if (File.Exists(this.fm1.cur_pdf_S0name))
                {
                    cur_pdf_S0name = this.fm1.cur_pdf_S0name;
                    str += "請求書　";
                    Smail_c = "1";
                    string[] path_parts = cur_pdf_S0name.Split(new char[]
                    {
                        '\\'
                    });
                    this.w_zip_source = this.zip_source + "\\";
                    this.w_zip_source += path_parts[path_parts.Length - 1];
                    File.Copy(cur_pdf_S0name, this.w_zip_source, true);
                    this.dstr += "請求書　";
                }
                else
                {
                    new Class_Err_dialoG("請求書-ＰＤＦが有りません!!", "操作エラー");
                    input_err = true;
                }
            }
            if (this.checkBox_RyousyuuPDF.Checked)
            {
                if (File.Exists(this.fm1.cur_pdf_R0name))
                {
                    cur_pdf_R0name = this.fm1.cur_pdf_R0name;
                    str += "領収書　";
                    Rmail_c = "1";
                    string[] path_parts = cur_pdf_R0name.Split(new char[]
                    {
                        '\\'
                    });
                    this.w_zip_source = this.zip_source + "\\";
                    this.w_zip_source += path_parts[path_parts.Length - 1];
                    File.Copy(cur_pdf_R0name, this.w_zip_source, true);
                    this.dstr += "領収書　";
                }
                else
                {
                    new Class_Err_dialoG("領収書-ＰＤＦが有りません!!", "操作エラー");
                    input_err = true;
                }
            }
            if (this.textBox_MailAddr.Text == "")
            {
                new Class_Err_dialoG("メールアドレスが有りません!!", "操作エラー");
                input_err = true;
            }
            if (!input_err)
            {
                // When no document was ticked, nothing is zipped and no history entry is written;
                // the mail still goes out with the current body.
                if (cur_pdf_M0name == "" && cur_pdf_U0name == "" && cur_pdf_N0name == "" && cur_pdf_S0name == "" && cur_pdf_R0name == "")
                {
                    str = "メッセージのみのメールを送信しました。";
                    this.label6.Text = "メッセージのみ送信しました。";
                }
                else
                {
                    str += "PDFを送信しました。";
                    this.put_log("Form7_Mail_send_boX create zip_file start");
                    // The zip is built from the whole folder; afterwards zip_file and password are
                    // read back from zipjob.
                    this.zipjob.get_zip(this.zip_source);
                    this.put_log("Form7_Mail_send_boX create zip_file end");
                    this.textBox_cur_Pdf.Text = " PW " + this.zipjob.password + "  " + this.zipjob.zip_file;
                    this.textBox_sendfile.Text = this.zipjob.zip_file;
                    // The password box stays empty until the attachment mail succeeds, at which
                    // point stby_PW_send fills it.
                    this.textBox_sendpw.Text = "";
                    // This replaces whatever title the user typed. It must run before the next
                    // line, because edit_from_zip_source resets dstr and would otherwise turn the
                    // title into the file list.
                    this.textBox_MailTitle.Text = this.dstr + "送信します。";
                    // Appends the name of every file currently in zip_source, not only those
                    // copied on this click.
                    this.textBox_Mailcomment.Text += "\n" + this.edit_from_zip_source();
                    Class_Rirekifile_controlL.Rireki_iteM r = new Class_Rirekifile_controlL.Rireki_iteM();
                    r.Mmail_c = Mmail_c;
                    r.Umail_c = Umail_c;
                    r.Nmail_c = Nmail_c;
                    r.Smail_c = Smail_c;
                    r.Rmail_c = Rmail_c;
                    // The history entry is written before the mail goes out, so it is recorded
                    // even when the send below fails.
                    this.fm1.Class_Rirekifile_controll.entory_cur_rireki(this.fm1.cur_productfilename, r, false);
                    this.put_log("Form7_Mail_send_boX entory_rireki(..) end");
                }
            }
            if (!input_err)
            {
                this.put_log("Form7_Mail_send_boX Mail_send_joB start");
                // Passes title, body, address and attachment path plus three empty strings. A
                // result of 0 from get_mail_send_result is treated as success.
                Class_Mail_send_joB class_Mail_send_joB = new Class_Mail_send_joB(this.fm1, this.textBox_MailTitle.Text, this.textBox_Mailcomment.Text, this.textBox_MailAddr.Text, this.textBox_sendfile.Text, "", "", "");
                if (class_Mail_send_joB.get_mail_send_result() == 0)
                {
                    this.put_log("Form7_Mail_send_boX Mail_send_joB end");
                    new Form_MSG_Timer(str, 1000).Show();
                    this.fm1.Listbox_log_controll.q_Listbox_and_Log("Mail:" + this.textBox_MailAddr.Text);
                    this.fm1.Listbox_log_controll.q_Listbox_and_Log(this.textBox_Mailcomment.Text);
                    // The form switches to password mode only when an attachment was sent.
                    if (cur_pdf_M0name != "" || cur_pdf_U0name != "" || cur_pdf_N0name != "" || cur_pdf_S0name != "" || cur_pdf_R0name != "")
                    {
                        this.stby_PW_send();
                        pdf_sent = true;
                    }
                }
                else
                {
                    // On failure the form shows the main form's dialog, logs an error and closes,
                    // so the password step never runs.
                    this.fm1.mail_cannot_dialog();
                    this.fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, "Form7_Mail_send_boX ERR close()");
                    base.Close();
                }
            }
            // label6.Update() forces a repaint because the UI thread then sleeps. The 1050 ms
            // pause outlasts the 1000 ms timed message, after which PW_send_job sends the password
            // using the fields stby_PW_send filled.
            if (pdf_sent)
            {
                string msg = "伝票(PDF)をメール送信しました。";
                this.label6.Text = msg;
                this.label6.Update();
                new Form_MSG_Timer(msg, 1000).Show();
                System.Threading.Thread.Sleep(1050);
                msg = "続いてパスワードを送ります。";
                this.label6.Text = msg;
                this.label6.Update();
                new Form_MSG_Timer(msg, 500).Show();
                this.PW_send_job();
                this.label6.Text = "伝票(PDF) 及び パスワードを送信しました。";
            }
        }

        /// <summary>
        /// Returns one file name per line from zip_source; two files a.pdf and b.pdf give
        /// "a.pdf\nb.pdf\n". It resets dstr first, and if zip_source has never been set,
        /// Directory.GetFiles receives null and throws.
        /// </summary>
        public string edit_from_zip_source()
        {
            this.dstr = "";
            string[] files = Directory.GetFiles(this.zip_source);
            for (int i = 0; i < files.Length; i++)
            {
                string[] path_parts = files[i].Split(new char[]
                {
                    '\\'
                });
                this.dstr = this.dstr + path_parts[path_parts.Length - 1] + "\n";
            }
            return this.dstr;
        }

        /// <summary>
        /// true selects send mode, with Send and the attachment box enabled and password send
        /// disabled; false selects password mode, the reverse.
        /// </summary>
        private void button_Send_eidi(bool onoff)
        {
            this.button_Send.Enabled = onoff;
            this.textBox_sendfile.Enabled = onoff;
            if (onoff)
            {
                this.button_PW_send.Enabled = false;
                return;
            }
            this.button_PW_send.Enabled = true;
        }

        /// <summary>
        /// Loads the zip password into the password box, title and body, then switches the buttons
        /// to password mode.
        /// </summary>
        private void stby_PW_send()
        {
            this.textBox_sendpw.Text = this.zipjob.password;
            this.textBox_MailTitle.Text = "パスワード送信の件";
            this.textBox_Mailcomment.Text = "パスワードは " + this.textBox_sendpw.Text + "です。";
            this.button_Send_eidi(false);
        }

        /// <summary>
        /// The button is enabled only by button_Send_eidi(false), that is, after a successful
        /// attachment mail.
        /// </summary>
        private void button_PW_send_Click(object sender, EventArgs e)
        {
            this.PW_send_job();
        }

        /// <summary>
        /// Sends the current title and body to the current address with no attachment, so the user
        /// can still edit the prepared text before a manual send. The button is disabled afterwards
        /// whether or not the mail succeeded, so sending the password again needs another
        /// attachment send.
        /// </summary>
        private void PW_send_job()
        {
            this.checkBox_NouhinPDF.Checked = false;
            this.checkBox_SeikyuuPDF.Checked = false;
            this.checkBox_RyousyuuPDF.Checked = false;
            this.checkBox_RyousyuuPDF.Checked = false;
            Class_Mail_send_joB class_Mail_send_joB = new Class_Mail_send_joB(this.fm1, this.textBox_MailTitle.Text, this.textBox_Mailcomment.Text, this.textBox_MailAddr.Text, "", "", "", "");
            if (class_Mail_send_joB.get_mail_send_result() == 0)
            {
                new Form_MSG_Timer("パスワード　" + this.textBox_sendpw.Text + "　送信完了", 2000).Show();
                this.fm1.Listbox_log_controll.q_Listbox_and_Log("パスワード　送信完了");
            }
            else
            {
                this.fm1.mail_cannot_dialog();
                this.fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, "mail send err at password send!!");
            }
            this.button_PW_send.Enabled = false;
        }

        /// <summary>
        /// Enter moves focus to the next control, the same as pressing Tab.
        /// </summary>
        private void textBox_MailTitle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                base.ProcessTabKey(true);
            }
        }

        /// <summary>
        /// Same Enter-to-next-field behaviour for the address box.
        /// </summary>
        private void textBox_MailAddr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                base.ProcessTabKey(true);
            }
        }

        /// <summary>
        /// fm1 is stored before InitializeComponent. With the control box removed and the caption
        /// empty, the window can be closed only through button_Close or the error path.
        /// </summary>
        public Form7_Mail_send_boX(Form1 sfm1)
        {
            this.fm1 = sfm1;
            this.InitializeComponent();
            this.ControlBox = false;
            this.Text = "";
        }
    }
}
