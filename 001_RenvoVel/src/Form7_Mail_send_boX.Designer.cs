namespace Invoice_controll_system
{
    partial class Form7_Mail_send_boX
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Close = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_sendpw = new System.Windows.Forms.TextBox();
            this.textBox_sendfile = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Mailcomment = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_MailTitle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_MailAddr = new System.Windows.Forms.TextBox();
            this.label_User5 = new System.Windows.Forms.Label();
            this.label_User4 = new System.Windows.Forms.Label();
            this.label_User3 = new System.Windows.Forms.Label();
            this.label_User2 = new System.Windows.Forms.Label();
            this.label_User1 = new System.Windows.Forms.Label();
            this.label_User_code = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_Ukebi = new System.Windows.Forms.Label();
            this.label_Mitsumoribi = new System.Windows.Forms.Label();
            this.textBox_Syouhizei = new System.Windows.Forms.TextBox();
            this.textBox_Goukei = new System.Windows.Forms.TextBox();
            this.label_Syouhizei = new System.Windows.Forms.Label();
            this.label_Ryousyuu = new System.Windows.Forms.Label();
            this.label_Goukei = new System.Windows.Forms.Label();
            this.label_Seikyuubi = new System.Windows.Forms.Label();
            this.label_Nouhinbi = new System.Windows.Forms.Label();
            this.label_No = new System.Windows.Forms.Label();
            this.button_Send = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox_UkePDF = new System.Windows.Forms.CheckBox();
            this.checkBox_MitsumoriPDF = new System.Windows.Forms.CheckBox();
            this.textBox_cur_Pdf = new System.Windows.Forms.TextBox();
            this.checkBox_RyousyuuPDF = new System.Windows.Forms.CheckBox();
            this.checkBox_SeikyuuPDF = new System.Windows.Forms.CheckBox();
            this.checkBox_NouhinPDF = new System.Windows.Forms.CheckBox();
            this.button_PW_send = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label_Licence = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Magenta;
            this.panel1.Controls.Add(this.button_Close);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(11, 7);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(737, 43);
            this.panel1.TabIndex = 0;
            // 
            // button_Close
            // 
            this.button_Close.Font = new System.Drawing.Font("ＭＳ 明朝", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Close.Location = new System.Drawing.Point(656, 7);
            this.button_Close.Margin = new System.Windows.Forms.Padding(2);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(74, 31);
            this.button_Close.TabIndex = 1;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("ＭＳ 明朝", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(153, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "メール送信　BOX";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Linen;
            this.groupBox1.Controls.Add(this.textBox_sendpw);
            this.groupBox1.Controls.Add(this.textBox_sendfile);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_Mailcomment);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox_MailTitle);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox_MailAddr);
            this.groupBox1.Controls.Add(this.label_User5);
            this.groupBox1.Controls.Add(this.label_User4);
            this.groupBox1.Controls.Add(this.label_User3);
            this.groupBox1.Controls.Add(this.label_User2);
            this.groupBox1.Controls.Add(this.label_User1);
            this.groupBox1.Controls.Add(this.label_User_code);
            this.groupBox1.Font = new System.Drawing.Font("ＭＳ 明朝", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(12, 107);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(411, 434);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "取引先情報";
            // 
            // textBox_sendpw
            // 
            this.textBox_sendpw.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_sendpw.Location = new System.Drawing.Point(124, 235);
            this.textBox_sendpw.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_sendpw.Name = "textBox_sendpw";
            this.textBox_sendpw.ReadOnly = true;
            this.textBox_sendpw.Size = new System.Drawing.Size(72, 22);
            this.textBox_sendpw.TabIndex = 13;
            // 
            // textBox_sendfile
            // 
            this.textBox_sendfile.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_sendfile.Location = new System.Drawing.Point(124, 204);
            this.textBox_sendfile.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_sendfile.Name = "textBox_sendfile";
            this.textBox_sendfile.ReadOnly = true;
            this.textBox_sendfile.Size = new System.Drawing.Size(276, 22);
            this.textBox_sendfile.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(9, 241);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 15);
            this.label5.TabIndex = 11;
            this.label5.Text = "パスワード";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(9, 207);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "送信ファイル";
            // 
            // textBox_Mailcomment
            // 
            this.textBox_Mailcomment.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.textBox_Mailcomment.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Mailcomment.Location = new System.Drawing.Point(124, 313);
            this.textBox_Mailcomment.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Mailcomment.Multiline = true;
            this.textBox_Mailcomment.Name = "textBox_Mailcomment";
            this.textBox_Mailcomment.Size = new System.Drawing.Size(276, 107);
            this.textBox_Mailcomment.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(12, 317);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "コメント";
            // 
            // textBox_MailTitle
            // 
            this.textBox_MailTitle.Font = new System.Drawing.Font("ＭＳ 明朝", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MailTitle.Location = new System.Drawing.Point(124, 274);
            this.textBox_MailTitle.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_MailTitle.Name = "textBox_MailTitle";
            this.textBox_MailTitle.Size = new System.Drawing.Size(276, 23);
            this.textBox_MailTitle.TabIndex = 1;
            this.textBox_MailTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_MailTitle_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(9, 277);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = "メールタイトル";
            // 
            // textBox_MailAddr
            // 
            this.textBox_MailAddr.Font = new System.Drawing.Font("ＭＳ 明朝", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MailAddr.Location = new System.Drawing.Point(124, 171);
            this.textBox_MailAddr.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_MailAddr.Name = "textBox_MailAddr";
            this.textBox_MailAddr.Size = new System.Drawing.Size(276, 23);
            this.textBox_MailAddr.TabIndex = 0;
            this.textBox_MailAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_MailAddr_KeyDown);
            // 
            // label_User5
            // 
            this.label_User5.AutoSize = true;
            this.label_User5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_User5.Location = new System.Drawing.Point(9, 173);
            this.label_User5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_User5.Name = "label_User5";
            this.label_User5.Size = new System.Drawing.Size(92, 16);
            this.label_User5.TabIndex = 5;
            this.label_User5.Text = "メールアドレス";
            // 
            // label_User4
            // 
            this.label_User4.AutoSize = true;
            this.label_User4.Font = new System.Drawing.Font("ＭＳ 明朝", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_User4.Location = new System.Drawing.Point(9, 144);
            this.label_User4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_User4.Name = "label_User4";
            this.label_User4.Size = new System.Drawing.Size(103, 16);
            this.label_User4.TabIndex = 4;
            this.label_User4.Text = "取引先情報４";
            // 
            // label_User3
            // 
            this.label_User3.AutoSize = true;
            this.label_User3.Font = new System.Drawing.Font("ＭＳ 明朝", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_User3.Location = new System.Drawing.Point(9, 115);
            this.label_User3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_User3.Name = "label_User3";
            this.label_User3.Size = new System.Drawing.Size(103, 16);
            this.label_User3.TabIndex = 3;
            this.label_User3.Text = "取引先情報３";
            // 
            // label_User2
            // 
            this.label_User2.AutoSize = true;
            this.label_User2.Font = new System.Drawing.Font("ＭＳ 明朝", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_User2.Location = new System.Drawing.Point(9, 86);
            this.label_User2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_User2.Name = "label_User2";
            this.label_User2.Size = new System.Drawing.Size(103, 16);
            this.label_User2.TabIndex = 2;
            this.label_User2.Text = "取引先情報２";
            // 
            // label_User1
            // 
            this.label_User1.AutoSize = true;
            this.label_User1.Font = new System.Drawing.Font("ＭＳ 明朝", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_User1.Location = new System.Drawing.Point(9, 57);
            this.label_User1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_User1.Name = "label_User1";
            this.label_User1.Size = new System.Drawing.Size(103, 16);
            this.label_User1.TabIndex = 1;
            this.label_User1.Text = "取引先情報１";
            // 
            // label_User_code
            // 
            this.label_User_code.AutoSize = true;
            this.label_User_code.Font = new System.Drawing.Font("ＭＳ 明朝", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_User_code.Location = new System.Drawing.Point(9, 28);
            this.label_User_code.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_User_code.Name = "label_User_code";
            this.label_User_code.Size = new System.Drawing.Size(47, 16);
            this.label_User_code.TabIndex = 0;
            this.label_User_code.Text = "CODE ";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.label_Ukebi);
            this.groupBox2.Controls.Add(this.label_Mitsumoribi);
            this.groupBox2.Controls.Add(this.textBox_Syouhizei);
            this.groupBox2.Controls.Add(this.textBox_Goukei);
            this.groupBox2.Controls.Add(this.label_Syouhizei);
            this.groupBox2.Controls.Add(this.label_Ryousyuu);
            this.groupBox2.Controls.Add(this.label_Goukei);
            this.groupBox2.Controls.Add(this.label_Seikyuubi);
            this.groupBox2.Controls.Add(this.label_Nouhinbi);
            this.groupBox2.Controls.Add(this.label_No);
            this.groupBox2.Font = new System.Drawing.Font("ＭＳ 明朝", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(434, 107);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(315, 217);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "送信内容";
            // 
            // label_Ukebi
            // 
            this.label_Ukebi.AutoSize = true;
            this.label_Ukebi.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Ukebi.Location = new System.Drawing.Point(10, 74);
            this.label_Ukebi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Ukebi.Name = "label_Ukebi";
            this.label_Ukebi.Size = new System.Drawing.Size(77, 14);
            this.label_Ukebi.TabIndex = 15;
            this.label_Ukebi.Text = "注文請日付";
            // 
            // label_Mitsumoribi
            // 
            this.label_Mitsumoribi.AutoSize = true;
            this.label_Mitsumoribi.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Mitsumoribi.Location = new System.Drawing.Point(10, 51);
            this.label_Mitsumoribi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Mitsumoribi.Name = "label_Mitsumoribi";
            this.label_Mitsumoribi.Size = new System.Drawing.Size(77, 14);
            this.label_Mitsumoribi.TabIndex = 14;
            this.label_Mitsumoribi.Text = "見積日日付";
            // 
            // textBox_Syouhizei
            // 
            this.textBox_Syouhizei.BackColor = System.Drawing.Color.MistyRose;
            this.textBox_Syouhizei.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Syouhizei.Location = new System.Drawing.Point(95, 188);
            this.textBox_Syouhizei.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Syouhizei.Name = "textBox_Syouhizei";
            this.textBox_Syouhizei.Size = new System.Drawing.Size(138, 19);
            this.textBox_Syouhizei.TabIndex = 13;
            this.textBox_Syouhizei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_Goukei
            // 
            this.textBox_Goukei.BackColor = System.Drawing.Color.MistyRose;
            this.textBox_Goukei.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Goukei.Location = new System.Drawing.Point(95, 163);
            this.textBox_Goukei.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Goukei.Name = "textBox_Goukei";
            this.textBox_Goukei.Size = new System.Drawing.Size(138, 19);
            this.textBox_Goukei.TabIndex = 12;
            this.textBox_Goukei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_Syouhizei
            // 
            this.label_Syouhizei.AutoSize = true;
            this.label_Syouhizei.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Syouhizei.Location = new System.Drawing.Point(10, 189);
            this.label_Syouhizei.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Syouhizei.Name = "label_Syouhizei";
            this.label_Syouhizei.Size = new System.Drawing.Size(63, 14);
            this.label_Syouhizei.TabIndex = 11;
            this.label_Syouhizei.Text = "消費税額";
            // 
            // label_Ryousyuu
            // 
            this.label_Ryousyuu.AutoSize = true;
            this.label_Ryousyuu.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Ryousyuu.Location = new System.Drawing.Point(10, 143);
            this.label_Ryousyuu.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Ryousyuu.Name = "label_Ryousyuu";
            this.label_Ryousyuu.Size = new System.Drawing.Size(77, 14);
            this.label_Ryousyuu.TabIndex = 10;
            this.label_Ryousyuu.Text = "領収書日付";
            // 
            // label_Goukei
            // 
            this.label_Goukei.AutoSize = true;
            this.label_Goukei.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Goukei.Location = new System.Drawing.Point(10, 166);
            this.label_Goukei.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Goukei.Name = "label_Goukei";
            this.label_Goukei.Size = new System.Drawing.Size(63, 14);
            this.label_Goukei.TabIndex = 6;
            this.label_Goukei.Text = "合計金額";
            // 
            // label_Seikyuubi
            // 
            this.label_Seikyuubi.AutoSize = true;
            this.label_Seikyuubi.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Seikyuubi.Location = new System.Drawing.Point(10, 120);
            this.label_Seikyuubi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Seikyuubi.Name = "label_Seikyuubi";
            this.label_Seikyuubi.Size = new System.Drawing.Size(77, 14);
            this.label_Seikyuubi.TabIndex = 5;
            this.label_Seikyuubi.Text = "請求日日付";
            // 
            // label_Nouhinbi
            // 
            this.label_Nouhinbi.AutoSize = true;
            this.label_Nouhinbi.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Nouhinbi.Location = new System.Drawing.Point(10, 97);
            this.label_Nouhinbi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Nouhinbi.Name = "label_Nouhinbi";
            this.label_Nouhinbi.Size = new System.Drawing.Size(77, 14);
            this.label_Nouhinbi.TabIndex = 4;
            this.label_Nouhinbi.Text = "納品日日付";
            // 
            // label_No
            // 
            this.label_No.AutoSize = true;
            this.label_No.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_No.Location = new System.Drawing.Point(10, 27);
            this.label_No.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_No.Name = "label_No";
            this.label_No.Size = new System.Drawing.Size(38, 14);
            this.label_No.TabIndex = 3;
            this.label_No.Text = "No = ";
            // 
            // button_Send
            // 
            this.button_Send.Font = new System.Drawing.Font("ＭＳ 明朝", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Send.Location = new System.Drawing.Point(434, 554);
            this.button_Send.Margin = new System.Windows.Forms.Padding(2);
            this.button_Send.Name = "button_Send";
            this.button_Send.Size = new System.Drawing.Size(116, 33);
            this.button_Send.TabIndex = 3;
            this.button_Send.Text = "送信";
            this.button_Send.UseVisualStyleBackColor = true;
            this.button_Send.Click += new System.EventHandler(this.button_Send_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.checkBox_UkePDF);
            this.groupBox3.Controls.Add(this.checkBox_MitsumoriPDF);
            this.groupBox3.Controls.Add(this.textBox_cur_Pdf);
            this.groupBox3.Controls.Add(this.checkBox_RyousyuuPDF);
            this.groupBox3.Controls.Add(this.checkBox_SeikyuuPDF);
            this.groupBox3.Controls.Add(this.checkBox_NouhinPDF);
            this.groupBox3.Font = new System.Drawing.Font("ＭＳ 明朝", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(434, 340);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(315, 204);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "送信伝票（PDF)";
            // 
            // checkBox_UkePDF
            // 
            this.checkBox_UkePDF.AutoSize = true;
            this.checkBox_UkePDF.BackColor = System.Drawing.Color.White;
            this.checkBox_UkePDF.Location = new System.Drawing.Point(23, 54);
            this.checkBox_UkePDF.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_UkePDF.Name = "checkBox_UkePDF";
            this.checkBox_UkePDF.Size = new System.Drawing.Size(122, 20);
            this.checkBox_UkePDF.TabIndex = 10;
            this.checkBox_UkePDF.Text = "注文請書送付";
            this.checkBox_UkePDF.UseVisualStyleBackColor = false;
            // 
            // checkBox_MitsumoriPDF
            // 
            this.checkBox_MitsumoriPDF.AutoSize = true;
            this.checkBox_MitsumoriPDF.BackColor = System.Drawing.Color.White;
            this.checkBox_MitsumoriPDF.Location = new System.Drawing.Point(23, 26);
            this.checkBox_MitsumoriPDF.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_MitsumoriPDF.Name = "checkBox_MitsumoriPDF";
            this.checkBox_MitsumoriPDF.Size = new System.Drawing.Size(122, 20);
            this.checkBox_MitsumoriPDF.TabIndex = 9;
            this.checkBox_MitsumoriPDF.Text = "見積書送付　";
            this.checkBox_MitsumoriPDF.UseVisualStyleBackColor = false;
            // 
            // textBox_cur_Pdf
            // 
            this.textBox_cur_Pdf.Location = new System.Drawing.Point(9, 170);
            this.textBox_cur_Pdf.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_cur_Pdf.Name = "textBox_cur_Pdf";
            this.textBox_cur_Pdf.Size = new System.Drawing.Size(300, 23);
            this.textBox_cur_Pdf.TabIndex = 8;
            // 
            // checkBox_RyousyuuPDF
            // 
            this.checkBox_RyousyuuPDF.AutoSize = true;
            this.checkBox_RyousyuuPDF.BackColor = System.Drawing.Color.Plum;
            this.checkBox_RyousyuuPDF.ForeColor = System.Drawing.Color.Black;
            this.checkBox_RyousyuuPDF.Location = new System.Drawing.Point(23, 138);
            this.checkBox_RyousyuuPDF.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_RyousyuuPDF.Name = "checkBox_RyousyuuPDF";
            this.checkBox_RyousyuuPDF.Size = new System.Drawing.Size(122, 20);
            this.checkBox_RyousyuuPDF.TabIndex = 7;
            this.checkBox_RyousyuuPDF.Text = "領収書送付　";
            this.checkBox_RyousyuuPDF.UseVisualStyleBackColor = false;
            // 
            // checkBox_SeikyuuPDF
            // 
            this.checkBox_SeikyuuPDF.AutoSize = true;
            this.checkBox_SeikyuuPDF.BackColor = System.Drawing.Color.Aqua;
            this.checkBox_SeikyuuPDF.ForeColor = System.Drawing.Color.Black;
            this.checkBox_SeikyuuPDF.Location = new System.Drawing.Point(23, 110);
            this.checkBox_SeikyuuPDF.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_SeikyuuPDF.Name = "checkBox_SeikyuuPDF";
            this.checkBox_SeikyuuPDF.Size = new System.Drawing.Size(122, 20);
            this.checkBox_SeikyuuPDF.TabIndex = 6;
            this.checkBox_SeikyuuPDF.Text = "請求書送付　";
            this.checkBox_SeikyuuPDF.UseVisualStyleBackColor = false;
            // 
            // checkBox_NouhinPDF
            // 
            this.checkBox_NouhinPDF.AutoSize = true;
            this.checkBox_NouhinPDF.BackColor = System.Drawing.Color.Yellow;
            this.checkBox_NouhinPDF.Location = new System.Drawing.Point(23, 82);
            this.checkBox_NouhinPDF.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_NouhinPDF.Name = "checkBox_NouhinPDF";
            this.checkBox_NouhinPDF.Size = new System.Drawing.Size(122, 20);
            this.checkBox_NouhinPDF.TabIndex = 0;
            this.checkBox_NouhinPDF.Text = "納品書送付　";
            this.checkBox_NouhinPDF.UseVisualStyleBackColor = false;
            // 
            // button_PW_send
            // 
            this.button_PW_send.Font = new System.Drawing.Font("ＭＳ 明朝", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_PW_send.Location = new System.Drawing.Point(612, 554);
            this.button_PW_send.Margin = new System.Windows.Forms.Padding(2);
            this.button_PW_send.Name = "button_PW_send";
            this.button_PW_send.Size = new System.Drawing.Size(136, 33);
            this.button_PW_send.TabIndex = 14;
            this.button_PW_send.Text = "解凍パスワード送信";
            this.button_PW_send.UseVisualStyleBackColor = true;
            this.button_PW_send.Click += new System.EventHandler(this.button_PW_send_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(11, 57);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(736, 40);
            this.panel2.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(11, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(713, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "送信する伝票に☑を入れ、メールタイトル及びコメント（適宜）を記入し、［送信]ボタンをクリック" +
    "して下さい。";
            // 
            // label_Licence
            // 
            this.label_Licence.AutoSize = true;
            this.label_Licence.Location = new System.Drawing.Point(16, 570);
            this.label_Licence.Name = "label_Licence";
            this.label_Licence.Size = new System.Drawing.Size(35, 12);
            this.label_Licence.TabIndex = 16;
            this.label_Licence.Text = "label7";
            // 
            // Form7_Mail_send_boX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 594);
            this.Controls.Add(this.label_Licence);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.button_PW_send);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button_Send);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Form7_Mail_send_boX";
            this.Text = "Form7_Mail_send_boX";
            this.Load += new System.EventHandler(this.Form7_Mail_send_boX_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_User5;
        private System.Windows.Forms.Label label_User4;
        private System.Windows.Forms.Label label_User3;
        private System.Windows.Forms.Label label_User2;
        private System.Windows.Forms.Label label_User1;
        private System.Windows.Forms.Label label_User_code;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_Seikyuubi;
        private System.Windows.Forms.Label label_Nouhinbi;
        private System.Windows.Forms.Label label_No;
        private System.Windows.Forms.Button button_Send;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBox_SeikyuuPDF;
        private System.Windows.Forms.CheckBox checkBox_NouhinPDF;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_MailTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_MailAddr;
        private System.Windows.Forms.TextBox textBox_Mailcomment;
        private System.Windows.Forms.Label label_Goukei;
        private System.Windows.Forms.Label label_Ryousyuu;
        private System.Windows.Forms.CheckBox checkBox_RyousyuuPDF;
        private System.Windows.Forms.TextBox textBox_Syouhizei;
        private System.Windows.Forms.TextBox textBox_Goukei;
        private System.Windows.Forms.Label label_Syouhizei;
        private System.Windows.Forms.TextBox textBox_cur_Pdf;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_sendpw;
        private System.Windows.Forms.TextBox textBox_sendfile;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_PW_send;
        private System.Windows.Forms.CheckBox checkBox_MitsumoriPDF;
        private System.Windows.Forms.Label label_Mitsumoribi;
        private System.Windows.Forms.CheckBox checkBox_UkePDF;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_Ukebi;
        private System.Windows.Forms.Label label_Licence;
    }
}
