namespace Invoice_controll_system
{
    partial class Form22_User_seT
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
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label_code = new System.Windows.Forms.Label();
            this.textBox_code = new System.Windows.Forms.TextBox();
            this.label_name1 = new System.Windows.Forms.Label();
            this.textBox_name1 = new System.Windows.Forms.TextBox();
            this.label_name2 = new System.Windows.Forms.Label();
            this.textBox_name2 = new System.Windows.Forms.TextBox();
            this.label_name3 = new System.Windows.Forms.Label();
            this.textBox_name3 = new System.Windows.Forms.TextBox();
            this.label_name4 = new System.Windows.Forms.Label();
            this.textBox_name4 = new System.Windows.Forms.TextBox();
            this.label_name5 = new System.Windows.Forms.Label();
            this.textBox_name5 = new System.Windows.Forms.TextBox();
            this.label_name6 = new System.Windows.Forms.Label();
            this.textBox_name6 = new System.Windows.Forms.TextBox();
            this.button_Select = new System.Windows.Forms.Button();
            this.button_New = new System.Windows.Forms.Button();
            this.button_Regist = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("MS Gothic", 10F);
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 13;
            this.listBox1.Location = new System.Drawing.Point(12, 12);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(620, 232);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            // 
            // label_code
            // 
            this.label_code.AutoSize = true;
            this.label_code.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_code.Location = new System.Drawing.Point(12, 258);
            this.label_code.Name = "label_code";
            this.label_code.TabIndex = 1;
            this.label_code.Text = "コード";
            // 
            // textBox_code
            // 
            this.textBox_code.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_code.Location = new System.Drawing.Point(84, 254);
            this.textBox_code.Name = "textBox_code";
            this.textBox_code.Size = new System.Drawing.Size(226, 22);
            this.textBox_code.TabIndex = 2;
            // 
            // label_name1
            // 
            this.label_name1.AutoSize = true;
            this.label_name1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_name1.Location = new System.Drawing.Point(322, 258);
            this.label_name1.Name = "label_name1";
            this.label_name1.TabIndex = 3;
            this.label_name1.Text = "宛名1";
            // 
            // textBox_name1
            // 
            this.textBox_name1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_name1.Location = new System.Drawing.Point(394, 254);
            this.textBox_name1.Name = "textBox_name1";
            this.textBox_name1.Size = new System.Drawing.Size(226, 22);
            this.textBox_name1.TabIndex = 4;
            // 
            // label_name2
            // 
            this.label_name2.AutoSize = true;
            this.label_name2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_name2.Location = new System.Drawing.Point(12, 286);
            this.label_name2.Name = "label_name2";
            this.label_name2.TabIndex = 5;
            this.label_name2.Text = "宛名2";
            // 
            // textBox_name2
            // 
            this.textBox_name2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_name2.Location = new System.Drawing.Point(84, 282);
            this.textBox_name2.Name = "textBox_name2";
            this.textBox_name2.Size = new System.Drawing.Size(226, 22);
            this.textBox_name2.TabIndex = 6;
            // 
            // label_name3
            // 
            this.label_name3.AutoSize = true;
            this.label_name3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_name3.Location = new System.Drawing.Point(322, 286);
            this.label_name3.Name = "label_name3";
            this.label_name3.TabIndex = 7;
            this.label_name3.Text = "住所1";
            // 
            // textBox_name3
            // 
            this.textBox_name3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_name3.Location = new System.Drawing.Point(394, 282);
            this.textBox_name3.Name = "textBox_name3";
            this.textBox_name3.Size = new System.Drawing.Size(226, 22);
            this.textBox_name3.TabIndex = 8;
            // 
            // label_name4
            // 
            this.label_name4.AutoSize = true;
            this.label_name4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_name4.Location = new System.Drawing.Point(12, 314);
            this.label_name4.Name = "label_name4";
            this.label_name4.TabIndex = 9;
            this.label_name4.Text = "住所2";
            // 
            // textBox_name4
            // 
            this.textBox_name4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_name4.Location = new System.Drawing.Point(84, 310);
            this.textBox_name4.Name = "textBox_name4";
            this.textBox_name4.Size = new System.Drawing.Size(226, 22);
            this.textBox_name4.TabIndex = 10;
            // 
            // label_name5
            // 
            this.label_name5.AutoSize = true;
            this.label_name5.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_name5.Location = new System.Drawing.Point(322, 314);
            this.label_name5.Name = "label_name5";
            this.label_name5.TabIndex = 11;
            this.label_name5.Text = "メール";
            // 
            // textBox_name5
            // 
            this.textBox_name5.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_name5.Location = new System.Drawing.Point(394, 310);
            this.textBox_name5.Name = "textBox_name5";
            this.textBox_name5.Size = new System.Drawing.Size(226, 22);
            this.textBox_name5.TabIndex = 12;
            // 
            // label_name6
            // 
            this.label_name6.AutoSize = true;
            this.label_name6.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_name6.Location = new System.Drawing.Point(12, 342);
            this.label_name6.Name = "label_name6";
            this.label_name6.TabIndex = 13;
            this.label_name6.Text = "備考";
            // 
            // textBox_name6
            // 
            this.textBox_name6.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_name6.Location = new System.Drawing.Point(84, 338);
            this.textBox_name6.Name = "textBox_name6";
            this.textBox_name6.Size = new System.Drawing.Size(226, 22);
            this.textBox_name6.TabIndex = 14;
            // 
            // button_Select
            // 
            this.button_Select.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Select.Location = new System.Drawing.Point(12, 374);
            this.button_Select.Name = "button_Select";
            this.button_Select.Size = new System.Drawing.Size(110, 32);
            this.button_Select.TabIndex = 15;
            this.button_Select.Text = "選択";
            this.button_Select.UseVisualStyleBackColor = true;
            this.button_Select.Click += new System.EventHandler(this.button_Select_Click);
            // 
            // button_New
            // 
            this.button_New.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_New.Location = new System.Drawing.Point(130, 374);
            this.button_New.Name = "button_New";
            this.button_New.Size = new System.Drawing.Size(110, 32);
            this.button_New.TabIndex = 16;
            this.button_New.Text = "新規コード";
            this.button_New.UseVisualStyleBackColor = true;
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            // 
            // button_Regist
            // 
            this.button_Regist.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Regist.Location = new System.Drawing.Point(248, 374);
            this.button_Regist.Name = "button_Regist";
            this.button_Regist.Size = new System.Drawing.Size(110, 32);
            this.button_Regist.TabIndex = 17;
            this.button_Regist.Text = "登録";
            this.button_Regist.UseVisualStyleBackColor = true;
            this.button_Regist.Click += new System.EventHandler(this.button_Regist_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Delete.Location = new System.Drawing.Point(366, 374);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(110, 32);
            this.button_Delete.TabIndex = 18;
            this.button_Delete.Text = "削除";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_Close
            // 
            this.button_Close.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Close.Location = new System.Drawing.Point(484, 374);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(110, 32);
            this.button_Close.TabIndex = 19;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form22_User_seT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(644, 418);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.button_Regist);
            this.Controls.Add(this.button_New);
            this.Controls.Add(this.button_Select);
            this.Controls.Add(this.textBox_name6);
            this.Controls.Add(this.label_name6);
            this.Controls.Add(this.textBox_name5);
            this.Controls.Add(this.label_name5);
            this.Controls.Add(this.textBox_name4);
            this.Controls.Add(this.label_name4);
            this.Controls.Add(this.textBox_name3);
            this.Controls.Add(this.label_name3);
            this.Controls.Add(this.textBox_name2);
            this.Controls.Add(this.label_name2);
            this.Controls.Add(this.textBox_name1);
            this.Controls.Add(this.label_name1);
            this.Controls.Add(this.textBox_code);
            this.Controls.Add(this.label_code);
            this.Controls.Add(this.listBox1);
            this.Name = "Form22_User_seT";
            this.Text = "取引先設定";
            this.Load += new System.EventHandler(this.Form22_User_seT_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label_code;
        private System.Windows.Forms.TextBox textBox_code;
        private System.Windows.Forms.Label label_name1;
        private System.Windows.Forms.TextBox textBox_name1;
        private System.Windows.Forms.Label label_name2;
        private System.Windows.Forms.TextBox textBox_name2;
        private System.Windows.Forms.Label label_name3;
        private System.Windows.Forms.TextBox textBox_name3;
        private System.Windows.Forms.Label label_name4;
        private System.Windows.Forms.TextBox textBox_name4;
        private System.Windows.Forms.Label label_name5;
        private System.Windows.Forms.TextBox textBox_name5;
        private System.Windows.Forms.Label label_name6;
        private System.Windows.Forms.TextBox textBox_name6;
        private System.Windows.Forms.Button button_Select;
        private System.Windows.Forms.Button button_New;
        private System.Windows.Forms.Button button_Regist;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_Close;
    }
}
