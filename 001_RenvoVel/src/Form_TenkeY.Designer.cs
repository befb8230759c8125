namespace Invoice_controll_system
{
    partial class Form_TenkeY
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
            this.textBox_disp = new System.Windows.Forms.TextBox();
            this.button_7 = new System.Windows.Forms.Button();
            this.button_8 = new System.Windows.Forms.Button();
            this.button_9 = new System.Windows.Forms.Button();
            this.button_4 = new System.Windows.Forms.Button();
            this.button_5 = new System.Windows.Forms.Button();
            this.button_6 = new System.Windows.Forms.Button();
            this.button_1 = new System.Windows.Forms.Button();
            this.button_2 = new System.Windows.Forms.Button();
            this.button_3 = new System.Windows.Forms.Button();
            this.button_0 = new System.Windows.Forms.Button();
            this.button_point = new System.Windows.Forms.Button();
            this.button_BS = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.button_Enter = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_disp
            // 
            this.textBox_disp.ReadOnly = true;
            this.textBox_disp.BackColor = System.Drawing.Color.White;
            this.textBox_disp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_disp.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_disp.Location = new System.Drawing.Point(12, 12);
            this.textBox_disp.Name = "textBox_disp";
            this.textBox_disp.Size = new System.Drawing.Size(216, 32);
            this.textBox_disp.TabIndex = 0;
            // 
            // button_7
            // 
            this.button_7.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_7.Location = new System.Drawing.Point(12, 52);
            this.button_7.Name = "button_7";
            this.button_7.Size = new System.Drawing.Size(68, 44);
            this.button_7.TabIndex = 1;
            this.button_7.Text = "7";
            this.button_7.UseVisualStyleBackColor = true;
            this.button_7.Click += new System.EventHandler(this.button_key_Click);
            // 
            // button_8
            // 
            this.button_8.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_8.Location = new System.Drawing.Point(86, 52);
            this.button_8.Name = "button_8";
            this.button_8.Size = new System.Drawing.Size(68, 44);
            this.button_8.TabIndex = 2;
            this.button_8.Text = "8";
            this.button_8.UseVisualStyleBackColor = true;
            this.button_8.Click += new System.EventHandler(this.button_key_Click);
            // 
            // button_9
            // 
            this.button_9.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_9.Location = new System.Drawing.Point(160, 52);
            this.button_9.Name = "button_9";
            this.button_9.Size = new System.Drawing.Size(68, 44);
            this.button_9.TabIndex = 3;
            this.button_9.Text = "9";
            this.button_9.UseVisualStyleBackColor = true;
            this.button_9.Click += new System.EventHandler(this.button_key_Click);
            // 
            // button_4
            // 
            this.button_4.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_4.Location = new System.Drawing.Point(12, 102);
            this.button_4.Name = "button_4";
            this.button_4.Size = new System.Drawing.Size(68, 44);
            this.button_4.TabIndex = 4;
            this.button_4.Text = "4";
            this.button_4.UseVisualStyleBackColor = true;
            this.button_4.Click += new System.EventHandler(this.button_key_Click);
            // 
            // button_5
            // 
            this.button_5.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_5.Location = new System.Drawing.Point(86, 102);
            this.button_5.Name = "button_5";
            this.button_5.Size = new System.Drawing.Size(68, 44);
            this.button_5.TabIndex = 5;
            this.button_5.Text = "5";
            this.button_5.UseVisualStyleBackColor = true;
            this.button_5.Click += new System.EventHandler(this.button_key_Click);
            // 
            // button_6
            // 
            this.button_6.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_6.Location = new System.Drawing.Point(160, 102);
            this.button_6.Name = "button_6";
            this.button_6.Size = new System.Drawing.Size(68, 44);
            this.button_6.TabIndex = 6;
            this.button_6.Text = "6";
            this.button_6.UseVisualStyleBackColor = true;
            this.button_6.Click += new System.EventHandler(this.button_key_Click);
            // 
            // button_1
            // 
            this.button_1.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_1.Location = new System.Drawing.Point(12, 152);
            this.button_1.Name = "button_1";
            this.button_1.Size = new System.Drawing.Size(68, 44);
            this.button_1.TabIndex = 7;
            this.button_1.Text = "1";
            this.button_1.UseVisualStyleBackColor = true;
            this.button_1.Click += new System.EventHandler(this.button_key_Click);
            // 
            // button_2
            // 
            this.button_2.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_2.Location = new System.Drawing.Point(86, 152);
            this.button_2.Name = "button_2";
            this.button_2.Size = new System.Drawing.Size(68, 44);
            this.button_2.TabIndex = 8;
            this.button_2.Text = "2";
            this.button_2.UseVisualStyleBackColor = true;
            this.button_2.Click += new System.EventHandler(this.button_key_Click);
            // 
            // button_3
            // 
            this.button_3.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_3.Location = new System.Drawing.Point(160, 152);
            this.button_3.Name = "button_3";
            this.button_3.Size = new System.Drawing.Size(68, 44);
            this.button_3.TabIndex = 9;
            this.button_3.Text = "3";
            this.button_3.UseVisualStyleBackColor = true;
            this.button_3.Click += new System.EventHandler(this.button_key_Click);
            // 
            // button_0
            // 
            this.button_0.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_0.Location = new System.Drawing.Point(12, 202);
            this.button_0.Name = "button_0";
            this.button_0.Size = new System.Drawing.Size(68, 44);
            this.button_0.TabIndex = 10;
            this.button_0.Text = "0";
            this.button_0.UseVisualStyleBackColor = true;
            this.button_0.Click += new System.EventHandler(this.button_key_Click);
            // 
            // button_point
            // 
            this.button_point.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_point.Location = new System.Drawing.Point(86, 202);
            this.button_point.Name = "button_point";
            this.button_point.Size = new System.Drawing.Size(68, 44);
            this.button_point.TabIndex = 11;
            this.button_point.Text = ".";
            this.button_point.UseVisualStyleBackColor = true;
            this.button_point.Click += new System.EventHandler(this.button_key_Click);
            // 
            // button_BS
            // 
            this.button_BS.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_BS.Location = new System.Drawing.Point(160, 202);
            this.button_BS.Name = "button_BS";
            this.button_BS.Size = new System.Drawing.Size(68, 44);
            this.button_BS.TabIndex = 12;
            this.button_BS.Text = "BS";
            this.button_BS.UseVisualStyleBackColor = true;
            this.button_BS.Click += new System.EventHandler(this.button_BS_Click);
            // 
            // button_Clear
            // 
            this.button_Clear.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Clear.Location = new System.Drawing.Point(12, 252);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(68, 44);
            this.button_Clear.TabIndex = 13;
            this.button_Clear.Text = "C";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // button_Enter
            // 
            this.button_Enter.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Enter.Location = new System.Drawing.Point(86, 252);
            this.button_Enter.Name = "button_Enter";
            this.button_Enter.Size = new System.Drawing.Size(142, 44);
            this.button_Enter.TabIndex = 14;
            this.button_Enter.Text = "決定";
            this.button_Enter.UseVisualStyleBackColor = true;
            this.button_Enter.Click += new System.EventHandler(this.button_Enter_Click);
            // 
            // button_Close
            // 
            this.button_Close.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Close.Location = new System.Drawing.Point(12, 302);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(216, 32);
            this.button_Close.TabIndex = 15;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_TenkeY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ClientSize = new System.Drawing.Size(240, 344);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Enter);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.button_BS);
            this.Controls.Add(this.button_point);
            this.Controls.Add(this.button_0);
            this.Controls.Add(this.button_3);
            this.Controls.Add(this.button_2);
            this.Controls.Add(this.button_1);
            this.Controls.Add(this.button_6);
            this.Controls.Add(this.button_5);
            this.Controls.Add(this.button_4);
            this.Controls.Add(this.button_9);
            this.Controls.Add(this.button_8);
            this.Controls.Add(this.button_7);
            this.Controls.Add(this.textBox_disp);
            this.Name = "Form_TenkeY";
            this.Text = "テンキー";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_disp;
        private System.Windows.Forms.Button button_7;
        private System.Windows.Forms.Button button_8;
        private System.Windows.Forms.Button button_9;
        private System.Windows.Forms.Button button_4;
        private System.Windows.Forms.Button button_5;
        private System.Windows.Forms.Button button_6;
        private System.Windows.Forms.Button button_1;
        private System.Windows.Forms.Button button_2;
        private System.Windows.Forms.Button button_3;
        private System.Windows.Forms.Button button_0;
        private System.Windows.Forms.Button button_point;
        private System.Windows.Forms.Button button_BS;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.Button button_Enter;
        private System.Windows.Forms.Button button_Close;
    }
}
