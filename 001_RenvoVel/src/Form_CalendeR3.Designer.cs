namespace Invoice_controll_system
{
    partial class Form_CalendeR3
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
            this.button_Prev = new System.Windows.Forms.Button();
            this.label_YM = new System.Windows.Forms.Label();
            this.button_Next = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_Prev
            // 
            this.button_Prev.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Prev.Location = new System.Drawing.Point(12, 8);
            this.button_Prev.Name = "button_Prev";
            this.button_Prev.Size = new System.Drawing.Size(40, 28);
            this.button_Prev.TabIndex = 0;
            this.button_Prev.Text = "◀";
            this.button_Prev.UseVisualStyleBackColor = true;
            this.button_Prev.Click += new System.EventHandler(this.button_Prev_Click);
            // 
            // label_YM
            // 
            this.label_YM.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_YM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_YM.Location = new System.Drawing.Point(58, 8);
            this.label_YM.Name = "label_YM";
            this.label_YM.Size = new System.Drawing.Size(170, 28);
            this.label_YM.TabIndex = 1;
            this.label_YM.Text = "";
            // 
            // button_Next
            // 
            this.button_Next.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Next.Location = new System.Drawing.Point(234, 8);
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new System.Drawing.Size(40, 28);
            this.button_Next.TabIndex = 2;
            this.button_Next.Text = "▶";
            this.button_Next.UseVisualStyleBackColor = true;
            this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
            // 
            // button_Close
            // 
            this.button_Close.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Close.Location = new System.Drawing.Point(12, 286);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(262, 30);
            this.button_Close.TabIndex = 3;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_CalendeR3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ClientSize = new System.Drawing.Size(286, 326);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Next);
            this.Controls.Add(this.label_YM);
            this.Controls.Add(this.button_Prev);
            this.Name = "Form_CalendeR3";
            this.Text = "カレンダー";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Prev;
        private System.Windows.Forms.Label label_YM;
        private System.Windows.Forms.Button button_Next;
        private System.Windows.Forms.Button button_Close;
    }
}
