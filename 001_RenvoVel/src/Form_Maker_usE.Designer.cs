namespace Invoice_controll_system {
    partial class Form_Maker_usE {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button_reset_LIMITTIME = new System.Windows.Forms.Button();
            this.button_set_TODAY = new System.Windows.Forms.Button();
            this.button_set_YesterDAY = new System.Windows.Forms.Button();
            this.button_get_PW = new System.Windows.Forms.Button();
            this.label_PW = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox1.Location = new System.Drawing.Point(37, 37);
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new System.Drawing.Size(439, 23);
            this.textBox1.TabIndex = 0;
            this.textBox1.UseSystemPasswordChar = true;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(344, 396);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(132, 42);
            this.button1.TabIndex = 1;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_reset_LIMITTIME
            // 
            this.button_reset_LIMITTIME.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_reset_LIMITTIME.Location = new System.Drawing.Point(37, 94);
            this.button_reset_LIMITTIME.Name = "button_reset_LIMITTIME";
            this.button_reset_LIMITTIME.Size = new System.Drawing.Size(439, 31);
            this.button_reset_LIMITTIME.TabIndex = 2;
            this.button_reset_LIMITTIME.Text = "Reset LIMITTIME";
            this.button_reset_LIMITTIME.UseVisualStyleBackColor = true;
            this.button_reset_LIMITTIME.Click += new System.EventHandler(this.button_reset_LIMITTIME_Click);
            // 
            // button_set_TODAY
            // 
            this.button_set_TODAY.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_set_TODAY.Location = new System.Drawing.Point(37, 161);
            this.button_set_TODAY.Name = "button_set_TODAY";
            this.button_set_TODAY.Size = new System.Drawing.Size(439, 31);
            this.button_set_TODAY.TabIndex = 3;
            this.button_set_TODAY.Text = "Set TODAY";
            this.button_set_TODAY.UseVisualStyleBackColor = true;
            this.button_set_TODAY.Click += new System.EventHandler(this.button_set_TODAY_Click);
            // 
            // button_set_YesterDAY
            // 
            this.button_set_YesterDAY.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_set_YesterDAY.Location = new System.Drawing.Point(37, 222);
            this.button_set_YesterDAY.Name = "button_set_YesterDAY";
            this.button_set_YesterDAY.Size = new System.Drawing.Size(439, 31);
            this.button_set_YesterDAY.TabIndex = 4;
            this.button_set_YesterDAY.Text = "Set YesterDAY";
            this.button_set_YesterDAY.UseVisualStyleBackColor = true;
            this.button_set_YesterDAY.Click += new System.EventHandler(this.button_set_YesterDAY_Click);
            // 
            // button_get_PW
            // 
            this.button_get_PW.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_get_PW.Location = new System.Drawing.Point(37, 293);
            this.button_get_PW.Name = "button_get_PW";
            this.button_get_PW.Size = new System.Drawing.Size(272, 31);
            this.button_get_PW.TabIndex = 5;
            this.button_get_PW.Text = "get PW";
            this.button_get_PW.UseVisualStyleBackColor = true;
            this.button_get_PW.Click += new System.EventHandler(this.button_get_PW_Click);
            // 
            // label_PW
            // 
            this.label_PW.AutoSize = true;
            this.label_PW.Location = new System.Drawing.Point(337, 303);
            this.label_PW.Name = "label_PW";
            this.label_PW.Size = new System.Drawing.Size(0, 18);
            this.label_PW.TabIndex = 6;
            // 
            // Form_Maker_usE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 450);
            this.Controls.Add(this.label_PW);
            this.Controls.Add(this.button_get_PW);
            this.Controls.Add(this.button_set_YesterDAY);
            this.Controls.Add(this.button_set_TODAY);
            this.Controls.Add(this.button_reset_LIMITTIME);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Name = "Form_Maker_usE";
            this.Text = "Form_Maker_usE";
            this.Load += new System.EventHandler(this.Form_Maker_usE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_reset_LIMITTIME;
        private System.Windows.Forms.Button button_set_TODAY;
        private System.Windows.Forms.Button button_set_YesterDAY;
        private System.Windows.Forms.Button button_get_PW;
        private System.Windows.Forms.Label label_PW;
    }
}
