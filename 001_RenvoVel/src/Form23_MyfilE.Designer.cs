namespace Invoice_controll_system
{
    partial class Form23_MyfilE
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
            this.label_my1 = new System.Windows.Forms.Label();
            this.textBox_my1 = new System.Windows.Forms.TextBox();
            this.label_my2 = new System.Windows.Forms.Label();
            this.textBox_my2 = new System.Windows.Forms.TextBox();
            this.label_my3 = new System.Windows.Forms.Label();
            this.textBox_my3 = new System.Windows.Forms.TextBox();
            this.label_my4 = new System.Windows.Forms.Label();
            this.textBox_my4 = new System.Windows.Forms.TextBox();
            this.label_my5 = new System.Windows.Forms.Label();
            this.textBox_my5 = new System.Windows.Forms.TextBox();
            this.label_my6 = new System.Windows.Forms.Label();
            this.textBox_my6 = new System.Windows.Forms.TextBox();
            this.label_my7 = new System.Windows.Forms.Label();
            this.textBox_my7 = new System.Windows.Forms.TextBox();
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
            // label_my1
            // 
            this.label_my1.AutoSize = true;
            this.label_my1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_my1.Location = new System.Drawing.Point(322, 258);
            this.label_my1.Name = "label_my1";
            this.label_my1.TabIndex = 3;
            this.label_my1.Text = "会社名";
            // 
            // textBox_my1
            // 
            this.textBox_my1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_my1.Location = new System.Drawing.Point(394, 254);
            this.textBox_my1.Name = "textBox_my1";
            this.textBox_my1.Size = new System.Drawing.Size(226, 22);
            this.textBox_my1.TabIndex = 4;
            // 
            // label_my2
            // 
            this.label_my2.AutoSize = true;
            this.label_my2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_my2.Location = new System.Drawing.Point(12, 286);
            this.label_my2.Name = "label_my2";
            this.label_my2.TabIndex = 5;
            this.label_my2.Text = "氏名";
            // 
            // textBox_my2
            // 
            this.textBox_my2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_my2.Location = new System.Drawing.Point(84, 282);
            this.textBox_my2.Name = "textBox_my2";
            this.textBox_my2.Size = new System.Drawing.Size(226, 22);
            this.textBox_my2.TabIndex = 6;
            // 
            // label_my3
            // 
            this.label_my3.AutoSize = true;
            this.label_my3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_my3.Location = new System.Drawing.Point(322, 286);
            this.label_my3.Name = "label_my3";
            this.label_my3.TabIndex = 7;
            this.label_my3.Text = "住所";
            // 
            // textBox_my3
            // 
            this.textBox_my3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_my3.Location = new System.Drawing.Point(394, 282);
            this.textBox_my3.Name = "textBox_my3";
            this.textBox_my3.Size = new System.Drawing.Size(226, 22);
            this.textBox_my3.TabIndex = 8;
            // 
            // label_my4
            // 
            this.label_my4.AutoSize = true;
            this.label_my4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_my4.Location = new System.Drawing.Point(12, 314);
            this.label_my4.Name = "label_my4";
            this.label_my4.TabIndex = 9;
            this.label_my4.Text = "電話";
            // 
            // textBox_my4
            // 
            this.textBox_my4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_my4.Location = new System.Drawing.Point(84, 310);
            this.textBox_my4.Name = "textBox_my4";
            this.textBox_my4.Size = new System.Drawing.Size(226, 22);
            this.textBox_my4.TabIndex = 10;
            // 
            // label_my5
            // 
            this.label_my5.AutoSize = true;
            this.label_my5.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_my5.Location = new System.Drawing.Point(322, 314);
            this.label_my5.Name = "label_my5";
            this.label_my5.TabIndex = 11;
            this.label_my5.Text = "メール";
            // 
            // textBox_my5
            // 
            this.textBox_my5.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_my5.Location = new System.Drawing.Point(394, 310);
            this.textBox_my5.Name = "textBox_my5";
            this.textBox_my5.Size = new System.Drawing.Size(226, 22);
            this.textBox_my5.TabIndex = 12;
            // 
            // label_my6
            // 
            this.label_my6.AutoSize = true;
            this.label_my6.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_my6.Location = new System.Drawing.Point(12, 342);
            this.label_my6.Name = "label_my6";
            this.label_my6.TabIndex = 13;
            this.label_my6.Text = "振込先";
            // 
            // textBox_my6
            // 
            this.textBox_my6.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_my6.Location = new System.Drawing.Point(84, 338);
            this.textBox_my6.Name = "textBox_my6";
            this.textBox_my6.Size = new System.Drawing.Size(226, 22);
            this.textBox_my6.TabIndex = 14;
            // 
            // label_my7
            // 
            this.label_my7.AutoSize = true;
            this.label_my7.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_my7.Location = new System.Drawing.Point(322, 342);
            this.label_my7.Name = "label_my7";
            this.label_my7.TabIndex = 15;
            this.label_my7.Text = "登録番号";
            // 
            // textBox_my7
            // 
            this.textBox_my7.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_my7.Location = new System.Drawing.Point(394, 338);
            this.textBox_my7.Name = "textBox_my7";
            this.textBox_my7.Size = new System.Drawing.Size(226, 22);
            this.textBox_my7.TabIndex = 16;
            // 
            // button_Select
            // 
            this.button_Select.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Select.Location = new System.Drawing.Point(12, 374);
            this.button_Select.Name = "button_Select";
            this.button_Select.Size = new System.Drawing.Size(110, 32);
            this.button_Select.TabIndex = 17;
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
            this.button_New.TabIndex = 18;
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
            this.button_Regist.TabIndex = 19;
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
            this.button_Delete.TabIndex = 20;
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
            this.button_Close.TabIndex = 21;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form23_MyfilE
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
            this.Controls.Add(this.textBox_my7);
            this.Controls.Add(this.label_my7);
            this.Controls.Add(this.textBox_my6);
            this.Controls.Add(this.label_my6);
            this.Controls.Add(this.textBox_my5);
            this.Controls.Add(this.label_my5);
            this.Controls.Add(this.textBox_my4);
            this.Controls.Add(this.label_my4);
            this.Controls.Add(this.textBox_my3);
            this.Controls.Add(this.label_my3);
            this.Controls.Add(this.textBox_my2);
            this.Controls.Add(this.label_my2);
            this.Controls.Add(this.textBox_my1);
            this.Controls.Add(this.label_my1);
            this.Controls.Add(this.textBox_code);
            this.Controls.Add(this.label_code);
            this.Controls.Add(this.listBox1);
            this.Name = "Form23_MyfilE";
            this.Text = "自社設定";
            this.Load += new System.EventHandler(this.Form23_MyfilE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label_code;
        private System.Windows.Forms.TextBox textBox_code;
        private System.Windows.Forms.Label label_my1;
        private System.Windows.Forms.TextBox textBox_my1;
        private System.Windows.Forms.Label label_my2;
        private System.Windows.Forms.TextBox textBox_my2;
        private System.Windows.Forms.Label label_my3;
        private System.Windows.Forms.TextBox textBox_my3;
        private System.Windows.Forms.Label label_my4;
        private System.Windows.Forms.TextBox textBox_my4;
        private System.Windows.Forms.Label label_my5;
        private System.Windows.Forms.TextBox textBox_my5;
        private System.Windows.Forms.Label label_my6;
        private System.Windows.Forms.TextBox textBox_my6;
        private System.Windows.Forms.Label label_my7;
        private System.Windows.Forms.TextBox textBox_my7;
        private System.Windows.Forms.Button button_Select;
        private System.Windows.Forms.Button button_New;
        private System.Windows.Forms.Button button_Regist;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_Close;
    }
}
