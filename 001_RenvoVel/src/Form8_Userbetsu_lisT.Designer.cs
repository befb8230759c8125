namespace Invoice_controll_system
{
    partial class Form8_Userbetsu_lisT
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
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_User = new System.Windows.Forms.Label();
            this.button_Prev = new System.Windows.Forms.Button();
            this.label_kikan = new System.Windows.Forms.Label();
            this.button_Next = new System.Windows.Forms.Button();
            this.label_count = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label_goukei0 = new System.Windows.Forms.Label();
            this.label_goukei1 = new System.Windows.Forms.Label();
            this.button_ListExcel_edit = new System.Windows.Forms.Button();
            this.button_ListExcel_print = new System.Windows.Forms.Button();
            this.button_Ikkatsu_edit = new System.Windows.Forms.Button();
            this.button_Ikkatsu_Print = new System.Windows.Forms.Button();
            this.button_Ikkatsu_Mail = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Column1
            // 
            this.Column1.HeaderText = "No";
            this.Column1.Name = "Column1";
            this.Column1.Width = 70;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "納品日";
            this.Column2.Name = "Column2";
            this.Column2.Width = 90;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "請求日";
            this.Column3.Name = "Column3";
            this.Column3.Width = 90;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "合計①";
            this.Column4.Name = "Column4";
            this.Column4.Width = 100;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "消費税①";
            this.Column5.Name = "Column5";
            this.Column5.Width = 90;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "合計②";
            this.Column6.Name = "Column6";
            this.Column6.Width = 100;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "消費税②";
            this.Column7.Name = "Column7";
            this.Column7.Width = 90;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "印刷";
            this.Column8.Name = "Column8";
            this.Column8.Width = 50;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "メール";
            this.Column9.Name = "Column9";
            this.Column9.Width = 50;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label_User
            // 
            this.label_User.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_User.AutoSize = true;
            this.label_User.Location = new System.Drawing.Point(12, 12);
            this.label_User.Name = "label_User";
            this.label_User.TabIndex = 0;
            this.label_User.Text = "";
            // 
            // button_Prev
            // 
            this.button_Prev.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Prev.Location = new System.Drawing.Point(12, 40);
            this.button_Prev.Name = "button_Prev";
            this.button_Prev.Size = new System.Drawing.Size(80, 28);
            this.button_Prev.TabIndex = 1;
            this.button_Prev.Text = "前月";
            this.button_Prev.UseVisualStyleBackColor = true;
            this.button_Prev.Click += new System.EventHandler(this.button_Prev_Click);
            // 
            // label_kikan
            // 
            this.label_kikan.AutoSize = true;
            this.label_kikan.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_kikan.Location = new System.Drawing.Point(100, 46);
            this.label_kikan.Name = "label_kikan";
            this.label_kikan.TabIndex = 2;
            this.label_kikan.Text = "";
            // 
            // button_Next
            // 
            this.button_Next.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Next.Location = new System.Drawing.Point(320, 40);
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new System.Drawing.Size(80, 28);
            this.button_Next.TabIndex = 3;
            this.button_Next.Text = "次月";
            this.button_Next.UseVisualStyleBackColor = true;
            this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
            // 
            // label_count
            // 
            this.label_count.AutoSize = true;
            this.label_count.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_count.Location = new System.Drawing.Point(420, 46);
            this.label_count.Name = "label_count";
            this.label_count.TabIndex = 4;
            this.label_count.Text = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9});
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new System.Drawing.Point(12, 76);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(760, 320);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // label_goukei0
            // 
            this.label_goukei0.AutoSize = true;
            this.label_goukei0.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_goukei0.Location = new System.Drawing.Point(12, 404);
            this.label_goukei0.Name = "label_goukei0";
            this.label_goukei0.TabIndex = 6;
            this.label_goukei0.Text = "";
            // 
            // label_goukei1
            // 
            this.label_goukei1.AutoSize = true;
            this.label_goukei1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_goukei1.Location = new System.Drawing.Point(12, 426);
            this.label_goukei1.Name = "label_goukei1";
            this.label_goukei1.TabIndex = 7;
            this.label_goukei1.Text = "";
            // 
            // button_ListExcel_edit
            // 
            this.button_ListExcel_edit.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ListExcel_edit.Location = new System.Drawing.Point(12, 452);
            this.button_ListExcel_edit.Name = "button_ListExcel_edit";
            this.button_ListExcel_edit.Size = new System.Drawing.Size(140, 36);
            this.button_ListExcel_edit.TabIndex = 8;
            this.button_ListExcel_edit.Text = "リストExcel";
            this.button_ListExcel_edit.UseVisualStyleBackColor = true;
            this.button_ListExcel_edit.Click += new System.EventHandler(this.button_ListExcel_edit_Click);
            // 
            // button_ListExcel_print
            // 
            this.button_ListExcel_print.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ListExcel_print.Location = new System.Drawing.Point(158, 452);
            this.button_ListExcel_print.Name = "button_ListExcel_print";
            this.button_ListExcel_print.Size = new System.Drawing.Size(140, 36);
            this.button_ListExcel_print.TabIndex = 9;
            this.button_ListExcel_print.Text = "リスト印刷";
            this.button_ListExcel_print.UseVisualStyleBackColor = true;
            this.button_ListExcel_print.Click += new System.EventHandler(this.button_ListExcel_print_Click);
            // 
            // button_Ikkatsu_edit
            // 
            this.button_Ikkatsu_edit.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Ikkatsu_edit.Location = new System.Drawing.Point(304, 452);
            this.button_Ikkatsu_edit.Name = "button_Ikkatsu_edit";
            this.button_Ikkatsu_edit.Size = new System.Drawing.Size(140, 36);
            this.button_Ikkatsu_edit.TabIndex = 10;
            this.button_Ikkatsu_edit.Text = "一括請求書Excel";
            this.button_Ikkatsu_edit.UseVisualStyleBackColor = true;
            this.button_Ikkatsu_edit.Click += new System.EventHandler(this.button_Ikkatsu_edit_Click);
            // 
            // button_Ikkatsu_Print
            // 
            this.button_Ikkatsu_Print.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Ikkatsu_Print.Location = new System.Drawing.Point(450, 452);
            this.button_Ikkatsu_Print.Name = "button_Ikkatsu_Print";
            this.button_Ikkatsu_Print.Size = new System.Drawing.Size(140, 36);
            this.button_Ikkatsu_Print.TabIndex = 11;
            this.button_Ikkatsu_Print.Text = "一括請求書印刷";
            this.button_Ikkatsu_Print.UseVisualStyleBackColor = true;
            this.button_Ikkatsu_Print.Click += new System.EventHandler(this.button_Ikkatsu_Print_Click);
            // 
            // button_Ikkatsu_Mail
            // 
            this.button_Ikkatsu_Mail.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Ikkatsu_Mail.Location = new System.Drawing.Point(596, 452);
            this.button_Ikkatsu_Mail.Name = "button_Ikkatsu_Mail";
            this.button_Ikkatsu_Mail.Size = new System.Drawing.Size(140, 36);
            this.button_Ikkatsu_Mail.TabIndex = 12;
            this.button_Ikkatsu_Mail.Text = "一括請求書メール";
            this.button_Ikkatsu_Mail.UseVisualStyleBackColor = true;
            this.button_Ikkatsu_Mail.Click += new System.EventHandler(this.button_Ikkatsu_Mail_Click);
            // 
            // button_Close
            // 
            this.button_Close.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Close.Location = new System.Drawing.Point(652, 8);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(120, 28);
            this.button_Close.TabIndex = 13;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form8_Userbetsu_lisT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(784, 500);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Ikkatsu_Mail);
            this.Controls.Add(this.button_Ikkatsu_Print);
            this.Controls.Add(this.button_Ikkatsu_edit);
            this.Controls.Add(this.button_ListExcel_print);
            this.Controls.Add(this.button_ListExcel_edit);
            this.Controls.Add(this.label_goukei1);
            this.Controls.Add(this.label_goukei0);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label_count);
            this.Controls.Add(this.button_Next);
            this.Controls.Add(this.label_kikan);
            this.Controls.Add(this.button_Prev);
            this.Controls.Add(this.label_User);
            this.Name = "Form8_Userbetsu_lisT";
            this.Text = "取引先別一覧";
            this.Load += new System.EventHandler(this.Form8_Userbetsu_lisT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.Label label_User;
        private System.Windows.Forms.Button button_Prev;
        private System.Windows.Forms.Label label_kikan;
        private System.Windows.Forms.Button button_Next;
        private System.Windows.Forms.Label label_count;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label_goukei0;
        private System.Windows.Forms.Label label_goukei1;
        private System.Windows.Forms.Button button_ListExcel_edit;
        private System.Windows.Forms.Button button_ListExcel_print;
        private System.Windows.Forms.Button button_Ikkatsu_edit;
        private System.Windows.Forms.Button button_Ikkatsu_Print;
        private System.Windows.Forms.Button button_Ikkatsu_Mail;
        private System.Windows.Forms.Button button_Close;
    }
}
