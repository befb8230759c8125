/*
 * Builds one year of invoice totals and keeps the user list file in step with an in-memory table.
 * A Class_Total_year_controL owns one Class_Total_month_tbL. add_year_line adds each invoice into
 * one of twelve monthly rows, and put_q queues a detail row per invoice. Afterwards
 * edit_total_List_from_Q copies the queue into total_List_data, sort_job orders it by user code
 * and then date, and edit_total_line_TOTAL fills the row sums and the TOTAL row.
 * Class_User_msg_controlL loads the Shift_JIS user file, and every add, overwrite or delete
 * re-sorts the table and rewrites the file. Uriage_iteM and User_uriage_iteM hold double-valued
 * per-slot sales totals for one user.
 */
using ClosedXML.Excel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Invoice_controll_system
{
	// 各ユーザー別の１年内のtotal集計ラインデータ
	public class Class_Total_year_controL
	{
		public int get_CNT_user_msg()
		{
			return CNT_user_msg;
		}
		public Class_Total_year_controL(string s_yyyy, Form1 s_fm1, Form88_Totalling s_fm88_t,
				User_or_allseL s_user_or_allsel, Form22_User_seT.User_msg_iteM s_user_msg_item, Class_My_data_controlL.Class_My_data_iteM s_My_item)
		{
			fm1 = s_fm1;
			fm88_totalling_main = s_fm88_t;
			// Each rate is wrapped as a label, so a property value of "10" becomes "(10%)"; both
			// labels are passed down into the table header.
			zeiritsu0 = "(" + fm1.Class_property.get_SYOUHIZEIRITSU0() + "%)";
			zeiritsu1 = "(" + fm1.Class_property.get_SYOUHIZEIRITSU1() + "%)";
			cur_yyyy = s_yyyy;
			user_item = s_user_msg_item;
			My_item = s_My_item;

			user_or_allsel = s_user_or_allsel;
			// A user selection whose code is empty or "ALL" is treated as an all-user selection,
			// so the table filter in add_year_line then accepts every user code.
			if (user_or_allsel == User_or_allseL.User_SEL)
			{
				if (user_item.codeno == "" || user_item.codeno == Cons_ALL)
				{
					user_or_allsel = User_or_allseL.AllUser_SEL;
				}
			}
			class_total_month_tbl = new Class_Total_month_tbL(cur_yyyy, user_or_allsel, user_item, zeiritsu0, zeiritsu1);
			// Replaces the queue created by the table constructor, so each year control starts
			// with an empty detail queue.
			class_total_month_tbl.qq_tbl = new Queue<Class_Total_line_datA>();
		}
		public bool add_year_line(string s_yyyy, string s_usercode, string s_yyyymmdd,
						string kingaku0, string zeigaku0, string kingaku1, string zeigaku1)
		{
			bool ret = false;
			if (cur_yyyy == s_yyyy)
			{
				// Lines are taken either for every user or only for the user code held in the
				// table header; any other line is ignored and false is returned.
				if (class_total_month_tbl.user_or_allsel == User_or_allseL.AllUser_SEL ||
						class_total_month_tbl.total_line_head.user_code == s_usercode)
				{
					Class_Get_int_yyyymmdD my_int_yyyymmdd = new Class_Get_int_yyyymmdD(s_yyyymmdd);
					int cur_month = my_int_yyyymmdd.get_int_mm();
					// A month outside 1 to 12 adds nothing and returns false. When get_int_mm
					// returns 3, the line is added to slot 2.
					if (cur_month >= 1 && cur_month <= 12)
					{
						class_total_month_tbl.total_line_data[cur_month - 1].add_sel_month(
									user_item.codeno, cur_month, kingaku0, zeigaku0, kingaku1, zeigaku1);
						ret = true;
					}
					else
					{
						ret = false;
					}
				}
			}
			return ret;
		}
		/// <summary>
		/// Queues one detail row per invoice for the current year only. The queued rows are not
		/// read until edit_total_List_from_Q is called.
		/// </summary>
		public bool put_q(string s_yyyy, Form22_User_seT.User_msg_iteM s_user_item, string s_yyyymmdd,
						string kingaku0, string zeigaku0, string kingaku1, string zeigaku1, string s_No, string s_mitsumoribi)
		{
			bool ret = false;
			if (cur_yyyy == s_yyyy)
			{
				Class_Total_line_datA Q_item = new Class_Total_line_datA();

				Q_item.user_code = s_user_item.codeno;

				// Both date strings must be at least eight characters long, or Substring throws.
				// For example, "20240315" becomes "03/15".
				string s_mow = s_yyyymmdd.Substring(4, 2);
				s_mow += "/";
				s_mow += s_yyyymmdd.Substring(6, 2);
				// Because month holds "MM/DD", the month comparison in check_sort orders rows
				// within one user code by invoice date.
				Q_item.month = s_mow;	// ← 請求日として利用
				Q_item.seikyuubi = s_mow;
				// The amount slots are laid out as amount at rate 0, tax at rate 0, amount at rate
				// 1, tax at rate 1. The goukei sums in edit_total_line_TOTAL depend on this order.
				Q_item.kingaku[0] = kingaku0;
				Q_item.kingaku[1] = zeigaku0;
				Q_item.kingaku[2] = kingaku1;
				Q_item.kingaku[3] = zeigaku1;
				// Copies six message entries, so s_user_item.username must hold at least
				// CNT_user_msg entries.
				for (int ii = 0; ii < CNT_user_msg; ii++)
				{
					Q_item.user_msg[ii] = s_user_item.username[ii];
				}
				Q_item.No = s_No;
				s_mow = s_mitsumoribi.Substring(4, 2);
				s_mow += "/";
				s_mow += s_mitsumoribi.Substring(6, 2);
				Q_item.mitsumoribi = s_mow;

				class_total_month_tbl.qq_tbl.Enqueue(Q_item);

				ret = true;
			}
			return ret;
		}
		// 請求書あり明細データ格納前の操作
		public class Class_Total_line_heaD
		{
			/// <summary>
			/// Takes a copy of the year, the user code, the six user messages and both rate labels,
			/// and sets five blank dummy cells.
			/// </summary>
			public Class_Total_line_heaD(string s_yyyy, Form22_User_seT.User_msg_iteM s_user_item, string s_zei0, string s_zei1)
			{
				yyyymmdd_nen = s_yyyy;
				user_code = s_user_item.codeno;
				user_msg = new string[CNT_user_msg];

				zeiritsu = new string[2];

				for (int ii = 0; ii < CNT_user_msg; ii++)
				{
					user_msg[ii] = s_user_item.username[ii];
				}
				zeiritsu[0] = s_zei0;
				zeiritsu[1] = s_zei1;

				dummy = new string[5];
				for (int ii = 0; ii < 5; ii++)
				{
					dummy[ii] = "";
				}
			}
			public string yyyymmdd_nen;
			public string user_code;
			public string[] user_msg;
			public string[] zeiritsu;
			public string[] dummy;
		}

		// 請求書あり明細データ格納後の TOTAL操作
		public class Class_Total_line_totaL
		{
			/// <summary>
			/// Every cell starts as an empty string except fix_total, which always holds the label
			/// "TOTAL".
			/// </summary>
			public Class_Total_line_totaL()
			{
				user_code = "";
				fix_total = "TOTAL";

				maisuu = "";
				kingaku = new string[4];
				for (int ii = 0; ii < 4; ii++)
				{
					kingaku[ii] = "";
				}
				goukei = new string[2];
				goukei[0] = "";
				goukei[1] = "";

				dummy = new string[6];
				for (int ii = 0; ii < 6; ii++)
				{
					dummy[ii] = "";
				}
			}
			public string user_code;
			public string fix_total;

			public string maisuu;

			public string[] kingaku;

			public string[] goukei;

			public string[] dummy;
		}

		// 請求明細データ格納後の 操作
		public class Class_Total_line_datA
		{
			/// <summary>
			/// All strings start empty so that the first add_sel_month or goukei step begins from
			/// "".
			/// </summary>
			public Class_Total_line_datA()
			{
				user_code = "";
				month = "";

				maisuu = "";
				kingaku = new string[4];
				goukei = new string[2];
				user_msg = new string[CNT_user_msg];
				for (int ii = 0; ii < 4; ii++)
				{
					kingaku[ii] = "";
				}
				for (int ii = 0; ii < 2; ii++)
				{
					goukei[ii] = "";
				}

				for (int ii = 0; ii < CNT_user_msg; ii++)
				{
					user_msg[ii] = "";
				}
				No = "";
				mitsumoribi = "";
				seikyuubi = "";
			}
			/// <summary>
			/// Each call adds "1" to maisuu, so maisuu counts the invoices added to this month. It
			/// also labels the month (3 gives "3月") and clears user_code whatever s_codeno is.
			/// </summary>
			public void add_sel_month(string s_codeno, int s_month,
							string s_kingaku0, string s_zeigaku0, string s_kingaku1, string s_zeigaku1)
			{
				Class_Add2_str_stR my_add2_str = new Class_Add2_str_stR();
				user_code = "";
				month = s_month.ToString() + "月";

				maisuu = my_add2_str.add(maisuu, "1");
				kingaku[0] = my_add2_str.add(kingaku[0], s_kingaku0);
				kingaku[1] = my_add2_str.add(kingaku[1], s_zeigaku0);
				kingaku[2] = my_add2_str.add(kingaku[2], s_kingaku1);
				kingaku[3] = my_add2_str.add(kingaku[3], s_zeigaku1);
			}
			public string user_code;
			public string month;

			public string maisuu;

			public string[] kingaku;

			public string[] goukei;

			public string[] user_msg;
			public string No;
			public string mitsumoribi;
			public string seikyuubi;
		}
		// 年間の集計テーブルクラス
		public class Class_Total_month_tbL
		{
			/// <summary>
			/// Holds two sets of rows: twelve fixed monthly rows filled by add_year_line, and a
			/// per-invoice list built from the queue.
			/// </summary>
			public Class_Total_month_tbL(string s_yyyy, User_or_allseL sel,
							Form22_User_seT.User_msg_iteM s_user_item, string s_zei0, string s_zei1)
			{
				cur_yyyy = s_yyyy;
				user_or_allsel = sel;

				total_line_head = new Class_Total_line_heaD(cur_yyyy, s_user_item, s_zei0, s_zei1);
				total_line_total = new Class_Total_line_totaL();

				total_line_data = new Class_Total_line_datA[12];
				for (int ii = 0; ii < 12; ii++)
				{
					total_line_data[ii] = new Class_Total_line_datA();
				}
				total_List_data = new Class_Total_line_datA[0];
				qq_tbl = new Queue<Class_Total_line_datA>();
			}
			public int edit_total_List_from_Q()
			{
				// Copies the queue in enqueue order without emptying it, so a later call also
				// includes every row queued before.
				total_List_data = qq_tbl.ToArray();
				return total_List_data.Length;
			}
			/// <summary>
			/// Bubble sort that repeats full passes until a pass makes no swap. It returns true if
			/// any swap happened, and false for lists of zero or one rows.
			/// </summary>
			public bool sort_job()
			{
				bool is_stop = false;
				bool is_refer = false;
				int len = total_List_data.Length;
				if (len > 1)
				{
					do
					{
						is_refer = false;
						for (int ii = 0; ii < (len - 1); ii++)
						{
							if (check_sort(ii) == true)
							{
								is_refer = true;
								is_stop = true;
							}
						}
					} while (is_refer);
				}
				return is_stop;
			}
			private bool check_sort(int p)
			{
				bool ret = false;
				// Compares user codes first with culture-sensitive string.Compare. Rows with equal
				// user codes fall through to the month comparison.
				int p_kk = string.Compare(total_List_data[p].user_code, total_List_data[p + 1].user_code);
				if (p_kk < 0)
				{
					ret = false;
				}
				else if (p_kk > 0)
				{
					ret = true;
				}
				else
				{
					p_kk = string.Compare(total_List_data[p].month, total_List_data[p + 1].month);
					if (p_kk < 0)
					{
						ret = false;
					}
					else if (p_kk == 0)
					{
						// Equal keys are never swapped, so rows with the same user code and date
						// keep their queue order.
						ret = false;
					}
					else
					{
						ret = true;
					}
				}
				if (ret == true)
				{
					Class_Total_line_datA my_work = total_List_data[p];
					total_List_data[p] = total_List_data[p + 1];
					total_List_data[p + 1] = my_work;
				}
				return ret;
			}
			/// <summary>
			/// Sums are folded through Class_Add2_str_stR.add. Each run rebuilds the TOTAL row from
			/// scratch, so it can be called again after more lines are added.
			/// </summary>
			public void edit_total_line_TOTAL()
			{
				Class_Add2_str_stR my_class_add2_str = new Class_Add2_str_stR();

				total_line_total = new Class_Total_line_totaL();
				Class_Total_line_datA[] p_tmp_tbl;
				// Both user and all-user selections total the twelve monthly rows. Any other
				// selection totals the sorted per-invoice list instead.
				if (user_or_allsel == User_or_allseL.User_SEL || user_or_allsel == User_or_allseL.AllUser_SEL)
				{
					p_tmp_tbl = total_line_data;
				}
				else
				{
					p_tmp_tbl = total_List_data;
				}
				int p_tmp_tbl_len = p_tmp_tbl.Length;
				for (int kk = 0; kk < p_tmp_tbl_len; kk++)
				{
					for (int ii = 0; ii < 4; ii++)
					{
						total_line_total.kingaku[ii] = my_class_add2_str.add(total_line_total.kingaku[ii], p_tmp_tbl[kk].kingaku[ii]);
					}
					// For a row with amounts "1000", "80", "500", "40", goukei[0] combines 1000
					// with 500 and goukei[1] combines 80 with 40.
					p_tmp_tbl[kk].goukei[0] = p_tmp_tbl[kk].kingaku[0];
					p_tmp_tbl[kk].goukei[0] = my_class_add2_str.add(p_tmp_tbl[kk].goukei[0], p_tmp_tbl[kk].kingaku[2]);
					p_tmp_tbl[kk].goukei[1] = p_tmp_tbl[kk].kingaku[1];
					p_tmp_tbl[kk].goukei[1] = my_class_add2_str.add(p_tmp_tbl[kk].goukei[1], p_tmp_tbl[kk].kingaku[3]);
				}

				// The TOTAL row's goukei is derived the same way, from its own summed amount
				// slots.
				total_line_total.goukei[0] = total_line_total.kingaku[0];
				total_line_total.goukei[0] = my_class_add2_str.add(total_line_total.goukei[0], total_line_total.kingaku[2]);
				total_line_total.goukei[1] = total_line_total.kingaku[1];
				total_line_total.goukei[1] = my_class_add2_str.add(total_line_total.goukei[1], total_line_total.kingaku[3]);
			}
			public string cur_yyyy;
			public User_or_allseL user_or_allsel;
			public Class_Total_line_heaD total_line_head;
			public Class_Total_line_totaL total_line_total;
			public Class_Total_line_datA[] total_line_data;
			public Class_Total_line_datA[] total_List_data;
			public Queue<Class_Total_line_datA> qq_tbl;
		}
		private Form1 fm1;
		private Form88_Totalling fm88_totalling_main;
		private string cur_yyyy;
		private User_or_allseL user_or_allsel;
		private Form22_User_seT.User_msg_iteM user_item;
		private Class_My_data_controlL.Class_My_data_iteM My_item;
		/// <summary>
		/// Number of message columns per user. It sizes every user_msg copy and bounds the file
		/// read and write loops.
		/// </summary>
		private const int CNT_user_msg = 6;
		private const string Cons_ALL = "ALL";
		public int seikyuusyo_misyori;
		private string zeiritsu0;
		private string zeiritsu1;
		public Class_Total_month_tbL class_total_month_tbl;
	}
	public class Class_User_msg_controlL
	{
		public Class_User_msg_controlL(Form1 sfm1)
		{
			fm1 = sfm1;
			User_msg_index = 0;
			disp_offset = 0;
		}
		/// <summary>
		/// Rebuilds User_msg_item_tbl from the user file. Any exception is swallowed, so a missing
		/// file gives an empty table. An unreadable line stops the read, but the rows read before
		/// it are kept.
		/// </summary>
		public void road_User_msg_file()
		{
			User_msg_item_q_tbl = new Queue<Form22_User_seT.User_msg_iteM>();
			try
			{
				string sLine;
				System.IO.FileStream fs = new System.IO.FileStream(fm1.Class_property.get_Path_user_file(),
								System.IO.FileMode.Open,
								System.IO.FileAccess.Read);
				using (System.IO.StreamReader sr = new System.IO.StreamReader(fs, System.Text.Encoding.GetEncoding("shift_jis")))
				{
					while ((sLine = sr.ReadLine()) != null)
					{
						string[] buf = sLine.Split(',');
						Form22_User_seT.User_msg_iteM item = new Form22_User_seT.User_msg_iteM();
						int elemmax = buf.Length;
						if (elemmax > 0)
						{
							// Codes of the wrong width are parsed as an integer and right-aligned.
							// With width 4, "12" becomes "0000000012" and then "0012". A
							// non-numeric code, or a blank line, makes int.Parse throw and ends
							// the read.
							if (buf[0].Length != fm1.Class_property.get_SIZE_USER_CODENO())
							{
								int x_code_sz = fm1.Class_property.get_SIZE_USER_CODENO();
								int x_code = int.Parse(buf[0]);
								string x_str = x_code.ToString("D10");
								buf[0] = x_str.Substring(x_str.Length - x_code_sz, x_code_sz);
							}
							item.codeno = buf[0];
							elemmax--;
							if (elemmax > CNT_user_msg)
							{
								elemmax = CNT_user_msg;
							}
							int bi = 0;
							// Copies up to six fields after the code: buf[1] goes to username[0],
							// and so on. Extra fields are dropped.
							while (elemmax > 0)
							{
								item.username[bi] = buf[++bi];
								elemmax--;
							}
						}
						User_msg_item_q_tbl.Enqueue(item);
					}
				}
			}
			catch
			{
			}
			// Runs even after a swallowed exception, so the table holds every row queued up to
			// that point.
			User_msg_item_tbl = User_msg_item_q_tbl.ToArray();
		}

		/// <summary>
		/// Rotates the current file to the old path, with a failed move ignored, and then writes
		/// the whole table back in Shift_JIS as a code followed by six comma-separated messages.
		/// </summary>
		private void save_to_file()
		{
			string ipath;
			string opath;
			//保存先のファイル名          
			ipath = fm1.Class_property.get_Path_user_file();
			opath = fm1.Class_property.get_Oldpath_user_file();

			// copy 元を削除して、オリジナルを移動する。
			System.IO.File.Delete(opath);
			try
			{
				System.IO.File.Move(ipath, opath);
			}
			catch
			{
			}
			string s_wildcode = fm1.Class_property.get_User_wildcode();
			System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
			System.IO.StreamWriter wr = new System.IO.StreamWriter(ipath, false, enc);
			int user_item_tbl_max = User_msg_item_tbl.Length;
			for (int bi = 0; bi < user_item_tbl_max; bi++)
			{
				string sss = User_msg_item_tbl[bi].codeno;

				// Rows whose code equals the wildcard are left out, and that is how delete_item
				// removes a user.
				if (string.Compare(s_wildcode, sss) != 0)	// wildcardはファイル格納対象外
				{
					for (int msgi = 0; msgi < CNT_user_msg; msgi++)
					{
						sss += ",";
						sss += User_msg_item_tbl[bi].username[msgi];
					}
					wr.WriteLine(sss);
				}
			}
			wr.Close();
		}
		/// <summary>
		/// Appends without checking for a duplicate code, then sorts and saves, so the table and
		/// the file stay ordered by code.
		/// </summary>
		public void set_new_data(Form22_User_seT.User_msg_iteM sitem)
		{
			System.Array.Resize<Form22_User_seT.User_msg_iteM>(ref User_msg_item_tbl, User_msg_item_tbl.Length + 1);
			User_msg_item_tbl[User_msg_item_tbl.Length - 1] = sitem;
			sort_User_msg_item_tbl();
			save_to_file();
		}
		/// <summary>
		/// index must be within the table, or the array access throws before anything is saved.
		/// </summary>
		public void overwrite_data(Form22_User_seT.User_msg_iteM sitem, int index)
		{
			User_msg_item_tbl[index] = sitem;
			sort_User_msg_item_tbl();
			save_to_file();
		}
		// user codeの並び替え
		private bool sort_User_msg_item_tbl()
		{
			bool ret = false;
			int len = User_msg_item_tbl.Length;
			bool stop;
			do
			{
				stop = false;
				for (int bi = 0; bi < (len - 1); bi++)
				{
					if (string.Compare(User_msg_item_tbl[bi].codeno, User_msg_item_tbl[bi + 1].codeno) > 0)
					{
						ret = true;
						stop = true;
						// 入替えが必要
						Form22_User_seT.User_msg_iteM moto = User_msg_item_tbl[bi];
						User_msg_item_tbl[bi] = User_msg_item_tbl[bi + 1];
						User_msg_item_tbl[bi + 1] = moto;
					}
				}
			} while (stop == true);
			return ret;
		}
		public bool delete_item(string delcode)
		{
			bool ret = false;
			// ワイルドカードを入れる。 → ファイルの保存時にこのワイルドカードはファイル格納対象外とする。
			int user_msg_item_tbl_max = User_msg_item_tbl.Length;
			// When codes are duplicated, only the first matching row is marked.
			int deli = get_cur_index(delcode);
			if ((deli >= 0) && (deli < user_msg_item_tbl_max))
			{
				User_msg_item_tbl[deli].codeno = fm1.Class_property.get_User_wildcode();
				save_to_file();
				// No を詰める。
				road_User_msg_file();
				ret = true;
			}
			return ret;
		}
		/// <summary>
		/// Linear search for the first exact code match; it returns -1 when there is none.
		/// </summary>
		public int get_cur_index(string scodeno)
		{
			int ele_max = User_msg_item_tbl.Length;
			int ii = 0;
			while (ii < ele_max)
			{
				if (string.Compare(scodeno, User_msg_item_tbl[ii].codeno) == 0)
				{
					break;
				}
				ii++;
			}
			if (ii == ele_max)
			{
				ii = -1;
			}
			return ii;
		}
		public Form22_User_seT.User_msg_iteM get_cur_User_msg_iteM(int index)
		{
			Form22_User_seT.User_msg_iteM ret = new Form22_User_seT.User_msg_iteM();
			// An out-of-range index returns a new, blank item instead of throwing.
			if ((index >= 0) && (index < User_msg_item_tbl.Length))
			{
				ret = User_msg_item_tbl[index];
			}
			return ret;
		}
		/// <summary>
		/// Takes the code of the last row, which is the highest because the table is kept sorted,
		/// and returns Class_Str_inC's ans for it. With an empty table it starts from "0" resized
		/// by fm1.size_adjust.
		/// </summary>
		public string get_newcode()
		{
			string ret;
			string scodeno = "0";
			scodeno = fm1.size_adjust(scodeno, fm1.Class_property.get_SIZE_USER_CODENO());
			int ele_max = User_msg_item_tbl.Length;
			for (int ii = 0; ii < ele_max; ii++)
			{
				scodeno = User_msg_item_tbl[ii].codeno;
			}
			Class_Str_inC my_StrincA = new Class_Str_inC(scodeno);
			ret = my_StrincA.ans;
			return ret;
		}

		private const int CNT_user_msg = 6;
		private Form1 fm1;
		private Queue<Form22_User_seT.User_msg_iteM> User_msg_item_q_tbl;
		public int User_msg_index;
		public Form22_User_seT.User_msg_iteM[] User_msg_item_tbl;
		public int disp_offset;	// ↛ usermsg 表示begin 行

	}
	// user_codeつきのuriage集計
	public class Uriage_iteM
	{
		public Uriage_iteM(int s_month)
		{
			i_month = s_month;
			i_denpyou_maisuu = 0;
			kingaku_1 = new double[3];
			kingaku_2 = new double[3];
		}
		/// <summary>
		/// Each call counts one slip and adds net, tax and tax-inclusive values for both rates. A
		/// tax-inclusive 1100 with tax 100 adds 1000, 100 and 1100.
		/// </summary>
		public void add_kingaku(double zeikomi_1, double zeigaku_1, double zeikomi_2, double zeigaku_2)
		{
			i_denpyou_maisuu++;
			kingaku_1[0] += (zeikomi_1 - zeigaku_1);
			kingaku_1[1] += (zeigaku_1);
			kingaku_1[2] += (zeikomi_1);
			kingaku_2[0] += (zeikomi_2 - zeigaku_2);
			kingaku_2[1] += (zeigaku_2);
			kingaku_2[2] += (zeikomi_2);
		}
		/// <summary>
		/// Overwrites the totals with a single slip, so the count restarts at 1.
		/// </summary>
		public void set_kingaku_start(double zeikomi_1, double zeigaku_1, double zeikomi_2, double zeigaku_2)
		{
			i_denpyou_maisuu = 1;
			kingaku_1[0] = (zeikomi_1 - zeigaku_1);
			kingaku_1[1] = (zeigaku_1);
			kingaku_1[2] = (zeikomi_1);
			kingaku_2[0] = (zeikomi_2 - zeigaku_2);
			kingaku_2[1] = (zeigaku_2);
			kingaku_2[2] = (zeikomi_2);
		}
		public int i_month;					//　四半期の月
		public int i_denpyou_maisuu;                //　四半期の伝票枚数
		public double[] kingaku_1;			//　課税対象の１枚づつの請求書の金額[0]　消費税
		public double[] kingaku_2;			//　課税対象の１枚づつの請求書の金額[1]　軽減税率
	}
	public class User_uriage_iteM
	{
		public User_uriage_iteM()
		{
			User_item = new Form22_User_seT.User_msg_iteM();
			// Fills all 13 slots, each given its own index as i_month, so slot 0 exists alongside
			// slots 1 to 12.
			for (int ii = 0; ii < Cons_SIZE_QTR_GETSU_MAX; ii++)
			{
				Uriage_item_array[ii] = new Uriage_iteM(ii);
			}
		}
		public User_uriage_iteM(Form1 sfm1, string s_usercode)
		{
			User_item = new Form22_User_seT.User_msg_iteM();
			// The code is resized to the configured width before lookup. An empty or unknown code
			// leaves User_item as a blank item.
			if (s_usercode != string.Empty)
			{
				string cur_codeno = sfm1.size_adjust(s_usercode, sfm1.Class_property.get_SIZE_USER_CODENO());
				int cur = sfm1.Class_User_Msg_Controll.get_cur_index(cur_codeno);
				if (cur >= 0)
				{
					User_item = sfm1.Class_User_Msg_Controll.get_cur_User_msg_iteM(cur);
				}
			}
			for (int ii = 0; ii < Cons_SIZE_QTR_GETSU_MAX; ii++)
			{
				Uriage_item_array[ii] = new Uriage_iteM(ii);
			}
		}
		private const int Cons_SIZE_QTR_GETSU_MAX = 13;
		public Form22_User_seT.User_msg_iteM User_item;
		public Uriage_iteM[] Uriage_item_array = new Uriage_iteM[Cons_SIZE_QTR_GETSU_MAX];
	}
}
