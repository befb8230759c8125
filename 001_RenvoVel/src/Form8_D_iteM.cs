/*
 * Shows one history record's details as a read-only form. The constructor keeps the record and the
 * owning forms, then builds the controls. The Load event fills every label from the record. The
 * caller must supply a fully populated item before the form is shown. The close button is the
 * form's own way to dismiss it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ionic.Zip;

namespace Invoice_controll_system
{
    public class Form8_D_iteM : System.Windows.Forms.Form
	{
		private Form1 fm1;
		private Form8_Userbetsu_lisT fm8;
		private Class_Rirekifile_controlL.Rireki_iteM d_item;

		private System.Windows.Forms.Panel panel1;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button button_Close;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label_Mitsumoribi;
		private System.Windows.Forms.Label label_Mprint_c;
		private System.Windows.Forms.Label label_Mmail_c;
		private System.Windows.Forms.Label label_Nouhinbi;
		private System.Windows.Forms.Label label_Nprint_c;
		private System.Windows.Forms.Label label_Nmail_c;
		private System.Windows.Forms.Label label_Seikyuubi;
		private System.Windows.Forms.Label label_Sprint_c;
		private System.Windows.Forms.Label label_Smail_c;
		private System.Windows.Forms.Label label_Ryousyuubi;
		private System.Windows.Forms.Label label_Rprint_c;
		private System.Windows.Forms.Label label_Rmail_c;
		private System.Windows.Forms.Label label_goukei1;
		private System.Windows.Forms.Label label_syouhizei1;
		private System.Windows.Forms.Label label_goukei2;
		private System.Windows.Forms.Label label_syouhizei2;
		private System.Windows.Forms.Label label_Ikkatsuseikyuu;
		private System.Windows.Forms.Label label_Group;
		private System.Windows.Forms.Label label_IkPrint_c;
		private System.Windows.Forms.Label label_IkMail_c;

		/// <summary>
		/// Stores the references before InitializeComponent runs, so they are ready when the Load
		/// event reads them.
		/// </summary>
		public Form8_D_iteM(Form1 sfm1,Form8_Userbetsu_lisT sfm8,Class_Rirekifile_controlL.Rireki_iteM s_item)
		{
			fm1 = sfm1;
			fm8 = sfm8;
			d_item = s_item;

			InitializeComponent();
			// Hides the title-bar buttons, so the window relies on button_Close to shut.
			this.ControlBox = false;
		}

		/// <summary>
		/// Filling happens here rather than in the constructor, because Load fires only after every
		/// label has been created and the form is about to appear.
		/// </summary>
		private void Form8_D_iteM_Load(object sender, System.EventArgs e)
		{
			disp_d_item();
		}
		private void button_Close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Writes a Japanese caption plus the record's raw value into each label, with no
		/// formatting. A null value concatenates as an empty string.
		/// </summary>
		private void disp_d_item()
		{
			label1.Text = "伝票No.= " + d_item.No;
			label_Mitsumoribi.Text = "見積書　日付：" + d_item.Mitsumoribi;
			label_Mprint_c.Text = "印刷回数：" + d_item.Mprint_c;
			label_Mmail_c.Text = "メール回数：" + d_item.Mmail_c;
			label_Nouhinbi.Text = "納品書　日付：" + d_item.Nouhinbi;
			label_Nprint_c.Text = "印刷回数：" + d_item.Nprint_c;
			label_Nmail_c.Text = "メール回数：" + d_item.Nmail_c;
			label_Seikyuubi.Text = "請求書　日付：" + d_item.Seikyuubi;
			label_Sprint_c.Text = "印刷回数：" + d_item.Sprint_c;
			label_Smail_c.Text = "メール回数：" + d_item.Smail_c;
			label_Ryousyuubi.Text = "領収書　日付：" + d_item.Ryousyuubi;
			label_Rprint_c.Text = "印刷回数：" + d_item.Rprint_c;
			label_Rmail_c.Text = "メール回数：" + d_item.Rmail_c;

			string str;
			// Asks Form1 for the display text of the first tax-rate class. That text labels
			// Goukei0 and Syouhizei0, and the second class labels Goukei1 and Syouhizei1.
			string num_str = fm1.get_str_syouhizei(Form1.ZeiritsU.ZEIRITSU0);
			label_goukei1.Text =  "合計① ("+ num_str + ") ： " + d_item.Goukei0;
			label_syouhizei1.Text = "消費税額①：" + d_item.Syouhizei0; 
			num_str = fm1.get_str_syouhizei(Form1.ZeiritsU.ZEIRITSU1);
			label_goukei2.Text = "合計➁ (" + num_str + ") ： " +d_item.Goukei1;
			label_syouhizei2.Text = "消費税額➁：" + d_item.Syouhizei1;


			label_Ikkatsuseikyuu.Text = "一括請求書　日付：" + d_item.Ik_date;
			// The own-company code is Ik_my_p plus one, padded to three digits, so "4" becomes
			// "005". int.Parse throws if Ik_my_p is null or not numeric, which aborts the load.
			num_str = string.Format("{0:000}",int.Parse(d_item.Ik_my_p)+1);

			str = "Goup:  " + d_item.Ik_my_p + "  (自社コード：" + num_str + ")";
			label_Group.Text = str;
			label_IkPrint_c.Text = "印刷回数：" + d_item.Ik_print_c;
			label_IkMail_c.Text = "メール回数：" + d_item.Ik_mail_c;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call, where disposing is true, releases the designer
			// container.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.button_Close = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label_Mitsumoribi = new System.Windows.Forms.Label();
			this.label_Mprint_c = new System.Windows.Forms.Label();
			this.label_Mmail_c = new System.Windows.Forms.Label();
			this.label_Nouhinbi = new System.Windows.Forms.Label();
			this.label_Nprint_c = new System.Windows.Forms.Label();
			this.label_Nmail_c = new System.Windows.Forms.Label();
			this.label_Seikyuubi = new System.Windows.Forms.Label();
			this.label_Sprint_c = new System.Windows.Forms.Label();
			this.label_Smail_c = new System.Windows.Forms.Label();
			this.label_Ryousyuubi = new System.Windows.Forms.Label();
			this.label_Rprint_c = new System.Windows.Forms.Label();
			this.label_Rmail_c = new System.Windows.Forms.Label();
			this.label_goukei1 = new System.Windows.Forms.Label();
			this.label_syouhizei1 = new System.Windows.Forms.Label();
			this.label_goukei2 = new System.Windows.Forms.Label();
			this.label_syouhizei2 = new System.Windows.Forms.Label();
			this.label_Ikkatsuseikyuu = new System.Windows.Forms.Label();
			this.label_Group = new System.Windows.Forms.Label();
			this.label_IkPrint_c = new System.Windows.Forms.Label();
			this.label_IkMail_c = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Teal;
			this.panel1.Controls.Add(this.button_Close);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(7, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(768, 55);
			this.panel1.TabIndex = 0;
			// 
			// button_Close
			// 
			this.button_Close.Location = new System.Drawing.Point(652, 9);
			this.button_Close.Name = "button_Close";
			this.button_Close.Size = new System.Drawing.Size(108, 38);
			this.button_Close.TabIndex = 1;
			this.button_Close.Text = "閉じる";
			this.button_Close.UseVisualStyleBackColor = true;
			this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(29, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(111, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "伝票No.  ";
			// 
			// label_Mitsumoribi
			// 
			this.label_Mitsumoribi.AutoSize = true;
			this.label_Mitsumoribi.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Mitsumoribi.Location = new System.Drawing.Point(41, 114);
			this.label_Mitsumoribi.Name = "label_Mitsumoribi";
			this.label_Mitsumoribi.Size = new System.Drawing.Size(76, 22);
			this.label_Mitsumoribi.TabIndex = 1;
			this.label_Mitsumoribi.Text = "見積書";
			// 
			// label_Mprint_c
			// 
			this.label_Mprint_c.AutoSize = true;
			this.label_Mprint_c.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Mprint_c.Location = new System.Drawing.Point(323, 114);
			this.label_Mprint_c.Name = "label_Mprint_c";
			this.label_Mprint_c.Size = new System.Drawing.Size(98, 22);
			this.label_Mprint_c.TabIndex = 2;
			this.label_Mprint_c.Text = "印刷回数";
			// 
			// label_Mmail_c
			// 
			this.label_Mmail_c.AutoSize = true;
			this.label_Mmail_c.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Mmail_c.Location = new System.Drawing.Point(532, 114);
			this.label_Mmail_c.Name = "label_Mmail_c";
			this.label_Mmail_c.Size = new System.Drawing.Size(105, 22);
			this.label_Mmail_c.TabIndex = 3;
			this.label_Mmail_c.Text = "メール回数";
			// 
			// label_Nouhinbi
			// 
			this.label_Nouhinbi.AutoSize = true;
			this.label_Nouhinbi.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Nouhinbi.Location = new System.Drawing.Point(41, 174);
			this.label_Nouhinbi.Name = "label_Nouhinbi";
			this.label_Nouhinbi.Size = new System.Drawing.Size(76, 22);
			this.label_Nouhinbi.TabIndex = 4;
			this.label_Nouhinbi.Text = "納品書";
			// 
			// label_Nprint_c
			// 
			this.label_Nprint_c.AutoSize = true;
			this.label_Nprint_c.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Nprint_c.Location = new System.Drawing.Point(323, 174);
			this.label_Nprint_c.Name = "label_Nprint_c";
			this.label_Nprint_c.Size = new System.Drawing.Size(98, 22);
			this.label_Nprint_c.TabIndex = 5;
			this.label_Nprint_c.Text = "印刷回数";
			// 
			// label_Nmail_c
			// 
			this.label_Nmail_c.AutoSize = true;
			this.label_Nmail_c.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Nmail_c.Location = new System.Drawing.Point(532, 174);
			this.label_Nmail_c.Name = "label_Nmail_c";
			this.label_Nmail_c.Size = new System.Drawing.Size(105, 22);
			this.label_Nmail_c.TabIndex = 6;
			this.label_Nmail_c.Text = "メール回数";
			// 
			// label_Seikyuubi
			// 
			this.label_Seikyuubi.AutoSize = true;
			this.label_Seikyuubi.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Seikyuubi.Location = new System.Drawing.Point(41, 229);
			this.label_Seikyuubi.Name = "label_Seikyuubi";
			this.label_Seikyuubi.Size = new System.Drawing.Size(76, 22);
			this.label_Seikyuubi.TabIndex = 7;
			this.label_Seikyuubi.Text = "請求書";
			// 
			// label_Sprint_c
			// 
			this.label_Sprint_c.AutoSize = true;
			this.label_Sprint_c.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Sprint_c.Location = new System.Drawing.Point(323, 229);
			this.label_Sprint_c.Name = "label_Sprint_c";
			this.label_Sprint_c.Size = new System.Drawing.Size(98, 22);
			this.label_Sprint_c.TabIndex = 8;
			this.label_Sprint_c.Text = "印刷回数";
			// 
			// label_Smail_c
			// 
			this.label_Smail_c.AutoSize = true;
			this.label_Smail_c.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Smail_c.Location = new System.Drawing.Point(532, 229);
			this.label_Smail_c.Name = "label_Smail_c";
			this.label_Smail_c.Size = new System.Drawing.Size(105, 22);
			this.label_Smail_c.TabIndex = 9;
			this.label_Smail_c.Text = "メール回数";
			// 
			// label_Ryousyuubi
			// 
			this.label_Ryousyuubi.AutoSize = true;
			this.label_Ryousyuubi.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Ryousyuubi.Location = new System.Drawing.Point(41, 289);
			this.label_Ryousyuubi.Name = "label_Ryousyuubi";
			this.label_Ryousyuubi.Size = new System.Drawing.Size(76, 22);
			this.label_Ryousyuubi.TabIndex = 10;
			this.label_Ryousyuubi.Text = "領収書";
			// 
			// label_Rprint_c
			// 
			this.label_Rprint_c.AutoSize = true;
			this.label_Rprint_c.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Rprint_c.Location = new System.Drawing.Point(323, 289);
			this.label_Rprint_c.Name = "label_Rprint_c";
			this.label_Rprint_c.Size = new System.Drawing.Size(98, 22);
			this.label_Rprint_c.TabIndex = 11;
			this.label_Rprint_c.Text = "印刷回数";
			// 
			// label_Rmail_c
			// 
			this.label_Rmail_c.AutoSize = true;
			this.label_Rmail_c.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Rmail_c.Location = new System.Drawing.Point(532, 289);
			this.label_Rmail_c.Name = "label_Rmail_c";
			this.label_Rmail_c.Size = new System.Drawing.Size(105, 22);
			this.label_Rmail_c.TabIndex = 12;
			this.label_Rmail_c.Text = "メール回数";
			// 
			// label_goukei1
			// 
			this.label_goukei1.AutoSize = true;
			this.label_goukei1.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_goukei1.Location = new System.Drawing.Point(41, 357);
			this.label_goukei1.Name = "label_goukei1";
			this.label_goukei1.Size = new System.Drawing.Size(120, 22);
			this.label_goukei1.TabIndex = 13;
			this.label_goukei1.Text = "合計金額①";
			// 
			// label_syouhizei1
			// 
			this.label_syouhizei1.AutoSize = true;
			this.label_syouhizei1.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_syouhizei1.Location = new System.Drawing.Point(424, 357);
			this.label_syouhizei1.Name = "label_syouhizei1";
			this.label_syouhizei1.Size = new System.Drawing.Size(120, 22);
			this.label_syouhizei1.TabIndex = 14;
			this.label_syouhizei1.Text = "消費税額①";
			// 
			// label_goukei2
			// 
			this.label_goukei2.AutoSize = true;
			this.label_goukei2.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_goukei2.Location = new System.Drawing.Point(41, 417);
			this.label_goukei2.Name = "label_goukei2";
			this.label_goukei2.Size = new System.Drawing.Size(120, 22);
			this.label_goukei2.TabIndex = 15;
			this.label_goukei2.Text = "合計金額➁";
			// 
			// label_syouhizei2
			// 
			this.label_syouhizei2.AutoSize = true;
			this.label_syouhizei2.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_syouhizei2.Location = new System.Drawing.Point(428, 417);
			this.label_syouhizei2.Name = "label_syouhizei2";
			this.label_syouhizei2.Size = new System.Drawing.Size(120, 22);
			this.label_syouhizei2.TabIndex = 16;
			this.label_syouhizei2.Text = "消費税額➁";
			// 
			// label_Ikkatsuseikyuu
			// 
			this.label_Ikkatsuseikyuu.AutoSize = true;
			this.label_Ikkatsuseikyuu.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Ikkatsuseikyuu.Location = new System.Drawing.Point(41, 480);
			this.label_Ikkatsuseikyuu.Name = "label_Ikkatsuseikyuu";
			this.label_Ikkatsuseikyuu.Size = new System.Drawing.Size(120, 22);
			this.label_Ikkatsuseikyuu.TabIndex = 17;
			this.label_Ikkatsuseikyuu.Text = "一括請求書";
			// 
			// label_Group
			// 
			this.label_Group.AutoSize = true;
			this.label_Group.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_Group.Location = new System.Drawing.Point(44, 528);
			this.label_Group.Name = "label_Group";
			this.label_Group.Size = new System.Drawing.Size(73, 22);
			this.label_Group.TabIndex = 18;
			this.label_Group.Text = "Group ";
			// 
			// label_IkPrint_c
			// 
			this.label_IkPrint_c.AutoSize = true;
			this.label_IkPrint_c.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_IkPrint_c.Location = new System.Drawing.Point(323, 480);
			this.label_IkPrint_c.Name = "label_IkPrint_c";
			this.label_IkPrint_c.Size = new System.Drawing.Size(98, 22);
			this.label_IkPrint_c.TabIndex = 19;
			this.label_IkPrint_c.Text = "印刷回数";
			// 
			// label_IkMail_c
			// 
			this.label_IkMail_c.AutoSize = true;
			this.label_IkMail_c.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label_IkMail_c.Location = new System.Drawing.Point(532, 480);
			this.label_IkMail_c.Name = "label_IkMail_c";
			this.label_IkMail_c.Size = new System.Drawing.Size(105, 22);
			this.label_IkMail_c.TabIndex = 20;
			this.label_IkMail_c.Text = "メール回数";
			// 
			// Form8_D_iteM
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(783, 570);
			this.Controls.Add(this.label_IkMail_c);
			this.Controls.Add(this.label_IkPrint_c);
			this.Controls.Add(this.label_Group);
			this.Controls.Add(this.label_Ikkatsuseikyuu);
			this.Controls.Add(this.label_syouhizei2);
			this.Controls.Add(this.label_goukei2);
			this.Controls.Add(this.label_syouhizei1);
			this.Controls.Add(this.label_goukei1);
			this.Controls.Add(this.label_Rmail_c);
			this.Controls.Add(this.label_Rprint_c);
			this.Controls.Add(this.label_Ryousyuubi);
			this.Controls.Add(this.label_Smail_c);
			this.Controls.Add(this.label_Sprint_c);
			this.Controls.Add(this.label_Seikyuubi);
			this.Controls.Add(this.label_Nmail_c);
			this.Controls.Add(this.label_Nprint_c);
			this.Controls.Add(this.label_Nouhinbi);
			this.Controls.Add(this.label_Mmail_c);
			this.Controls.Add(this.label_Mprint_c);
			this.Controls.Add(this.label_Mitsumoribi);
			this.Controls.Add(this.panel1);
			this.Name = "Form8_D_iteM";
			this.Text = "Form8_D_iteM";
			this.Load += new System.EventHandler(this.Form8_D_iteM_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
