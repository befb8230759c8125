namespace Invoice_controll_system
{
    partial class Form_MaintenancE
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
            this.label_title = new System.Windows.Forms.Label();
            this.button_Maker_use = new System.Windows.Forms.Button();
            this.button_File_delete = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_title.AutoSize = true;
            this.label_title.Location = new System.Drawing.Point(12, 12);
            this.label_title.Name = "label_title";
            this.label_title.TabIndex = 0;
            this.label_title.Text = "メンテナンス";
            // 
            // button_Maker_use
            // 
            this.button_Maker_use.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Maker_use.Location = new System.Drawing.Point(12, 50);
            this.button_Maker_use.Name = "button_Maker_use";
            this.button_Maker_use.Size = new System.Drawing.Size(200, 40);
            this.button_Maker_use.TabIndex = 1;
            this.button_Maker_use.Text = "メーカー用";
            this.button_Maker_use.UseVisualStyleBackColor = true;
            this.button_Maker_use.Click += new System.EventHandler(this.button_Maker_use_Click);
            // 
            // button_File_delete
            // 
            this.button_File_delete.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_File_delete.Location = new System.Drawing.Point(220, 50);
            this.button_File_delete.Name = "button_File_delete";
            this.button_File_delete.Size = new System.Drawing.Size(200, 40);
            this.button_File_delete.TabIndex = 2;
            this.button_File_delete.Text = "旧データの削除";
            this.button_File_delete.UseVisualStyleBackColor = true;
            this.button_File_delete.Click += new System.EventHandler(this.button_File_delete_Click);
            // 
            // button_Close
            // 
            this.button_Close.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Close.Location = new System.Drawing.Point(428, 50);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(120, 40);
            this.button_Close.TabIndex = 3;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_MaintenancE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(560, 110);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_File_delete);
            this.Controls.Add(this.button_Maker_use);
            this.Controls.Add(this.label_title);
            this.Name = "Form_MaintenancE";
            this.Text = "メンテナンス";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Button button_Maker_use;
        private System.Windows.Forms.Button button_File_delete;
        private System.Windows.Forms.Button button_Close;
    }
}
