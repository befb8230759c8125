namespace Invoice_controll_system
{
    partial class FormB_File_deletE
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_close = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_PRODUCTFILE = new System.Windows.Forms.CheckBox();
            this.checkBox_EXCEL = new System.Windows.Forms.CheckBox();
            this.checkBox_PDF = new System.Windows.Forms.CheckBox();
            this.checkBox_LOG = new System.Windows.Forms.CheckBox();
            this.textBox_Productfile_year = new System.Windows.Forms.TextBox();
            this.button_Productfile_left = new System.Windows.Forms.Button();
            this.button_Productfile_right = new System.Windows.Forms.Button();
            this.textBox_Excel = new System.Windows.Forms.TextBox();
            this.textBox_Pdf = new System.Windows.Forms.TextBox();
            this.textBox_Log = new System.Windows.Forms.TextBox();
            this.button_Excel_left = new System.Windows.Forms.Button();
            this.button_Excel_right = new System.Windows.Forms.Button();
            this.button_Pdf_left = new System.Windows.Forms.Button();
            this.button_Pdf_right = new System.Windows.Forms.Button();
            this.button_Log_left = new System.Windows.Forms.Button();
            this.button_Log_right = new System.Windows.Forms.Button();
            this.button_start = new System.Windows.Forms.Button();
            this.label_delete_msg = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.panel1.Controls.Add(this.button_close);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(7, 5);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 41);
            this.panel1.TabIndex = 0;
            // 
            // button_close
            // 
            this.button_close.Location = new System.Drawing.Point(612, 6);
            this.button_close.Margin = new System.Windows.Forms.Padding(2);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(76, 30);
            this.button_close.TabIndex = 1;
            this.button_close.Text = "閉じる";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(42, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "旧データの削除";
            // 
            // checkBox_PRODUCTFILE
            // 
            this.checkBox_PRODUCTFILE.AutoSize = true;
            this.checkBox_PRODUCTFILE.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_PRODUCTFILE.Location = new System.Drawing.Point(37, 87);
            this.checkBox_PRODUCTFILE.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_PRODUCTFILE.Name = "checkBox_PRODUCTFILE";
            this.checkBox_PRODUCTFILE.Size = new System.Drawing.Size(194, 20);
            this.checkBox_PRODUCTFILE.TabIndex = 1;
            this.checkBox_PRODUCTFILE.Text = "プロダクトファイル(DATA)";
            this.checkBox_PRODUCTFILE.UseVisualStyleBackColor = true;
            // 
            // checkBox_EXCEL
            // 
            this.checkBox_EXCEL.AutoSize = true;
            this.checkBox_EXCEL.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_EXCEL.Location = new System.Drawing.Point(37, 141);
            this.checkBox_EXCEL.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_EXCEL.Name = "checkBox_EXCEL";
            this.checkBox_EXCEL.Size = new System.Drawing.Size(194, 20);
            this.checkBox_EXCEL.TabIndex = 2;
            this.checkBox_EXCEL.Text = "エクセルファイル(EXCEL)";
            this.checkBox_EXCEL.UseVisualStyleBackColor = true;
            // 
            // checkBox_PDF
            // 
            this.checkBox_PDF.AutoSize = true;
            this.checkBox_PDF.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_PDF.Location = new System.Drawing.Point(37, 196);
            this.checkBox_PDF.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_PDF.Name = "checkBox_PDF";
            this.checkBox_PDF.Size = new System.Drawing.Size(152, 20);
            this.checkBox_PDF.TabIndex = 3;
            this.checkBox_PDF.Text = "PDFファイル(PDF)";
            this.checkBox_PDF.UseVisualStyleBackColor = true;
            // 
            // checkBox_LOG
            // 
            this.checkBox_LOG.AutoSize = true;
            this.checkBox_LOG.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_LOG.Location = new System.Drawing.Point(37, 251);
            this.checkBox_LOG.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_LOG.Name = "checkBox_LOG";
            this.checkBox_LOG.Size = new System.Drawing.Size(156, 20);
            this.checkBox_LOG.TabIndex = 4;
            this.checkBox_LOG.Text = "LOGファイル(LOG)";
            this.checkBox_LOG.UseVisualStyleBackColor = true;
            // 
            // textBox_Productfile_year
            // 
            this.textBox_Productfile_year.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Productfile_year.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Productfile_year.Location = new System.Drawing.Point(293, 87);
            this.textBox_Productfile_year.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Productfile_year.Name = "textBox_Productfile_year";
            this.textBox_Productfile_year.Size = new System.Drawing.Size(50, 23);
            this.textBox_Productfile_year.TabIndex = 5;
            this.textBox_Productfile_year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Productfile_year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Productfile_year_KeyPress);
            // 
            // button_Productfile_left
            // 
            this.button_Productfile_left.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Productfile_left.Location = new System.Drawing.Point(266, 86);
            this.button_Productfile_left.Margin = new System.Windows.Forms.Padding(2);
            this.button_Productfile_left.Name = "button_Productfile_left";
            this.button_Productfile_left.Size = new System.Drawing.Size(23, 22);
            this.button_Productfile_left.TabIndex = 6;
            this.button_Productfile_left.Text = "◀";
            this.button_Productfile_left.UseVisualStyleBackColor = true;
            this.button_Productfile_left.Click += new System.EventHandler(this.button_Productfile_left_Click);
            // 
            // button_Productfile_right
            // 
            this.button_Productfile_right.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Productfile_right.Location = new System.Drawing.Point(344, 86);
            this.button_Productfile_right.Margin = new System.Windows.Forms.Padding(2);
            this.button_Productfile_right.Name = "button_Productfile_right";
            this.button_Productfile_right.Size = new System.Drawing.Size(23, 22);
            this.button_Productfile_right.TabIndex = 7;
            this.button_Productfile_right.Text = "▶";
            this.button_Productfile_right.UseVisualStyleBackColor = true;
            this.button_Productfile_right.Click += new System.EventHandler(this.button_Productfile_right_Click);
            // 
            // textBox_Excel
            // 
            this.textBox_Excel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Excel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Excel.Location = new System.Drawing.Point(293, 141);
            this.textBox_Excel.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Excel.Name = "textBox_Excel";
            this.textBox_Excel.Size = new System.Drawing.Size(50, 23);
            this.textBox_Excel.TabIndex = 8;
            this.textBox_Excel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Excel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Excel_KeyPress);
            // 
            // textBox_Pdf
            // 
            this.textBox_Pdf.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Pdf.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Pdf.Location = new System.Drawing.Point(293, 196);
            this.textBox_Pdf.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Pdf.Name = "textBox_Pdf";
            this.textBox_Pdf.Size = new System.Drawing.Size(50, 23);
            this.textBox_Pdf.TabIndex = 9;
            this.textBox_Pdf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Pdf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Pdf_KeyPress);
            // 
            // textBox_Log
            // 
            this.textBox_Log.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Log.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Log.Location = new System.Drawing.Point(293, 251);
            this.textBox_Log.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Log.Name = "textBox_Log";
            this.textBox_Log.Size = new System.Drawing.Size(50, 23);
            this.textBox_Log.TabIndex = 10;
            this.textBox_Log.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Log.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Log_KeyPress);
            // 
            // button_Excel_left
            // 
            this.button_Excel_left.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Excel_left.Location = new System.Drawing.Point(266, 140);
            this.button_Excel_left.Margin = new System.Windows.Forms.Padding(2);
            this.button_Excel_left.Name = "button_Excel_left";
            this.button_Excel_left.Size = new System.Drawing.Size(23, 22);
            this.button_Excel_left.TabIndex = 11;
            this.button_Excel_left.Text = "◀";
            this.button_Excel_left.UseVisualStyleBackColor = true;
            this.button_Excel_left.Click += new System.EventHandler(this.button_Excel_left_Click);
            // 
            // button_Excel_right
            // 
            this.button_Excel_right.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Excel_right.Location = new System.Drawing.Point(344, 141);
            this.button_Excel_right.Margin = new System.Windows.Forms.Padding(2);
            this.button_Excel_right.Name = "button_Excel_right";
            this.button_Excel_right.Size = new System.Drawing.Size(23, 22);
            this.button_Excel_right.TabIndex = 12;
            this.button_Excel_right.Text = "▶";
            this.button_Excel_right.UseVisualStyleBackColor = true;
            this.button_Excel_right.Click += new System.EventHandler(this.button_Excel_right_Click);
            // 
            // button_Pdf_left
            // 
            this.button_Pdf_left.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Pdf_left.Location = new System.Drawing.Point(266, 195);
            this.button_Pdf_left.Margin = new System.Windows.Forms.Padding(2);
            this.button_Pdf_left.Name = "button_Pdf_left";
            this.button_Pdf_left.Size = new System.Drawing.Size(23, 22);
            this.button_Pdf_left.TabIndex = 13;
            this.button_Pdf_left.Text = "◀";
            this.button_Pdf_left.UseVisualStyleBackColor = true;
            this.button_Pdf_left.Click += new System.EventHandler(this.button_Pdf_left_Click);
            // 
            // button_Pdf_right
            // 
            this.button_Pdf_right.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Pdf_right.Location = new System.Drawing.Point(344, 196);
            this.button_Pdf_right.Margin = new System.Windows.Forms.Padding(2);
            this.button_Pdf_right.Name = "button_Pdf_right";
            this.button_Pdf_right.Size = new System.Drawing.Size(23, 22);
            this.button_Pdf_right.TabIndex = 14;
            this.button_Pdf_right.Text = "▶";
            this.button_Pdf_right.UseVisualStyleBackColor = true;
            this.button_Pdf_right.Click += new System.EventHandler(this.button_Pdf_right_Click);
            // 
            // button_Log_left
            // 
            this.button_Log_left.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Log_left.Location = new System.Drawing.Point(266, 250);
            this.button_Log_left.Margin = new System.Windows.Forms.Padding(2);
            this.button_Log_left.Name = "button_Log_left";
            this.button_Log_left.Size = new System.Drawing.Size(23, 22);
            this.button_Log_left.TabIndex = 15;
            this.button_Log_left.Text = "◀";
            this.button_Log_left.UseVisualStyleBackColor = true;
            this.button_Log_left.Click += new System.EventHandler(this.button_Log_left_Click);
            // 
            // button_Log_right
            // 
            this.button_Log_right.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Log_right.Location = new System.Drawing.Point(344, 251);
            this.button_Log_right.Margin = new System.Windows.Forms.Padding(2);
            this.button_Log_right.Name = "button_Log_right";
            this.button_Log_right.Size = new System.Drawing.Size(23, 22);
            this.button_Log_right.TabIndex = 16;
            this.button_Log_right.Text = "▶";
            this.button_Log_right.UseVisualStyleBackColor = true;
            this.button_Log_right.Click += new System.EventHandler(this.button_Log_right_Click);
            // 
            // button_start
            // 
            this.button_start.BackColor = System.Drawing.Color.White;
            this.button_start.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_start.Location = new System.Drawing.Point(37, 293);
            this.button_start.Margin = new System.Windows.Forms.Padding(2);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(189, 40);
            this.button_start.TabIndex = 17;
            this.button_start.Text = "ファイル削除の実行";
            this.button_start.UseVisualStyleBackColor = false;
            this.button_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // label_delete_msg
            // 
            this.label_delete_msg.AutoSize = true;
            this.label_delete_msg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_delete_msg.Location = new System.Drawing.Point(35, 369);
            this.label_delete_msg.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_delete_msg.Name = "label_delete_msg";
            this.label_delete_msg.Size = new System.Drawing.Size(52, 16);
            this.label_delete_msg.TabIndex = 18;
            this.label_delete_msg.Text = "label2";
            // 
            // FormB_File_deletE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 507);
            this.Controls.Add(this.label_delete_msg);
            this.Controls.Add(this.button_start);
            this.Controls.Add(this.button_Log_right);
            this.Controls.Add(this.button_Log_left);
            this.Controls.Add(this.button_Pdf_right);
            this.Controls.Add(this.button_Pdf_left);
            this.Controls.Add(this.button_Excel_right);
            this.Controls.Add(this.button_Excel_left);
            this.Controls.Add(this.textBox_Log);
            this.Controls.Add(this.textBox_Pdf);
            this.Controls.Add(this.textBox_Excel);
            this.Controls.Add(this.button_Productfile_right);
            this.Controls.Add(this.button_Productfile_left);
            this.Controls.Add(this.textBox_Productfile_year);
            this.Controls.Add(this.checkBox_LOG);
            this.Controls.Add(this.checkBox_PDF);
            this.Controls.Add(this.checkBox_EXCEL);
            this.Controls.Add(this.checkBox_PRODUCTFILE);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FormB_File_deletE";
            this.Text = "FormB_File_deletE";
            this.Load += new System.EventHandler(this.FormB_File_deletE_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_PRODUCTFILE;
        private System.Windows.Forms.CheckBox checkBox_EXCEL;
        private System.Windows.Forms.CheckBox checkBox_PDF;
        private System.Windows.Forms.CheckBox checkBox_LOG;
        private System.Windows.Forms.TextBox textBox_Productfile_year;
        private System.Windows.Forms.Button button_Productfile_left;
        private System.Windows.Forms.Button button_Productfile_right;
        private System.Windows.Forms.TextBox textBox_Excel;
        private System.Windows.Forms.TextBox textBox_Pdf;
        private System.Windows.Forms.TextBox textBox_Log;
        private System.Windows.Forms.Button button_Excel_left;
        private System.Windows.Forms.Button button_Excel_right;
        private System.Windows.Forms.Button button_Pdf_left;
        private System.Windows.Forms.Button button_Pdf_right;
        private System.Windows.Forms.Button button_Log_left;
        private System.Windows.Forms.Button button_Log_right;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Label label_delete_msg;
    }
}
