namespace Invoice_controll_system
{
    partial class Form3_Rireki
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true、破棄しない場合は false です。</param>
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
            this.label_Mitsumori = new System.Windows.Forms.Label();
            this.textBox_Mitsumoridate = new System.Windows.Forms.TextBox();
            this.label_kara1 = new System.Windows.Forms.Label();
            this.textBox_Mitsumoridate1 = new System.Windows.Forms.TextBox();
            this.label_Nouhin = new System.Windows.Forms.Label();
            this.textBox_Nouhinsyodate = new System.Windows.Forms.TextBox();
            this.label_kara2 = new System.Windows.Forms.Label();
            this.textBox_Nouhinsyodate1 = new System.Windows.Forms.TextBox();
            this.button_Search = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button_Open = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Mitsumori
            // 
            this.label_Mitsumori.AutoSize = true;
            this.label_Mitsumori.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Mitsumori.Location = new System.Drawing.Point(12, 16);
            this.label_Mitsumori.Name = "label_Mitsumori";
            this.label_Mitsumori.TabIndex = 0;
            this.label_Mitsumori.Text = "見積日";
            // 
            // textBox_Mitsumoridate
            // 
            this.textBox_Mitsumoridate.ReadOnly = true;
            this.textBox_Mitsumoridate.BackColor = System.Drawing.Color.White;
            this.textBox_Mitsumoridate.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Mitsumoridate.Location = new System.Drawing.Point(80, 12);
            this.textBox_Mitsumoridate.Name = "textBox_Mitsumoridate";
            this.textBox_Mitsumoridate.Size = new System.Drawing.Size(140, 22);
            this.textBox_Mitsumoridate.TabIndex = 1;
            this.textBox_Mitsumoridate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Mitsumoridate_MouseDown);
            // 
            // label_kara1
            // 
            this.label_kara1.AutoSize = true;
            this.label_kara1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_kara1.Location = new System.Drawing.Point(226, 16);
            this.label_kara1.Name = "label_kara1";
            this.label_kara1.TabIndex = 2;
            this.label_kara1.Text = "～";
            // 
            // textBox_Mitsumoridate1
            // 
            this.textBox_Mitsumoridate1.ReadOnly = true;
            this.textBox_Mitsumoridate1.BackColor = System.Drawing.Color.White;
            this.textBox_Mitsumoridate1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Mitsumoridate1.Location = new System.Drawing.Point(250, 12);
            this.textBox_Mitsumoridate1.Name = "textBox_Mitsumoridate1";
            this.textBox_Mitsumoridate1.Size = new System.Drawing.Size(140, 22);
            this.textBox_Mitsumoridate1.TabIndex = 3;
            this.textBox_Mitsumoridate1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Mitsumoridate1_MouseDown);
            // 
            // label_Nouhin
            // 
            this.label_Nouhin.AutoSize = true;
            this.label_Nouhin.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Nouhin.Location = new System.Drawing.Point(12, 44);
            this.label_Nouhin.Name = "label_Nouhin";
            this.label_Nouhin.TabIndex = 4;
            this.label_Nouhin.Text = "納品日";
            // 
            // textBox_Nouhinsyodate
            // 
            this.textBox_Nouhinsyodate.ReadOnly = true;
            this.textBox_Nouhinsyodate.BackColor = System.Drawing.Color.White;
            this.textBox_Nouhinsyodate.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Nouhinsyodate.Location = new System.Drawing.Point(80, 40);
            this.textBox_Nouhinsyodate.Name = "textBox_Nouhinsyodate";
            this.textBox_Nouhinsyodate.Size = new System.Drawing.Size(140, 22);
            this.textBox_Nouhinsyodate.TabIndex = 5;
            this.textBox_Nouhinsyodate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Nouhinsyodate_MouseDown);
            // 
            // label_kara2
            // 
            this.label_kara2.AutoSize = true;
            this.label_kara2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_kara2.Location = new System.Drawing.Point(226, 44);
            this.label_kara2.Name = "label_kara2";
            this.label_kara2.TabIndex = 6;
            this.label_kara2.Text = "～";
            // 
            // textBox_Nouhinsyodate1
            // 
            this.textBox_Nouhinsyodate1.ReadOnly = true;
            this.textBox_Nouhinsyodate1.BackColor = System.Drawing.Color.White;
            this.textBox_Nouhinsyodate1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Nouhinsyodate1.Location = new System.Drawing.Point(250, 40);
            this.textBox_Nouhinsyodate1.Name = "textBox_Nouhinsyodate1";
            this.textBox_Nouhinsyodate1.Size = new System.Drawing.Size(140, 22);
            this.textBox_Nouhinsyodate1.TabIndex = 7;
            this.textBox_Nouhinsyodate1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Nouhinsyodate1_MouseDown);
            // 
            // button_Search
            // 
            this.button_Search.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Search.Location = new System.Drawing.Point(400, 10);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(100, 52);
            this.button_Search.TabIndex = 8;
            this.button_Search.Text = "検索";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // button_Clear
            // 
            this.button_Clear.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Clear.Location = new System.Drawing.Point(506, 10);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(100, 52);
            this.button_Clear.TabIndex = 9;
            this.button_Clear.Text = "クリア";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("MS Gothic", 10F);
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 13;
            this.listBox1.Location = new System.Drawing.Point(12, 72);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(700, 300);
            this.listBox1.TabIndex = 10;
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            // 
            // button_Open
            // 
            this.button_Open.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Open.Location = new System.Drawing.Point(12, 380);
            this.button_Open.Name = "button_Open";
            this.button_Open.Size = new System.Drawing.Size(120, 32);
            this.button_Open.TabIndex = 11;
            this.button_Open.Text = "開く";
            this.button_Open.UseVisualStyleBackColor = true;
            this.button_Open.Click += new System.EventHandler(this.button_Open_Click);
            // 
            // button_Close
            // 
            this.button_Close.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Close.Location = new System.Drawing.Point(592, 380);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(120, 32);
            this.button_Close.TabIndex = 12;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form3_Rireki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(724, 424);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Open);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.textBox_Nouhinsyodate1);
            this.Controls.Add(this.label_kara2);
            this.Controls.Add(this.textBox_Nouhinsyodate);
            this.Controls.Add(this.label_Nouhin);
            this.Controls.Add(this.textBox_Mitsumoridate1);
            this.Controls.Add(this.label_kara1);
            this.Controls.Add(this.textBox_Mitsumoridate);
            this.Controls.Add(this.label_Mitsumori);
            this.Name = "Form3_Rireki";
            this.Text = "伝票検索";
            this.Load += new System.EventHandler(this.Form3_Rireki_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Mitsumori;
        private System.Windows.Forms.TextBox textBox_Mitsumoridate;
        private System.Windows.Forms.Label label_kara1;
        private System.Windows.Forms.TextBox textBox_Mitsumoridate1;
        private System.Windows.Forms.Label label_Nouhin;
        private System.Windows.Forms.TextBox textBox_Nouhinsyodate;
        private System.Windows.Forms.Label label_kara2;
        private System.Windows.Forms.TextBox textBox_Nouhinsyodate1;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button button_Open;
        private System.Windows.Forms.Button button_Close;
    }
}
