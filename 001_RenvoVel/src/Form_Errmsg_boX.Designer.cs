namespace Invoice_controll_system
{
    partial class Form_Errmsg_boX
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
            this.label_head = new System.Windows.Forms.Label();
            this.label_msg = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_head
            // 
            this.label_head.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_head.Location = new System.Drawing.Point(12, 10);
            this.label_head.Name = "label_head";
            this.label_head.Size = new System.Drawing.Size(456, 24);
            this.label_head.TabIndex = 0;
            this.label_head.Text = "";
            // 
            // label_msg
            // 
            this.label_msg.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_msg.Location = new System.Drawing.Point(12, 40);
            this.label_msg.Name = "label_msg";
            this.label_msg.Size = new System.Drawing.Size(456, 110);
            this.label_msg.TabIndex = 1;
            this.label_msg.Text = "";
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_OK.Location = new System.Drawing.Point(184, 156);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(112, 32);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // Form_Errmsg_boX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.TopMost = true;
            this.ClientSize = new System.Drawing.Size(480, 200);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_msg);
            this.Controls.Add(this.label_head);
            this.Name = "Form_Errmsg_boX";
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_head;
        private System.Windows.Forms.Label label_msg;
        private System.Windows.Forms.Button button_OK;
    }
}
