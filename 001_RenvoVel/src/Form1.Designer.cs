namespace Invoice_controll_system
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.button_Mitsumorisyo = new System.Windows.Forms.Button();
            this.button_Ukesyo = new System.Windows.Forms.Button();
            this.button_Nouhinsyo = new System.Windows.Forms.Button();
            this.button_Seikyuusyo = new System.Windows.Forms.Button();
            this.button_Ryousyuusyo = new System.Windows.Forms.Button();
            this.button_SINKI = new System.Windows.Forms.Button();
            this.button_Kensaku = new System.Windows.Forms.Button();
            this.button_SAKUSEI = new System.Windows.Forms.Button();
            this.button_SAKUJYO = new System.Windows.Forms.Button();
            this.button_M_Mail = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label_No = new System.Windows.Forms.Label();
            this.textBox_No_code = new System.Windows.Forms.TextBox();
            this.label_Mitsumoribi = new System.Windows.Forms.Label();
            this.textBox_Mitsumoribi = new System.Windows.Forms.TextBox();
            this.button_M_Print = new System.Windows.Forms.Button();
            this.label_Ukebi = new System.Windows.Forms.Label();
            this.textBox_Ukebi = new System.Windows.Forms.TextBox();
            this.button_U_Print = new System.Windows.Forms.Button();
            this.label_Nouhinbi = new System.Windows.Forms.Label();
            this.textBox_Nouhinbi = new System.Windows.Forms.TextBox();
            this.button_N_Print = new System.Windows.Forms.Button();
            this.label_Seikyuubi = new System.Windows.Forms.Label();
            this.textBox_Seikyuubi = new System.Windows.Forms.TextBox();
            this.button_S_Print = new System.Windows.Forms.Button();
            this.label_Ryousyuubi = new System.Windows.Forms.Label();
            this.textBox_Ryousyuubi = new System.Windows.Forms.TextBox();
            this.button_R_Print = new System.Windows.Forms.Button();
            this.label_USER = new System.Windows.Forms.Label();
            this.textBox_USER_code = new System.Windows.Forms.TextBox();
            this.textBox_USER1 = new System.Windows.Forms.TextBox();
            this.textBox_USER2 = new System.Windows.Forms.TextBox();
            this.textBox_USER3 = new System.Windows.Forms.TextBox();
            this.textBox_USER4 = new System.Windows.Forms.TextBox();
            this.textBox_USERMAILADDR5 = new System.Windows.Forms.TextBox();
            this.textBox_USER6 = new System.Windows.Forms.TextBox();
            this.label_USERMAILADDR5 = new System.Windows.Forms.Label();
            this.label_USER6 = new System.Windows.Forms.Label();
            this.label_MY = new System.Windows.Forms.Label();
            this.textBox_MYcode = new System.Windows.Forms.TextBox();
            this.textBox_MYNAME_1 = new System.Windows.Forms.TextBox();
            this.textBox_MYNAME_2 = new System.Windows.Forms.TextBox();
            this.textBox_MYNAME_3 = new System.Windows.Forms.TextBox();
            this.textBox_MYNAME_4 = new System.Windows.Forms.TextBox();
            this.textBox_MYNAME_5 = new System.Windows.Forms.TextBox();
            this.label_MYkouza2 = new System.Windows.Forms.Label();
            this.textBox_MYkouza2 = new System.Windows.Forms.TextBox();
            this.label_MYInvoice = new System.Windows.Forms.Label();
            this.textBox_MYInvoice = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label_MSG1 = new System.Windows.Forms.Label();
            this.textBox_MSG1 = new System.Windows.Forms.TextBox();
            this.label_MSG2 = new System.Windows.Forms.Label();
            this.textBox_MSG2 = new System.Windows.Forms.TextBox();
            this.label_MSG3 = new System.Windows.Forms.Label();
            this.textBox_MSG3 = new System.Windows.Forms.TextBox();
            this.label_MSG4 = new System.Windows.Forms.Label();
            this.textBox_MSG4 = new System.Windows.Forms.TextBox();
            this.button_Form_MSG4_BOX = new System.Windows.Forms.Button();
            this.button_yobi_1 = new System.Windows.Forms.Button();
            this.button_Form23_MyfilE = new System.Windows.Forms.Button();
            this.button_Form44 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button_Form88_Totalling = new System.Windows.Forms.Button();
            this.button_go_Maine = new System.Windows.Forms.Button();
            this.button_Backup_deletE = new System.Windows.Forms.Button();
            this.button_debug1 = new System.Windows.Forms.Button();
            this.button7_debug = new System.Windows.Forms.Button();
            this.label_debug_msg0 = new System.Windows.Forms.Label();
            this.button_line_SYOUKEI = new System.Windows.Forms.Button();
            this.button_line_syouhizei1 = new System.Windows.Forms.Button();
            this.button_line_syouhizei2 = new System.Windows.Forms.Button();
            this.button_line_GOUKEI = new System.Windows.Forms.Button();
            this.button_line_RESET = new System.Windows.Forms.Button();
            this.button_line_WARIBIKI = new System.Windows.Forms.Button();
            this.textBox_NEBIKI = new System.Windows.Forms.TextBox();
            this.button_Comment = new System.Windows.Forms.Button();
            this.textBox_Comment = new System.Windows.Forms.TextBox();
            this.button_ALL_RESET = new System.Windows.Forms.Button();
            this.button_Re_goukei = new System.Windows.Forms.Button();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.listBox_LOG = new System.Windows.Forms.ListBox();
            this.label_Goukei = new System.Windows.Forms.Label();
            this.textBox_Goukei = new System.Windows.Forms.TextBox();
            this.textBox_Focus = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox5
            // 
            this.textBox5.ReadOnly = true;
            this.textBox5.TabStop = false;
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox5.Font = new System.Drawing.Font("MS UI Gothic", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox5.Location = new System.Drawing.Point(8, 6);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(250, 44);
            this.textBox5.TabIndex = 0;
            // 
            // button_Mitsumorisyo
            // 
            this.button_Mitsumorisyo.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Mitsumorisyo.BackColor = System.Drawing.Color.LightGray;
            this.button_Mitsumorisyo.Location = new System.Drawing.Point(266, 6);
            this.button_Mitsumorisyo.Name = "button_Mitsumorisyo";
            this.button_Mitsumorisyo.Size = new System.Drawing.Size(88, 44);
            this.button_Mitsumorisyo.TabIndex = 1;
            this.button_Mitsumorisyo.Text = "見積書";
            this.button_Mitsumorisyo.Click += new System.EventHandler(this.button_Mitsumorisyo_Click);
            // 
            // button_Ukesyo
            // 
            this.button_Ukesyo.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Ukesyo.BackColor = System.Drawing.Color.LightGray;
            this.button_Ukesyo.Location = new System.Drawing.Point(358, 6);
            this.button_Ukesyo.Name = "button_Ukesyo";
            this.button_Ukesyo.Size = new System.Drawing.Size(88, 44);
            this.button_Ukesyo.TabIndex = 2;
            this.button_Ukesyo.Text = "注文請書";
            this.button_Ukesyo.Click += new System.EventHandler(this.button_Ukesyo_Click);
            // 
            // button_Nouhinsyo
            // 
            this.button_Nouhinsyo.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Nouhinsyo.BackColor = System.Drawing.Color.LightGray;
            this.button_Nouhinsyo.Location = new System.Drawing.Point(450, 6);
            this.button_Nouhinsyo.Name = "button_Nouhinsyo";
            this.button_Nouhinsyo.Size = new System.Drawing.Size(88, 44);
            this.button_Nouhinsyo.TabIndex = 3;
            this.button_Nouhinsyo.Text = "納品書";
            this.button_Nouhinsyo.Click += new System.EventHandler(this.button_Nouhinsyo_Click);
            // 
            // button_Seikyuusyo
            // 
            this.button_Seikyuusyo.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Seikyuusyo.BackColor = System.Drawing.Color.LightGray;
            this.button_Seikyuusyo.Location = new System.Drawing.Point(542, 6);
            this.button_Seikyuusyo.Name = "button_Seikyuusyo";
            this.button_Seikyuusyo.Size = new System.Drawing.Size(88, 44);
            this.button_Seikyuusyo.TabIndex = 4;
            this.button_Seikyuusyo.Text = "請求書";
            this.button_Seikyuusyo.Click += new System.EventHandler(this.button_Seikyuusyo_Click);
            // 
            // button_Ryousyuusyo
            // 
            this.button_Ryousyuusyo.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Ryousyuusyo.BackColor = System.Drawing.Color.LightGray;
            this.button_Ryousyuusyo.Location = new System.Drawing.Point(634, 6);
            this.button_Ryousyuusyo.Name = "button_Ryousyuusyo";
            this.button_Ryousyuusyo.Size = new System.Drawing.Size(88, 44);
            this.button_Ryousyuusyo.TabIndex = 5;
            this.button_Ryousyuusyo.Text = "領収書";
            this.button_Ryousyuusyo.Click += new System.EventHandler(this.button_Ryousyuusyo_Click);
            // 
            // button_SINKI
            // 
            this.button_SINKI.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_SINKI.BackColor = System.Drawing.Color.White;
            this.button_SINKI.Location = new System.Drawing.Point(740, 6);
            this.button_SINKI.Name = "button_SINKI";
            this.button_SINKI.Size = new System.Drawing.Size(80, 44);
            this.button_SINKI.TabIndex = 6;
            this.button_SINKI.Text = "新規";
            this.button_SINKI.Click += new System.EventHandler(this.button_SINKI_Click);
            // 
            // button_Kensaku
            // 
            this.button_Kensaku.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Kensaku.BackColor = System.Drawing.Color.White;
            this.button_Kensaku.Location = new System.Drawing.Point(824, 6);
            this.button_Kensaku.Name = "button_Kensaku";
            this.button_Kensaku.Size = new System.Drawing.Size(80, 44);
            this.button_Kensaku.TabIndex = 7;
            this.button_Kensaku.Text = "検索";
            this.button_Kensaku.Click += new System.EventHandler(this.button_Kensaku_Click);
            // 
            // button_SAKUSEI
            // 
            this.button_SAKUSEI.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_SAKUSEI.BackColor = System.Drawing.Color.White;
            this.button_SAKUSEI.Location = new System.Drawing.Point(908, 6);
            this.button_SAKUSEI.Name = "button_SAKUSEI";
            this.button_SAKUSEI.Size = new System.Drawing.Size(80, 44);
            this.button_SAKUSEI.TabIndex = 8;
            this.button_SAKUSEI.Text = "作成";
            this.button_SAKUSEI.Click += new System.EventHandler(this.button_SAKUSEI_Click);
            // 
            // button_SAKUJYO
            // 
            this.button_SAKUJYO.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_SAKUJYO.BackColor = System.Drawing.Color.White;
            this.button_SAKUJYO.Location = new System.Drawing.Point(992, 6);
            this.button_SAKUJYO.Name = "button_SAKUJYO";
            this.button_SAKUJYO.Size = new System.Drawing.Size(80, 44);
            this.button_SAKUJYO.TabIndex = 9;
            this.button_SAKUJYO.Text = "削除";
            this.button_SAKUJYO.Click += new System.EventHandler(this.button_SAKUJYO_Click);
            // 
            // button_M_Mail
            // 
            this.button_M_Mail.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_M_Mail.BackColor = System.Drawing.Color.White;
            this.button_M_Mail.Location = new System.Drawing.Point(1076, 6);
            this.button_M_Mail.Name = "button_M_Mail";
            this.button_M_Mail.Size = new System.Drawing.Size(80, 44);
            this.button_M_Mail.TabIndex = 10;
            this.button_M_Mail.Text = "メール";
            this.button_M_Mail.Click += new System.EventHandler(this.button_M_Mail_Click);
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button6.BackColor = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(1160, 6);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(92, 44);
            this.button6.TabIndex = 11;
            this.button6.Text = "電卓";
            this.button6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button6_MouseDown);
            // 
            // label_No
            // 
            this.label_No.AutoSize = true;
            this.label_No.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_No.Location = new System.Drawing.Point(8, 62);
            this.label_No.Name = "label_No";
            this.label_No.TabIndex = 12;
            this.label_No.Text = "伝票No";
            // 
            // textBox_No_code
            // 
            this.textBox_No_code.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_No_code.Location = new System.Drawing.Point(60, 58);
            this.textBox_No_code.Name = "textBox_No_code";
            this.textBox_No_code.Size = new System.Drawing.Size(110, 24);
            this.textBox_No_code.TabIndex = 13;
            this.textBox_No_code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_No_code_KeyPress);
            this.textBox_No_code.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_No_code_MouseDown);
            // 
            // label_Mitsumoribi
            // 
            this.label_Mitsumoribi.AutoSize = true;
            this.label_Mitsumoribi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Mitsumoribi.Location = new System.Drawing.Point(180, 62);
            this.label_Mitsumoribi.Name = "label_Mitsumoribi";
            this.label_Mitsumoribi.TabIndex = 14;
            this.label_Mitsumoribi.Text = "見積日";
            // 
            // textBox_Mitsumoribi
            // 
            this.textBox_Mitsumoribi.ReadOnly = true;
            this.textBox_Mitsumoribi.BackColor = System.Drawing.Color.White;
            this.textBox_Mitsumoribi.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Mitsumoribi.Location = new System.Drawing.Point(224, 58);
            this.textBox_Mitsumoribi.Name = "textBox_Mitsumoribi";
            this.textBox_Mitsumoribi.Size = new System.Drawing.Size(110, 24);
            this.textBox_Mitsumoribi.TabIndex = 15;
            this.textBox_Mitsumoribi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Mitsumoribi_MouseDown);
            // 
            // button_M_Print
            // 
            this.button_M_Print.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_M_Print.BackColor = System.Drawing.Color.White;
            this.button_M_Print.Location = new System.Drawing.Point(336, 58);
            this.button_M_Print.Name = "button_M_Print";
            this.button_M_Print.Size = new System.Drawing.Size(44, 24);
            this.button_M_Print.TabIndex = 16;
            this.button_M_Print.Text = "印刷";
            this.button_M_Print.Click += new System.EventHandler(this.button_M_Print_Click);
            // 
            // label_Ukebi
            // 
            this.label_Ukebi.AutoSize = true;
            this.label_Ukebi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Ukebi.Location = new System.Drawing.Point(385, 62);
            this.label_Ukebi.Name = "label_Ukebi";
            this.label_Ukebi.TabIndex = 17;
            this.label_Ukebi.Text = "受注日";
            // 
            // textBox_Ukebi
            // 
            this.textBox_Ukebi.ReadOnly = true;
            this.textBox_Ukebi.BackColor = System.Drawing.Color.White;
            this.textBox_Ukebi.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Ukebi.Location = new System.Drawing.Point(429, 58);
            this.textBox_Ukebi.Name = "textBox_Ukebi";
            this.textBox_Ukebi.Size = new System.Drawing.Size(110, 24);
            this.textBox_Ukebi.TabIndex = 18;
            this.textBox_Ukebi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Ukebi_MouseDown);
            // 
            // button_U_Print
            // 
            this.button_U_Print.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_U_Print.BackColor = System.Drawing.Color.White;
            this.button_U_Print.Location = new System.Drawing.Point(541, 58);
            this.button_U_Print.Name = "button_U_Print";
            this.button_U_Print.Size = new System.Drawing.Size(44, 24);
            this.button_U_Print.TabIndex = 19;
            this.button_U_Print.Text = "印刷";
            this.button_U_Print.Click += new System.EventHandler(this.button_U_Print_Click);
            // 
            // label_Nouhinbi
            // 
            this.label_Nouhinbi.AutoSize = true;
            this.label_Nouhinbi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Nouhinbi.Location = new System.Drawing.Point(590, 62);
            this.label_Nouhinbi.Name = "label_Nouhinbi";
            this.label_Nouhinbi.TabIndex = 20;
            this.label_Nouhinbi.Text = "納品日";
            // 
            // textBox_Nouhinbi
            // 
            this.textBox_Nouhinbi.ReadOnly = true;
            this.textBox_Nouhinbi.BackColor = System.Drawing.Color.White;
            this.textBox_Nouhinbi.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Nouhinbi.Location = new System.Drawing.Point(634, 58);
            this.textBox_Nouhinbi.Name = "textBox_Nouhinbi";
            this.textBox_Nouhinbi.Size = new System.Drawing.Size(110, 24);
            this.textBox_Nouhinbi.TabIndex = 21;
            this.textBox_Nouhinbi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Nouhinbi_MouseDown);
            // 
            // button_N_Print
            // 
            this.button_N_Print.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_N_Print.BackColor = System.Drawing.Color.White;
            this.button_N_Print.Location = new System.Drawing.Point(746, 58);
            this.button_N_Print.Name = "button_N_Print";
            this.button_N_Print.Size = new System.Drawing.Size(44, 24);
            this.button_N_Print.TabIndex = 22;
            this.button_N_Print.Text = "印刷";
            this.button_N_Print.Click += new System.EventHandler(this.button_N_Print_Click);
            // 
            // label_Seikyuubi
            // 
            this.label_Seikyuubi.AutoSize = true;
            this.label_Seikyuubi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Seikyuubi.Location = new System.Drawing.Point(795, 62);
            this.label_Seikyuubi.Name = "label_Seikyuubi";
            this.label_Seikyuubi.TabIndex = 23;
            this.label_Seikyuubi.Text = "請求日";
            // 
            // textBox_Seikyuubi
            // 
            this.textBox_Seikyuubi.ReadOnly = true;
            this.textBox_Seikyuubi.BackColor = System.Drawing.Color.White;
            this.textBox_Seikyuubi.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Seikyuubi.Location = new System.Drawing.Point(839, 58);
            this.textBox_Seikyuubi.Name = "textBox_Seikyuubi";
            this.textBox_Seikyuubi.Size = new System.Drawing.Size(110, 24);
            this.textBox_Seikyuubi.TabIndex = 24;
            this.textBox_Seikyuubi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Seikyuubi_MouseDown);
            // 
            // button_S_Print
            // 
            this.button_S_Print.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_S_Print.BackColor = System.Drawing.Color.White;
            this.button_S_Print.Location = new System.Drawing.Point(951, 58);
            this.button_S_Print.Name = "button_S_Print";
            this.button_S_Print.Size = new System.Drawing.Size(44, 24);
            this.button_S_Print.TabIndex = 25;
            this.button_S_Print.Text = "印刷";
            this.button_S_Print.Click += new System.EventHandler(this.button_S_Print_Click);
            // 
            // label_Ryousyuubi
            // 
            this.label_Ryousyuubi.AutoSize = true;
            this.label_Ryousyuubi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Ryousyuubi.Location = new System.Drawing.Point(1000, 62);
            this.label_Ryousyuubi.Name = "label_Ryousyuubi";
            this.label_Ryousyuubi.TabIndex = 26;
            this.label_Ryousyuubi.Text = "領収日";
            // 
            // textBox_Ryousyuubi
            // 
            this.textBox_Ryousyuubi.ReadOnly = true;
            this.textBox_Ryousyuubi.BackColor = System.Drawing.Color.White;
            this.textBox_Ryousyuubi.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Ryousyuubi.Location = new System.Drawing.Point(1044, 58);
            this.textBox_Ryousyuubi.Name = "textBox_Ryousyuubi";
            this.textBox_Ryousyuubi.Size = new System.Drawing.Size(110, 24);
            this.textBox_Ryousyuubi.TabIndex = 27;
            this.textBox_Ryousyuubi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Ryousyuubi_MouseDown);
            // 
            // button_R_Print
            // 
            this.button_R_Print.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_R_Print.BackColor = System.Drawing.Color.White;
            this.button_R_Print.Location = new System.Drawing.Point(1156, 58);
            this.button_R_Print.Name = "button_R_Print";
            this.button_R_Print.Size = new System.Drawing.Size(44, 24);
            this.button_R_Print.TabIndex = 28;
            this.button_R_Print.Text = "印刷";
            this.button_R_Print.Click += new System.EventHandler(this.button_R_print_Click);
            // 
            // label_USER
            // 
            this.label_USER.AutoSize = true;
            this.label_USER.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_USER.Location = new System.Drawing.Point(8, 96);
            this.label_USER.Name = "label_USER";
            this.label_USER.TabIndex = 29;
            this.label_USER.Text = "取引先";
            // 
            // textBox_USER_code
            // 
            this.textBox_USER_code.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_USER_code.Location = new System.Drawing.Point(60, 92);
            this.textBox_USER_code.Name = "textBox_USER_code";
            this.textBox_USER_code.Size = new System.Drawing.Size(100, 22);
            this.textBox_USER_code.TabIndex = 30;
            this.textBox_USER_code.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_USER_code_MouseDown);
            // 
            // textBox_USER1
            // 
            this.textBox_USER1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_USER1.Location = new System.Drawing.Point(60, 118);
            this.textBox_USER1.Name = "textBox_USER1";
            this.textBox_USER1.Size = new System.Drawing.Size(560, 22);
            this.textBox_USER1.TabIndex = 31;
            this.textBox_USER1.TextChanged += new System.EventHandler(this.textBox_USER1_TextChanged);
            this.textBox_USER1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_USER1_MouseDown);
            // 
            // textBox_USER2
            // 
            this.textBox_USER2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_USER2.Location = new System.Drawing.Point(60, 142);
            this.textBox_USER2.Name = "textBox_USER2";
            this.textBox_USER2.Size = new System.Drawing.Size(560, 22);
            this.textBox_USER2.TabIndex = 32;
            this.textBox_USER2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_USER2_MouseDown);
            // 
            // textBox_USER3
            // 
            this.textBox_USER3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_USER3.Location = new System.Drawing.Point(60, 166);
            this.textBox_USER3.Name = "textBox_USER3";
            this.textBox_USER3.Size = new System.Drawing.Size(560, 22);
            this.textBox_USER3.TabIndex = 33;
            this.textBox_USER3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_USER3_MouseDown);
            // 
            // textBox_USER4
            // 
            this.textBox_USER4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_USER4.Location = new System.Drawing.Point(60, 190);
            this.textBox_USER4.Name = "textBox_USER4";
            this.textBox_USER4.Size = new System.Drawing.Size(560, 22);
            this.textBox_USER4.TabIndex = 34;
            this.textBox_USER4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_USER4_MouseDown);
            // 
            // textBox_USERMAILADDR5
            // 
            this.textBox_USERMAILADDR5.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_USERMAILADDR5.Location = new System.Drawing.Point(60, 214);
            this.textBox_USERMAILADDR5.Name = "textBox_USERMAILADDR5";
            this.textBox_USERMAILADDR5.Size = new System.Drawing.Size(560, 22);
            this.textBox_USERMAILADDR5.TabIndex = 35;
            // 
            // textBox_USER6
            // 
            this.textBox_USER6.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_USER6.Location = new System.Drawing.Point(60, 238);
            this.textBox_USER6.Name = "textBox_USER6";
            this.textBox_USER6.Size = new System.Drawing.Size(560, 22);
            this.textBox_USER6.TabIndex = 36;
            // 
            // label_USERMAILADDR5
            // 
            this.label_USERMAILADDR5.AutoSize = true;
            this.label_USERMAILADDR5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_USERMAILADDR5.Location = new System.Drawing.Point(8, 218);
            this.label_USERMAILADDR5.Name = "label_USERMAILADDR5";
            this.label_USERMAILADDR5.TabIndex = 37;
            this.label_USERMAILADDR5.Text = "メール";
            // 
            // label_USER6
            // 
            this.label_USER6.AutoSize = true;
            this.label_USER6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_USER6.Location = new System.Drawing.Point(8, 242);
            this.label_USER6.Name = "label_USER6";
            this.label_USER6.TabIndex = 38;
            this.label_USER6.Text = "備考";
            // 
            // label_MY
            // 
            this.label_MY.AutoSize = true;
            this.label_MY.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_MY.Location = new System.Drawing.Point(4, 8);
            this.label_MY.Name = "label_MY";
            this.label_MY.TabIndex = 39;
            this.label_MY.Text = "自社";
            // 
            // textBox_MYcode
            // 
            this.textBox_MYcode.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MYcode.Location = new System.Drawing.Point(52, 4);
            this.textBox_MYcode.Name = "textBox_MYcode";
            this.textBox_MYcode.Size = new System.Drawing.Size(60, 22);
            this.textBox_MYcode.TabIndex = 40;
            this.textBox_MYcode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_MYcode_MouseDown);
            // 
            // textBox_MYNAME_1
            // 
            this.textBox_MYNAME_1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MYNAME_1.Location = new System.Drawing.Point(52, 28);
            this.textBox_MYNAME_1.Name = "textBox_MYNAME_1";
            this.textBox_MYNAME_1.Size = new System.Drawing.Size(300, 22);
            this.textBox_MYNAME_1.TabIndex = 41;
            this.textBox_MYNAME_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_MYNAME_1_MouseDown);
            this.textBox_MYNAME_1.TextChanged += new System.EventHandler(this.textBox_MYNAME_1_TextChanged);
            // 
            // textBox_MYNAME_2
            // 
            this.textBox_MYNAME_2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MYNAME_2.Location = new System.Drawing.Point(52, 52);
            this.textBox_MYNAME_2.Name = "textBox_MYNAME_2";
            this.textBox_MYNAME_2.Size = new System.Drawing.Size(300, 22);
            this.textBox_MYNAME_2.TabIndex = 42;
            this.textBox_MYNAME_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_MYNAME_2_MouseDown);
            // 
            // textBox_MYNAME_3
            // 
            this.textBox_MYNAME_3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MYNAME_3.Location = new System.Drawing.Point(52, 76);
            this.textBox_MYNAME_3.Name = "textBox_MYNAME_3";
            this.textBox_MYNAME_3.Size = new System.Drawing.Size(300, 22);
            this.textBox_MYNAME_3.TabIndex = 43;
            this.textBox_MYNAME_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_MYNAME_3_MouseDown);
            // 
            // textBox_MYNAME_4
            // 
            this.textBox_MYNAME_4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MYNAME_4.Location = new System.Drawing.Point(52, 100);
            this.textBox_MYNAME_4.Name = "textBox_MYNAME_4";
            this.textBox_MYNAME_4.Size = new System.Drawing.Size(300, 22);
            this.textBox_MYNAME_4.TabIndex = 44;
            this.textBox_MYNAME_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_MYNAME_4_MouseDown);
            // 
            // textBox_MYNAME_5
            // 
            this.textBox_MYNAME_5.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MYNAME_5.Location = new System.Drawing.Point(52, 124);
            this.textBox_MYNAME_5.Name = "textBox_MYNAME_5";
            this.textBox_MYNAME_5.Size = new System.Drawing.Size(300, 22);
            this.textBox_MYNAME_5.TabIndex = 45;
            this.textBox_MYNAME_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_MYNAME_5_MouseDown);
            // 
            // label_MYkouza2
            // 
            this.label_MYkouza2.AutoSize = true;
            this.label_MYkouza2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_MYkouza2.Location = new System.Drawing.Point(360, 32);
            this.label_MYkouza2.Name = "label_MYkouza2";
            this.label_MYkouza2.TabIndex = 46;
            this.label_MYkouza2.Text = "振込先";
            // 
            // textBox_MYkouza2
            // 
            this.textBox_MYkouza2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MYkouza2.Location = new System.Drawing.Point(360, 52);
            this.textBox_MYkouza2.Name = "textBox_MYkouza2";
            this.textBox_MYkouza2.Size = new System.Drawing.Size(250, 22);
            this.textBox_MYkouza2.TabIndex = 47;
            // 
            // label_MYInvoice
            // 
            this.label_MYInvoice.AutoSize = true;
            this.label_MYInvoice.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_MYInvoice.Location = new System.Drawing.Point(360, 80);
            this.label_MYInvoice.Name = "label_MYInvoice";
            this.label_MYInvoice.TabIndex = 48;
            this.label_MYInvoice.Text = "登録番号";
            // 
            // textBox_MYInvoice
            // 
            this.textBox_MYInvoice.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MYInvoice.Location = new System.Drawing.Point(360, 100);
            this.textBox_MYInvoice.Name = "textBox_MYInvoice";
            this.textBox_MYInvoice.Size = new System.Drawing.Size(250, 22);
            this.textBox_MYInvoice.TabIndex = 49;
            this.textBox_MYInvoice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_MYInvoice_MouseDown);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label_MY);
            this.panel4.Controls.Add(this.textBox_MYcode);
            this.panel4.Controls.Add(this.textBox_MYNAME_1);
            this.panel4.Controls.Add(this.textBox_MYNAME_2);
            this.panel4.Controls.Add(this.textBox_MYNAME_3);
            this.panel4.Controls.Add(this.textBox_MYNAME_4);
            this.panel4.Controls.Add(this.textBox_MYNAME_5);
            this.panel4.Controls.Add(this.label_MYkouza2);
            this.panel4.Controls.Add(this.textBox_MYkouza2);
            this.panel4.Controls.Add(this.label_MYInvoice);
            this.panel4.Controls.Add(this.textBox_MYInvoice);
            this.panel4.Location = new System.Drawing.Point(636, 88);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(616, 152);
            this.panel4.TabIndex = 50;
            // 
            // label_MSG1
            // 
            this.label_MSG1.AutoSize = true;
            this.label_MSG1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_MSG1.Location = new System.Drawing.Point(8, 272);
            this.label_MSG1.Name = "label_MSG1";
            this.label_MSG1.TabIndex = 51;
            this.label_MSG1.Text = "MSG1";
            // 
            // textBox_MSG1
            // 
            this.textBox_MSG1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MSG1.Location = new System.Drawing.Point(60, 268);
            this.textBox_MSG1.Name = "textBox_MSG1";
            this.textBox_MSG1.Size = new System.Drawing.Size(560, 22);
            this.textBox_MSG1.TabIndex = 52;
            this.textBox_MSG1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_MSG1_MouseDown);
            this.textBox_MSG1.TextChanged += new System.EventHandler(this.textBox_MSG1_TextChanged);
            // 
            // label_MSG2
            // 
            this.label_MSG2.AutoSize = true;
            this.label_MSG2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_MSG2.Location = new System.Drawing.Point(8, 296);
            this.label_MSG2.Name = "label_MSG2";
            this.label_MSG2.TabIndex = 53;
            this.label_MSG2.Text = "MSG2";
            // 
            // textBox_MSG2
            // 
            this.textBox_MSG2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MSG2.Location = new System.Drawing.Point(60, 292);
            this.textBox_MSG2.Name = "textBox_MSG2";
            this.textBox_MSG2.Size = new System.Drawing.Size(560, 22);
            this.textBox_MSG2.TabIndex = 54;
            this.textBox_MSG2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_MSG2_MouseDown);
            this.textBox_MSG2.TextChanged += new System.EventHandler(this.textBox_MSG2_TextChanged);
            // 
            // label_MSG3
            // 
            this.label_MSG3.AutoSize = true;
            this.label_MSG3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_MSG3.Location = new System.Drawing.Point(8, 320);
            this.label_MSG3.Name = "label_MSG3";
            this.label_MSG3.TabIndex = 55;
            this.label_MSG3.Text = "MSG3";
            // 
            // textBox_MSG3
            // 
            this.textBox_MSG3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MSG3.Location = new System.Drawing.Point(60, 316);
            this.textBox_MSG3.Name = "textBox_MSG3";
            this.textBox_MSG3.Size = new System.Drawing.Size(560, 22);
            this.textBox_MSG3.TabIndex = 56;
            this.textBox_MSG3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_MYkouza_MouseDown);
            this.textBox_MSG3.TextChanged += new System.EventHandler(this.textBox_MYkouza_TextChanged);
            // 
            // label_MSG4
            // 
            this.label_MSG4.AutoSize = true;
            this.label_MSG4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_MSG4.Location = new System.Drawing.Point(8, 344);
            this.label_MSG4.Name = "label_MSG4";
            this.label_MSG4.TabIndex = 57;
            this.label_MSG4.Text = "MSG4";
            // 
            // textBox_MSG4
            // 
            this.textBox_MSG4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_MSG4.Location = new System.Drawing.Point(60, 340);
            this.textBox_MSG4.Name = "textBox_MSG4";
            this.textBox_MSG4.Size = new System.Drawing.Size(560, 22);
            this.textBox_MSG4.TabIndex = 58;
            this.textBox_MSG4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_MSG4_MouseDown);
            this.textBox_MSG4.TextChanged += new System.EventHandler(this.textBox_MSG4_TextChanged);
            // 
            // button_Form_MSG4_BOX
            // 
            this.button_Form_MSG4_BOX.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Form_MSG4_BOX.BackColor = System.Drawing.Color.White;
            this.button_Form_MSG4_BOX.Location = new System.Drawing.Point(636, 248);
            this.button_Form_MSG4_BOX.Name = "button_Form_MSG4_BOX";
            this.button_Form_MSG4_BOX.Size = new System.Drawing.Size(100, 40);
            this.button_Form_MSG4_BOX.TabIndex = 59;
            this.button_Form_MSG4_BOX.Text = "MSG BOX";
            this.button_Form_MSG4_BOX.Click += new System.EventHandler(this.button_Form_MSG4_BOX_Click);
            // 
            // button_yobi_1
            // 
            this.button_yobi_1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_yobi_1.BackColor = System.Drawing.Color.White;
            this.button_yobi_1.Location = new System.Drawing.Point(740, 248);
            this.button_yobi_1.Name = "button_yobi_1";
            this.button_yobi_1.Size = new System.Drawing.Size(100, 40);
            this.button_yobi_1.TabIndex = 60;
            this.button_yobi_1.Text = "取引先設定";
            this.button_yobi_1.Click += new System.EventHandler(this.button_yobi_1_Click);
            // 
            // button_Form23_MyfilE
            // 
            this.button_Form23_MyfilE.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Form23_MyfilE.BackColor = System.Drawing.Color.White;
            this.button_Form23_MyfilE.Location = new System.Drawing.Point(844, 248);
            this.button_Form23_MyfilE.Name = "button_Form23_MyfilE";
            this.button_Form23_MyfilE.Size = new System.Drawing.Size(100, 40);
            this.button_Form23_MyfilE.TabIndex = 61;
            this.button_Form23_MyfilE.Text = "自社設定";
            this.button_Form23_MyfilE.Click += new System.EventHandler(this.button_Form23_MyfilE_Click);
            // 
            // button_Form44
            // 
            this.button_Form44.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Form44.BackColor = System.Drawing.Color.White;
            this.button_Form44.Location = new System.Drawing.Point(948, 248);
            this.button_Form44.Name = "button_Form44";
            this.button_Form44.Size = new System.Drawing.Size(100, 40);
            this.button_Form44.TabIndex = 62;
            this.button_Form44.Text = "商品設定";
            this.button_Form44.Click += new System.EventHandler(this.button_Form44_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button3.BackColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(1052, 248);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 40);
            this.button3.TabIndex = 63;
            this.button3.Text = "取引先別一覧";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button_Form88_Totalling
            // 
            this.button_Form88_Totalling.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Form88_Totalling.BackColor = System.Drawing.Color.White;
            this.button_Form88_Totalling.Location = new System.Drawing.Point(1156, 248);
            this.button_Form88_Totalling.Name = "button_Form88_Totalling";
            this.button_Form88_Totalling.Size = new System.Drawing.Size(96, 40);
            this.button_Form88_Totalling.TabIndex = 64;
            this.button_Form88_Totalling.Text = "年間集計";
            this.button_Form88_Totalling.Click += new System.EventHandler(this.button_Form88_Totalling_Click);
            // 
            // button_go_Maine
            // 
            this.button_go_Maine.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_go_Maine.BackColor = System.Drawing.Color.White;
            this.button_go_Maine.Location = new System.Drawing.Point(636, 294);
            this.button_go_Maine.Name = "button_go_Maine";
            this.button_go_Maine.Size = new System.Drawing.Size(100, 40);
            this.button_go_Maine.TabIndex = 65;
            this.button_go_Maine.Text = "メンテナンス";
            this.button_go_Maine.Click += new System.EventHandler(this.button_go_Maine_Click);
            // 
            // button_Backup_deletE
            // 
            this.button_Backup_deletE.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Backup_deletE.BackColor = System.Drawing.Color.White;
            this.button_Backup_deletE.Location = new System.Drawing.Point(740, 294);
            this.button_Backup_deletE.Name = "button_Backup_deletE";
            this.button_Backup_deletE.Size = new System.Drawing.Size(100, 40);
            this.button_Backup_deletE.TabIndex = 66;
            this.button_Backup_deletE.Text = "バックアップ削除";
            this.button_Backup_deletE.Click += new System.EventHandler(this.button_Backup_deletE_Click);
            // 
            // button_debug1
            // 
            this.button_debug1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_debug1.BackColor = System.Drawing.Color.White;
            this.button_debug1.Location = new System.Drawing.Point(844, 294);
            this.button_debug1.Name = "button_debug1";
            this.button_debug1.Size = new System.Drawing.Size(60, 40);
            this.button_debug1.TabIndex = 67;
            this.button_debug1.Text = "debug";
            this.button_debug1.Click += new System.EventHandler(this.button_debug1_Click);
            // 
            // button7_debug
            // 
            this.button7_debug.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button7_debug.BackColor = System.Drawing.Color.White;
            this.button7_debug.Location = new System.Drawing.Point(908, 294);
            this.button7_debug.Name = "button7_debug";
            this.button7_debug.Size = new System.Drawing.Size(60, 40);
            this.button7_debug.TabIndex = 68;
            this.button7_debug.Text = "debug2";
            this.button7_debug.Click += new System.EventHandler(this.button7_debug_Click);
            // 
            // label_debug_msg0
            // 
            this.label_debug_msg0.AutoSize = true;
            this.label_debug_msg0.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_debug_msg0.Location = new System.Drawing.Point(972, 306);
            this.label_debug_msg0.Name = "label_debug_msg0";
            this.label_debug_msg0.TabIndex = 69;
            this.label_debug_msg0.Text = "";
            // 
            // button_line_SYOUKEI
            // 
            this.button_line_SYOUKEI.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_line_SYOUKEI.BackColor = System.Drawing.Color.White;
            this.button_line_SYOUKEI.Location = new System.Drawing.Point(8, 368);
            this.button_line_SYOUKEI.Name = "button_line_SYOUKEI";
            this.button_line_SYOUKEI.Size = new System.Drawing.Size(80, 32);
            this.button_line_SYOUKEI.TabIndex = 70;
            this.button_line_SYOUKEI.Text = "小計";
            this.button_line_SYOUKEI.Click += new System.EventHandler(this.button_line_SYOUKEI_Click);
            // 
            // button_line_syouhizei1
            // 
            this.button_line_syouhizei1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_line_syouhizei1.BackColor = System.Drawing.Color.White;
            this.button_line_syouhizei1.Location = new System.Drawing.Point(92, 368);
            this.button_line_syouhizei1.Name = "button_line_syouhizei1";
            this.button_line_syouhizei1.Size = new System.Drawing.Size(80, 32);
            this.button_line_syouhizei1.TabIndex = 71;
            this.button_line_syouhizei1.Text = "消費税1";
            this.button_line_syouhizei1.Click += new System.EventHandler(this.button_line_syouhizei1_Click);
            // 
            // button_line_syouhizei2
            // 
            this.button_line_syouhizei2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_line_syouhizei2.BackColor = System.Drawing.Color.White;
            this.button_line_syouhizei2.Location = new System.Drawing.Point(176, 368);
            this.button_line_syouhizei2.Name = "button_line_syouhizei2";
            this.button_line_syouhizei2.Size = new System.Drawing.Size(80, 32);
            this.button_line_syouhizei2.TabIndex = 72;
            this.button_line_syouhizei2.Text = "消費税2";
            this.button_line_syouhizei2.Click += new System.EventHandler(this.button_line_syouhizei2_Click);
            // 
            // button_line_GOUKEI
            // 
            this.button_line_GOUKEI.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_line_GOUKEI.BackColor = System.Drawing.Color.White;
            this.button_line_GOUKEI.Location = new System.Drawing.Point(260, 368);
            this.button_line_GOUKEI.Name = "button_line_GOUKEI";
            this.button_line_GOUKEI.Size = new System.Drawing.Size(80, 32);
            this.button_line_GOUKEI.TabIndex = 73;
            this.button_line_GOUKEI.Text = "合計";
            this.button_line_GOUKEI.Click += new System.EventHandler(this.button_line_GOUKEI_Click);
            // 
            // button_line_RESET
            // 
            this.button_line_RESET.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_line_RESET.BackColor = System.Drawing.Color.White;
            this.button_line_RESET.Location = new System.Drawing.Point(344, 368);
            this.button_line_RESET.Name = "button_line_RESET";
            this.button_line_RESET.Size = new System.Drawing.Size(80, 32);
            this.button_line_RESET.TabIndex = 74;
            this.button_line_RESET.Text = "行リセット";
            this.button_line_RESET.Click += new System.EventHandler(this.button_line_RESET_Click);
            // 
            // button_line_WARIBIKI
            // 
            this.button_line_WARIBIKI.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_line_WARIBIKI.BackColor = System.Drawing.Color.White;
            this.button_line_WARIBIKI.Location = new System.Drawing.Point(428, 368);
            this.button_line_WARIBIKI.Name = "button_line_WARIBIKI";
            this.button_line_WARIBIKI.Size = new System.Drawing.Size(80, 32);
            this.button_line_WARIBIKI.TabIndex = 75;
            this.button_line_WARIBIKI.Text = "値引";
            this.button_line_WARIBIKI.Click += new System.EventHandler(this.button_line_WARIBIKI_Click);
            // 
            // textBox_NEBIKI
            // 
            this.textBox_NEBIKI.ReadOnly = true;
            this.textBox_NEBIKI.ForeColor = System.Drawing.Color.Red;
            this.textBox_NEBIKI.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_NEBIKI.Location = new System.Drawing.Point(512, 372);
            this.textBox_NEBIKI.Name = "textBox_NEBIKI";
            this.textBox_NEBIKI.Size = new System.Drawing.Size(100, 24);
            this.textBox_NEBIKI.TabIndex = 76;
            // 
            // button_Comment
            // 
            this.button_Comment.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Comment.BackColor = System.Drawing.Color.White;
            this.button_Comment.Location = new System.Drawing.Point(620, 368);
            this.button_Comment.Name = "button_Comment";
            this.button_Comment.Size = new System.Drawing.Size(80, 32);
            this.button_Comment.TabIndex = 77;
            this.button_Comment.Text = "コメント";
            this.button_Comment.Click += new System.EventHandler(this.button_Comment_Click);
            // 
            // textBox_Comment
            // 
            this.textBox_Comment.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Comment.Location = new System.Drawing.Point(704, 372);
            this.textBox_Comment.Name = "textBox_Comment";
            this.textBox_Comment.Size = new System.Drawing.Size(300, 24);
            this.textBox_Comment.TabIndex = 78;
            // 
            // button_ALL_RESET
            // 
            this.button_ALL_RESET.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ALL_RESET.BackColor = System.Drawing.Color.White;
            this.button_ALL_RESET.Location = new System.Drawing.Point(1010, 368);
            this.button_ALL_RESET.Name = "button_ALL_RESET";
            this.button_ALL_RESET.Size = new System.Drawing.Size(100, 32);
            this.button_ALL_RESET.TabIndex = 79;
            this.button_ALL_RESET.Text = "全行クリア";
            this.button_ALL_RESET.Click += new System.EventHandler(this.button_ALL_RESET_Click);
            // 
            // button_Re_goukei
            // 
            this.button_Re_goukei.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Re_goukei.BackColor = System.Drawing.Color.White;
            this.button_Re_goukei.Location = new System.Drawing.Point(1114, 368);
            this.button_Re_goukei.Name = "button_Re_goukei";
            this.button_Re_goukei.Size = new System.Drawing.Size(90, 32);
            this.button_Re_goukei.TabIndex = 80;
            this.button_Re_goukei.Text = "再計算";
            this.button_Re_goukei.Click += new System.EventHandler(this.button_Re_goukei_Click);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "SEQ";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "商品名";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "数量";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "単位";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "単価";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "金額";
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Para";
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7});
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Location = new System.Drawing.Point(8, 408);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(616, 400);
            this.dataGridView1.TabIndex = 81;
            this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            this.dataGridView1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellLeave);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // Column8
            // 
            this.Column8.HeaderText = "SEQ";
            this.Column8.Name = "Column8";
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "商品名";
            this.Column9.Name = "Column9";
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "数量";
            this.Column10.Name = "Column10";
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "単位";
            this.Column11.Name = "Column11";
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "単価";
            this.Column12.Name = "Column12";
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "金額";
            this.Column13.Name = "Column13";
            this.Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "Para";
            this.Column14.Name = "Column14";
            this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridView2
            // 
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14});
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Location = new System.Drawing.Point(636, 408);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(616, 400);
            this.dataGridView2.TabIndex = 82;
            this.dataGridView2.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView2_CurrentCellDirtyStateChanged);
            this.dataGridView2.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellLeave);
            this.dataGridView2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellEnter);
            this.dataGridView2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseClick);
            this.dataGridView2.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseDown);
            this.dataGridView2.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView2_EditingControlShowing);
            this.dataGridView2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellValueChanged);
            this.dataGridView2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView2_Scroll);
            // 
            // listBox_LOG
            // 
            this.listBox_LOG.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listBox_LOG.FormattingEnabled = true;
            this.listBox_LOG.ItemHeight = 12;
            this.listBox_LOG.Location = new System.Drawing.Point(8, 814);
            this.listBox_LOG.Name = "listBox_LOG";
            this.listBox_LOG.Size = new System.Drawing.Size(616, 40);
            this.listBox_LOG.TabIndex = 83;
            // 
            // label_Goukei
            // 
            this.label_Goukei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Goukei.AutoSize = true;
            this.label_Goukei.Location = new System.Drawing.Point(880, 820);
            this.label_Goukei.Name = "label_Goukei";
            this.label_Goukei.TabIndex = 84;
            this.label_Goukei.Text = "合計";
            // 
            // textBox_Goukei
            // 
            this.textBox_Goukei.ReadOnly = true;
            this.textBox_Goukei.TabStop = false;
            this.textBox_Goukei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_Goukei.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Goukei.Location = new System.Drawing.Point(930, 814);
            this.textBox_Goukei.Name = "textBox_Goukei";
            this.textBox_Goukei.Size = new System.Drawing.Size(220, 30);
            this.textBox_Goukei.TabIndex = 85;
            // 
            // textBox_Focus
            // 
            this.textBox_Focus.TabStop = false;
            this.textBox_Focus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Focus.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Focus.Location = new System.Drawing.Point(1244, 836);
            this.textBox_Focus.Name = "textBox_Focus";
            this.textBox_Focus.Size = new System.Drawing.Size(8, 19);
            this.textBox_Focus.TabIndex = 86;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1260, 860);
            this.Controls.Add(this.textBox_Focus);
            this.Controls.Add(this.textBox_Goukei);
            this.Controls.Add(this.label_Goukei);
            this.Controls.Add(this.listBox_LOG);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button_Re_goukei);
            this.Controls.Add(this.button_ALL_RESET);
            this.Controls.Add(this.textBox_Comment);
            this.Controls.Add(this.button_Comment);
            this.Controls.Add(this.textBox_NEBIKI);
            this.Controls.Add(this.button_line_WARIBIKI);
            this.Controls.Add(this.button_line_RESET);
            this.Controls.Add(this.button_line_GOUKEI);
            this.Controls.Add(this.button_line_syouhizei2);
            this.Controls.Add(this.button_line_syouhizei1);
            this.Controls.Add(this.button_line_SYOUKEI);
            this.Controls.Add(this.label_debug_msg0);
            this.Controls.Add(this.button7_debug);
            this.Controls.Add(this.button_debug1);
            this.Controls.Add(this.button_Backup_deletE);
            this.Controls.Add(this.button_go_Maine);
            this.Controls.Add(this.button_Form88_Totalling);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button_Form44);
            this.Controls.Add(this.button_Form23_MyfilE);
            this.Controls.Add(this.button_yobi_1);
            this.Controls.Add(this.button_Form_MSG4_BOX);
            this.Controls.Add(this.textBox_MSG4);
            this.Controls.Add(this.label_MSG4);
            this.Controls.Add(this.textBox_MSG3);
            this.Controls.Add(this.label_MSG3);
            this.Controls.Add(this.textBox_MSG2);
            this.Controls.Add(this.label_MSG2);
            this.Controls.Add(this.textBox_MSG1);
            this.Controls.Add(this.label_MSG1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label_USER6);
            this.Controls.Add(this.label_USERMAILADDR5);
            this.Controls.Add(this.textBox_USER6);
            this.Controls.Add(this.textBox_USERMAILADDR5);
            this.Controls.Add(this.textBox_USER4);
            this.Controls.Add(this.textBox_USER3);
            this.Controls.Add(this.textBox_USER2);
            this.Controls.Add(this.textBox_USER1);
            this.Controls.Add(this.textBox_USER_code);
            this.Controls.Add(this.label_USER);
            this.Controls.Add(this.button_R_Print);
            this.Controls.Add(this.textBox_Ryousyuubi);
            this.Controls.Add(this.label_Ryousyuubi);
            this.Controls.Add(this.button_S_Print);
            this.Controls.Add(this.textBox_Seikyuubi);
            this.Controls.Add(this.label_Seikyuubi);
            this.Controls.Add(this.button_N_Print);
            this.Controls.Add(this.textBox_Nouhinbi);
            this.Controls.Add(this.label_Nouhinbi);
            this.Controls.Add(this.button_U_Print);
            this.Controls.Add(this.textBox_Ukebi);
            this.Controls.Add(this.label_Ukebi);
            this.Controls.Add(this.button_M_Print);
            this.Controls.Add(this.textBox_Mitsumoribi);
            this.Controls.Add(this.label_Mitsumoribi);
            this.Controls.Add(this.textBox_No_code);
            this.Controls.Add(this.label_No);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button_M_Mail);
            this.Controls.Add(this.button_SAKUJYO);
            this.Controls.Add(this.button_SAKUSEI);
            this.Controls.Add(this.button_Kensaku);
            this.Controls.Add(this.button_SINKI);
            this.Controls.Add(this.button_Ryousyuusyo);
            this.Controls.Add(this.button_Seikyuusyo);
            this.Controls.Add(this.button_Nouhinsyo);
            this.Controls.Add(this.button_Ukesyo);
            this.Controls.Add(this.button_Mitsumorisyo);
            this.Controls.Add(this.textBox5);
            this.Name = "Form1";
            this.Text = "RenvoVel";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Button button_Mitsumorisyo;
        private System.Windows.Forms.Button button_Ukesyo;
        private System.Windows.Forms.Button button_Nouhinsyo;
        private System.Windows.Forms.Button button_Seikyuusyo;
        private System.Windows.Forms.Button button_Ryousyuusyo;
        private System.Windows.Forms.Button button_SINKI;
        private System.Windows.Forms.Button button_Kensaku;
        private System.Windows.Forms.Button button_SAKUSEI;
        private System.Windows.Forms.Button button_SAKUJYO;
        private System.Windows.Forms.Button button_M_Mail;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label_No;
        private System.Windows.Forms.TextBox textBox_No_code;
        private System.Windows.Forms.Label label_Mitsumoribi;
        private System.Windows.Forms.TextBox textBox_Mitsumoribi;
        private System.Windows.Forms.Button button_M_Print;
        private System.Windows.Forms.Label label_Ukebi;
        private System.Windows.Forms.TextBox textBox_Ukebi;
        private System.Windows.Forms.Button button_U_Print;
        private System.Windows.Forms.Label label_Nouhinbi;
        private System.Windows.Forms.TextBox textBox_Nouhinbi;
        private System.Windows.Forms.Button button_N_Print;
        private System.Windows.Forms.Label label_Seikyuubi;
        private System.Windows.Forms.TextBox textBox_Seikyuubi;
        private System.Windows.Forms.Button button_S_Print;
        private System.Windows.Forms.Label label_Ryousyuubi;
        private System.Windows.Forms.TextBox textBox_Ryousyuubi;
        private System.Windows.Forms.Button button_R_Print;
        private System.Windows.Forms.Label label_USER;
        private System.Windows.Forms.TextBox textBox_USER_code;
        private System.Windows.Forms.TextBox textBox_USER1;
        private System.Windows.Forms.TextBox textBox_USER2;
        private System.Windows.Forms.TextBox textBox_USER3;
        private System.Windows.Forms.TextBox textBox_USER4;
        private System.Windows.Forms.TextBox textBox_USERMAILADDR5;
        private System.Windows.Forms.TextBox textBox_USER6;
        private System.Windows.Forms.Label label_USERMAILADDR5;
        private System.Windows.Forms.Label label_USER6;
        private System.Windows.Forms.Label label_MY;
        private System.Windows.Forms.TextBox textBox_MYcode;
        private System.Windows.Forms.TextBox textBox_MYNAME_1;
        private System.Windows.Forms.TextBox textBox_MYNAME_2;
        private System.Windows.Forms.TextBox textBox_MYNAME_3;
        private System.Windows.Forms.TextBox textBox_MYNAME_4;
        private System.Windows.Forms.TextBox textBox_MYNAME_5;
        private System.Windows.Forms.Label label_MYkouza2;
        private System.Windows.Forms.TextBox textBox_MYkouza2;
        private System.Windows.Forms.Label label_MYInvoice;
        private System.Windows.Forms.TextBox textBox_MYInvoice;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label_MSG1;
        private System.Windows.Forms.TextBox textBox_MSG1;
        private System.Windows.Forms.Label label_MSG2;
        private System.Windows.Forms.TextBox textBox_MSG2;
        private System.Windows.Forms.Label label_MSG3;
        private System.Windows.Forms.TextBox textBox_MSG3;
        private System.Windows.Forms.Label label_MSG4;
        private System.Windows.Forms.TextBox textBox_MSG4;
        private System.Windows.Forms.Button button_Form_MSG4_BOX;
        private System.Windows.Forms.Button button_yobi_1;
        private System.Windows.Forms.Button button_Form23_MyfilE;
        private System.Windows.Forms.Button button_Form44;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button_Form88_Totalling;
        private System.Windows.Forms.Button button_go_Maine;
        private System.Windows.Forms.Button button_Backup_deletE;
        private System.Windows.Forms.Button button_debug1;
        private System.Windows.Forms.Button button7_debug;
        private System.Windows.Forms.Label label_debug_msg0;
        private System.Windows.Forms.Button button_line_SYOUKEI;
        private System.Windows.Forms.Button button_line_syouhizei1;
        private System.Windows.Forms.Button button_line_syouhizei2;
        private System.Windows.Forms.Button button_line_GOUKEI;
        private System.Windows.Forms.Button button_line_RESET;
        private System.Windows.Forms.Button button_line_WARIBIKI;
        private System.Windows.Forms.TextBox textBox_NEBIKI;
        private System.Windows.Forms.Button button_Comment;
        private System.Windows.Forms.TextBox textBox_Comment;
        private System.Windows.Forms.Button button_ALL_RESET;
        private System.Windows.Forms.Button button_Re_goukei;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.ListBox listBox_LOG;
        private System.Windows.Forms.Label label_Goukei;
        private System.Windows.Forms.TextBox textBox_Goukei;
        private System.Windows.Forms.TextBox textBox_Focus;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
    }
}
