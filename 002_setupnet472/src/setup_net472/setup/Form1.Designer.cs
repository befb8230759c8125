namespace setup
{
    partial class Form1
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_OSsize = new System.Windows.Forms.Label();
            this.label_shortcut_result = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_CLOSE = new System.Windows.Forms.Button();
            this.label_Midashi = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label_timer_counter = new System.Windows.Forms.Label();
            this.label_urge_drive = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button_install_start = new System.Windows.Forms.Button();
            this.textBox_SUB_Folder = new System.Windows.Forms.TextBox();
            this.label_Sub_Folder = new System.Windows.Forms.Label();
            this.textBox_submsg = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_OSsize
            // 
            this.label_OSsize.AutoSize = true;
            this.label_OSsize.Location = new System.Drawing.Point(50, 247);
            this.label_OSsize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_OSsize.Name = "label_OSsize";
            this.label_OSsize.Size = new System.Drawing.Size(68, 12);
            this.label_OSsize.TabIndex = 0;
            this.label_OSsize.Text = "label_OSsize";
            // 
            // label_shortcut_result
            // 
            this.label_shortcut_result.AutoSize = true;
            this.label_shortcut_result.Location = new System.Drawing.Point(50, 323);
            this.label_shortcut_result.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_shortcut_result.Name = "label_shortcut_result";
            this.label_shortcut_result.Size = new System.Drawing.Size(108, 12);
            this.label_shortcut_result.TabIndex = 1;
            this.label_shortcut_result.Text = "label_shortcut_result";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Chartreuse;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button_CLOSE);
            this.panel1.Controls.Add(this.label_Midashi);
            this.panel1.Location = new System.Drawing.Point(7, 5);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(694, 41);
            this.panel1.TabIndex = 2;
            // 
            // button_CLOSE
            // 
            this.button_CLOSE.Location = new System.Drawing.Point(597, 3);
            this.button_CLOSE.Name = "button_CLOSE";
            this.button_CLOSE.Size = new System.Drawing.Size(84, 31);
            this.button_CLOSE.TabIndex = 9;
            this.button_CLOSE.Text = "CLOSE";
            this.button_CLOSE.UseVisualStyleBackColor = true;
            this.button_CLOSE.Click += new System.EventHandler(this.button_CLOSE_Click);
            // 
            // label_Midashi
            // 
            this.label_Midashi.AutoSize = true;
            this.label_Midashi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Midashi.Location = new System.Drawing.Point(52, 11);
            this.label_Midashi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Midashi.Name = "label_Midashi";
            this.label_Midashi.Size = new System.Drawing.Size(270, 16);
            this.label_Midashi.TabIndex = 0;
            this.label_Midashi.Text = "納品書・請求書管理システム　セットアップ";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label_timer_counter
            // 
            this.label_timer_counter.AutoSize = true;
            this.label_timer_counter.Location = new System.Drawing.Point(50, 285);
            this.label_timer_counter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_timer_counter.Name = "label_timer_counter";
            this.label_timer_counter.Size = new System.Drawing.Size(93, 12);
            this.label_timer_counter.TabIndex = 3;
            this.label_timer_counter.Text = "label_timecounter";
            // 
            // label_urge_drive
            // 
            this.label_urge_drive.AutoSize = true;
            this.label_urge_drive.Location = new System.Drawing.Point(50, 77);
            this.label_urge_drive.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_urge_drive.Name = "label_urge_drive";
            this.label_urge_drive.Size = new System.Drawing.Size(141, 12);
            this.label_urge_drive.TabIndex = 4;
            this.label_urge_drive.Text = "インストール先ドライブの指定";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(219, 77);
            this.listBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(98, 64);
            this.listBox1.TabIndex = 5;
            // 
            // button_install_start
            // 
            this.button_install_start.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.button_install_start.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_install_start.ForeColor = System.Drawing.Color.White;
            this.button_install_start.Location = new System.Drawing.Point(50, 160);
            this.button_install_start.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_install_start.Name = "button_install_start";
            this.button_install_start.Size = new System.Drawing.Size(305, 54);
            this.button_install_start.TabIndex = 6;
            this.button_install_start.Text = "セットアップ開始ボタン";
            this.button_install_start.UseVisualStyleBackColor = false;
            this.button_install_start.Click += new System.EventHandler(this.button_install_start_Click);
            // 
            // textBox_SUB_Folder
            // 
            this.textBox_SUB_Folder.Location = new System.Drawing.Point(452, 80);
            this.textBox_SUB_Folder.Name = "textBox_SUB_Folder";
            this.textBox_SUB_Folder.Size = new System.Drawing.Size(108, 19);
            this.textBox_SUB_Folder.TabIndex = 7;
            this.textBox_SUB_Folder.TextChanged += new System.EventHandler(this.textBox_SUB_Folder_TextChanged);
            // 
            // label_Sub_Folder
            // 
            this.label_Sub_Folder.AutoSize = true;
            this.label_Sub_Folder.Location = new System.Drawing.Point(385, 84);
            this.label_Sub_Folder.Name = "label_Sub_Folder";
            this.label_Sub_Folder.Size = new System.Drawing.Size(64, 12);
            this.label_Sub_Folder.TabIndex = 8;
            this.label_Sub_Folder.Text = "SUB Folder";
            // 
            // textBox_submsg
            // 
            this.textBox_submsg.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_submsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_submsg.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_submsg.Location = new System.Drawing.Point(392, 109);
            this.textBox_submsg.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_submsg.Multiline = true;
            this.textBox_submsg.Name = "textBox_submsg";
            this.textBox_submsg.Size = new System.Drawing.Size(217, 111);
            this.textBox_submsg.TabIndex = 9;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 389);
            this.Controls.Add(this.textBox_submsg);
            this.Controls.Add(this.label_Sub_Folder);
            this.Controls.Add(this.textBox_SUB_Folder);
            this.Controls.Add(this.button_install_start);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label_urge_drive);
            this.Controls.Add(this.label_timer_counter);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_shortcut_result);
            this.Controls.Add(this.label_OSsize);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_OSsize;
        private System.Windows.Forms.Label label_shortcut_result;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_Midashi;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_timer_counter;
        private System.Windows.Forms.Label label_urge_drive;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button button_install_start;
        private System.Windows.Forms.TextBox textBox_SUB_Folder;
        private System.Windows.Forms.Label label_Sub_Folder;
        private System.Windows.Forms.Button button_CLOSE;
        private System.Windows.Forms.TextBox textBox_submsg;
    }
}
