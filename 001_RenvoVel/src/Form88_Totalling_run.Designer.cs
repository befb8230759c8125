namespace Invoice_controll_system {
    partial class Form88_Totalling_run {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_midashi_1 = new System.Windows.Forms.Label();
            this.label_Midashi_0 = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.textBox_run_msg = new System.Windows.Forms.TextBox();
            this.button_Force_stop = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Blue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label_midashi_1);
            this.panel1.Controls.Add(this.label_Midashi_0);
            this.panel1.Controls.Add(this.button_Close);
            this.panel1.Location = new System.Drawing.Point(4, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(643, 45);
            this.panel1.TabIndex = 0;
            // 
            // label_midashi_1
            // 
            this.label_midashi_1.AutoSize = true;
            this.label_midashi_1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_midashi_1.ForeColor = System.Drawing.Color.White;
            this.label_midashi_1.Location = new System.Drawing.Point(283, 17);
            this.label_midashi_1.Name = "label_midashi_1";
            this.label_midashi_1.Size = new System.Drawing.Size(76, 16);
            this.label_midashi_1.TabIndex = 2;
            this.label_midashi_1.Text = "取引先別";
            // 
            // label_Midashi_0
            // 
            this.label_Midashi_0.AutoSize = true;
            this.label_Midashi_0.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Midashi_0.ForeColor = System.Drawing.Color.White;
            this.label_Midashi_0.Location = new System.Drawing.Point(20, 17);
            this.label_Midashi_0.Name = "label_Midashi_0";
            this.label_Midashi_0.Size = new System.Drawing.Size(76, 16);
            this.label_Midashi_0.TabIndex = 1;
            this.label_Midashi_0.Text = "年間集計";
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.White;
            this.button_Close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Close.Location = new System.Drawing.Point(550, 2);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(90, 39);
            this.button_Close.TabIndex = 0;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = false;
            // 
            // textBox_run_msg
            // 
            this.textBox_run_msg.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_run_msg.Location = new System.Drawing.Point(4, 81);
            this.textBox_run_msg.Name = "textBox_run_msg";
            this.textBox_run_msg.Size = new System.Drawing.Size(643, 22);
            this.textBox_run_msg.TabIndex = 1;
            this.textBox_run_msg.Text = "textBox_run_msg";
            this.textBox_run_msg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_Force_stop
            // 
            this.button_Force_stop.BackColor = System.Drawing.Color.White;
            this.button_Force_stop.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Force_stop.Location = new System.Drawing.Point(267, 140);
            this.button_Force_stop.Name = "button_Force_stop";
            this.button_Force_stop.Size = new System.Drawing.Size(152, 39);
            this.button_Force_stop.TabIndex = 2;
            this.button_Force_stop.Text = "強制停止";
            this.button_Force_stop.UseVisualStyleBackColor = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form88_Totalling_run
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 191);
            this.Controls.Add(this.button_Force_stop);
            this.Controls.Add(this.textBox_run_msg);
            this.Controls.Add(this.panel1);
            this.Name = "Form88_Totalling_run";
            this.Text = "Form88_Totalling_run";
            this.Load += new System.EventHandler(this.Form88_Totalling_run_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.TextBox textBox_run_msg;
        private System.Windows.Forms.Button button_Force_stop;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_midashi_1;
        private System.Windows.Forms.Label label_Midashi_0;
    }
}
