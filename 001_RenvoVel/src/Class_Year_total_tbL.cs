/*
 * Builds yearly sales totals per customer and for all customers from the invoice data files,
 * writes them as Shift_JIS CSV files, then fills Excel templates from those CSVs with ClosedXML.
 * create_Datafilenme_array lists the data folder, and edit_sel_file reads each file's first line
 * and hands the amounts to add_data. add_data adds them into month slots 1 to 12 and year slot 0
 * of both the customer entry and the grand total. get_total_year_path must run before any CSV or
 * xlsx method, because it sets the folder and name prefix of every output file. Each xlsx method
 * reads back the CSV written for the same item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace Invoice_controll_system
{
    public class Class_Year_total_tbL
    {
		/// <summary>
		/// Owning form; supplies Class_property paths and settings, and size_adjust for the year.
		/// </summary>
		Form1 fm1;

        /// <summary>
        /// Year after size_adjust to width 4; used in the output folder, in file names and in the
        /// first field of each CSV header.
        /// </summary>
        public string sel_year;
        /// <summary>
        /// Customer filter for add_data: an empty string accepts every customer, anything else only
        /// the matching code.
        /// </summary>
        public string sel_usercode;
        /// <summary>
        /// Template path; starts as the all-customer template and is replaced through
        /// get_ref_filename in each xlsx method.
        /// </summary>
        public string ref_xlsx_file;
        /// <summary>
        /// Current date as zero-padded yyyy/MM/dd, set once in the constructor.
        /// </summary>
        string today;
        /// <summary>
        /// Grand total over all accepted rows; built with an empty code, which makes get_filename
        /// name its files ALL.
        /// </summary>
        public User_uriage_iteM User_uriage_item_total;

        /// <summary>
        /// One entry per distinct customer code, in the order each code was first added.
        /// </summary>
        public List<User_uriage_iteM> User_uriage_item_array;
		/// <summary>
		/// Paths from the data folder; edit_sel_file takes an index into this array.
		/// </summary>
		public string[] Datafilename_array;
		/// <summary>
		/// Written to cell E1 of each generated sheet.
		/// </summary>
		string My_invoice;

		/// <summary>
		/// Rate labels: amount set kingaku_1 is shown under zeiritsu_0 and set kingaku_2 under
		/// zeiritsu_1 in the sheets.
		/// </summary>
		string zeiritsu_0;
		string zeiritsu_1;
        /// <summary>
        /// Output folder ending in a backslash, set by get_total_year_path.
        /// </summary>
        string total_year_path;
        /// <summary>
        /// Property prefix followed by sel_year; the common start of every output file name.
        /// </summary>
        string sub_total_year_name;
        /// <summary>
        /// Set as a side effect of get_filename ("ALL" or "U" plus code) and then written into the
        /// CSV header, so get_filename must run before the header is built.
        /// </summary>
        string univ_subname;
        Class_E_kingakU e_camma = new Class_E_kingakU();
/// <summary>
/// Page files of the customer list, filled by cv_TOTAL_YEAR_LIST_xlsx and drained by
/// get_q_xlsx_filename.
/// </summary>
public Queue<string> queue_xlsx_file_tbl;

        /// <summary>
        /// Stores the form and filter, prepares empty totals and reads both tax rates; no file is
        /// touched here.
        /// </summary>
        public Class_Year_total_tbL(Form1 sfm1,string s_year,string s_usercode)
        {
            fm1 = sfm1;
            sel_year=sfm1.size_adjust(s_year,4);
            sel_usercode = s_usercode;
            User_uriage_item_total = new User_uriage_iteM(fm1,string.Empty);
            User_uriage_item_array = new List<User_uriage_iteM>();
            
                 ref_xlsx_file = sfm1.Class_property.get_BASIC_FOLDER();
                 ref_xlsx_file += Properties.Settings.Default.SUB_TEMPLATE_TOTAL_YEAR_ALL;
            My_invoice = "";
            zeiritsu_0 = fm1.Class_property.get_SYOUHIZEIRITSU0();
            zeiritsu_1 = fm1.Class_property.get_SYOUHIZEIRITSU1();

            DateTime yyyymmdd = DateTime.Now;
            today = yyyymmdd.Year.ToString("D4") + "/" +
                 yyyymmdd.Month.ToString("D2") + "/" +
                 yyyymmdd.Day.ToString("D2");
        }
        //-------------------------------------------
        public int create_Datafilenme_array(Form1 sfm1)
        {
            // Only files directly in the data folder are listed, in the order Directory.GetFiles
            // returns them; the returned count bounds the index passed to edit_sel_file.
            string datapath = sfm1.Class_property.get_PATH_DATA();
            datapath += "\\";
            Datafilename_array = System.IO.Directory.GetFiles(datapath);
            return Datafilename_array.Length;
        }
        //-------------------------------------------
        public bool edit_sel_file(int index)
        {
            // Splitting the file name at A, B, C, D, E and '.' yields fields: field 2 is the
            // customer code and a later field begins with yyyyMM.
            string[] sy_sub = Path.GetFileName(Datafilename_array[index]).Split('A', 'B', 'C', 'D', 'E', '.');

            int index_year;
            // The yyyyMM field is field 4 in KIJYUN_NOUHIN_YYYY mode and field 5 otherwise.
            if (Class_PropertY.Kijyun_yyyY.KIJYUN_NOUHIN_YYYY == fm1.Class_property.get_cur_Kijyun_yyyY())
                index_year = 4;
            else
                index_year = 5;

            string s_user = sy_sub[2];
            // First four characters are the year, the next two the month; a field shorter than six
            // characters makes Substring throw.
            string s_year = sy_sub[index_year].Substring(0, 4);
            string s_month = sy_sub[index_year].Substring(4, 2);

            // Only the first line is read, in Shift_JIS. An empty file gives a null line and Split
            // then throws, since only the parsing inside add_data is caught.
            StreamReader sr = new StreamReader(Datafilename_array[index], System.Text.Encoding.GetEncoding("Shift_JIS"));

            string s_line = sr.ReadLine();
            sr.Close();
            string[] l_params = s_line.Split(',');

            // Fields 6 to 9 become s_zeikomi_1, s_zeigaku_1, s_zeikomi_2 and s_zeigaku_2; false
            // means filtered out or not parsable.
            return add_data(s_user, s_month, l_params[6], l_params[7], l_params[8], l_params[9]);
        }
        //-------------------------------------------
        public int search_cur_usercode(string s_usercode)
        {
            // Linear scan returning the first index whose codeno matches, or -1 when none does.
            int found_index = -1;
            int max_array = User_uriage_item_array.Count;
            for (int index = 0; index < max_array; index++)
            {
                if (s_usercode == User_uriage_item_array[index].User_item.codeno)
                {
                    found_index = index;
                    break;
                }
            }
            return found_index;
        }
        //-------------------------------------------
        public bool add_data(string s_usercode,string s_month,string s_zeikomi_1,string s_zeigaku_1,
			string s_zeikomi_2,string s_zeigaku_2)
        {
			// Filter step: an empty sel_usercode accepts all rows, otherwise only rows for that
			// code.
			bool check = false;
            if (sel_usercode == string.Empty)
            {
                check = true;
            }else if(sel_usercode == s_usercode)
            {
                check = true;
            }
            //------------------------------------------------
            if (check)
            {
				// A parse failure, or a month outside Uriage_item_array, lands in the catch and
				// turns the result into false.
				try
				{
					double d_zeikomi_1 = double.Parse(s_zeikomi_1);
					double d_zeigaku_1 = double.Parse(s_zeigaku_1);
					double d_zeikomi_2 = double.Parse(s_zeikomi_2);
					double d_zeigaku_2 = double.Parse(s_zeigaku_2);
					int i_month = int.Parse(s_month);

					// The month slot gets the amounts and slot 0 gets them too, so for months 1 to
					// 12 slot 0 holds the year total of the accepted rows.
					int l_index = search_cur_usercode(s_usercode);
					if (l_index >= 0)
					{
						User_uriage_item_array[l_index].Uriage_item_array[i_month].add_kingaku(
							d_zeikomi_1, d_zeigaku_1, d_zeikomi_2, d_zeigaku_2);
						User_uriage_item_array[l_index].Uriage_item_array[0].add_kingaku(
							d_zeikomi_1, d_zeigaku_1, d_zeikomi_2, d_zeigaku_2);
					}else
					{
						// A code seen for the first time gets a new entry seeded through
						// set_kingaku_start; later files for that code go through add_kingaku.
						User_uriage_iteM local_User_uriage_item = new User_uriage_iteM(fm1, s_usercode);

						local_User_uriage_item.Uriage_item_array[i_month].set_kingaku_start(
							d_zeikomi_1, d_zeigaku_1, d_zeikomi_2, d_zeigaku_2);
						local_User_uriage_item.Uriage_item_array[0].set_kingaku_start(
							d_zeikomi_1, d_zeigaku_1, d_zeikomi_2, d_zeigaku_2);

						User_uriage_item_array.Add(local_User_uriage_item);
					}

					// The grand total receives the same four amounts in the same two slots for
					// every accepted row, whichever customer it belongs to.
					User_uriage_item_total.Uriage_item_array[i_month].add_kingaku(
						d_zeikomi_1, d_zeigaku_1, d_zeikomi_2, d_zeigaku_2);
					User_uriage_item_total.Uriage_item_array[0].add_kingaku(
						d_zeikomi_1, d_zeigaku_1, d_zeikomi_2, d_zeigaku_2);
				}
				catch
				{
					check = false;
				}
			}
            return check;
        }
		//-------------------------------------------
		public void get_total_year_path(Form1 sfm1)
        {
            // Output goes to the PATH_TOTAL_YEAR folder plus a sel_year subfolder;
            // Class_Folder_deletE is given that path and queried before CreateDirectory makes sure
            // the folder exists.
            total_year_path = sfm1.Class_property.get_PATH_TOTAL_YEAR();
            total_year_path = total_year_path + "\\" + sel_year;
            TEST_Folder_Delete.Class_Folder_deletE Class_folder_deletE = new TEST_Folder_Delete.Class_Folder_deletE(total_year_path);
            Class_folder_deletE.get_cnt_of_info_array();
            Directory.CreateDirectory(total_year_path);
            // The trailing backslash is added after CreateDirectory so that file names can be
            // appended directly.
            total_year_path += "\\";

            // Example: customer code "0123" gives total_year_path + sub_total_year_name + "U0123"
            // as the base name for .csv and .xlsx.
            sub_total_year_name = sfm1.Class_property.get_sub_TOTAL_YEAR() + sel_year;
        }
        //-------------------------------------------
        public void create_TOTAL_YEAR_USER_csv(int l_index)
        {
            // l_index must be a valid index into User_uriage_item_array; -1 from
            // search_cur_usercode would throw.
            create_TOTAL_YEAR(User_uriage_item_array[l_index]);
        }
        //-------------------------------------------
        public void create_TOTAL_YEAR_ALL_csv()
        {
            create_TOTAL_YEAR(User_uriage_item_total);
         }
        //-------------------------------------------
        //-------------------------------------------
        string get_ref_filename(User_or_allseL sel)
        {
            // AllUser_SEL picks the all-customer template, User_SEL the per-customer one, and any
            // other value, such as Userlist_SEL, the paged list template.
            string local_file = fm1.Class_property.get_BASIC_FOLDER();
            if (sel == User_or_allseL.AllUser_SEL)
                local_file += Properties.Settings.Default.SUB_TEMPLATE_TOTAL_YEAR_ALL;
            else if (sel == User_or_allseL.User_SEL)
                local_file += Properties.Settings.Default.SUB_TEMPLATE_TOTAL_YEAR_USER;
            else
                local_file += Properties.Settings.Default.SUB_TEMPLATE_TOTAL_YEAR_USERLIST;
           return local_file;
        }
        //-------------------------------------------
        string get_filename(User_uriage_iteM item)
        {

            string local_file = total_year_path + sub_total_year_name;

            // An empty codeno marks the grand total, which gets the ALL suffix.
            if (item.User_item.codeno == string.Empty)
            {
                univ_subname = "ALL";
            }
            else
            {
                univ_subname = "U" + item.User_item.codeno;
            }
            return (local_file + univ_subname);
        }
        //-------------------------------------------
        string get_LISTfilename()
        {
            return (total_year_path + sub_total_year_name + "LIST");
        }
        //-------------------------------------------
        void create_TOTAL_YEAR(User_uriage_iteM item)
        {
            // Writes the CSV that cv_TOTAL_YEAR_xlsx reads back: one header line, one year line,
            // then twelve month lines.
            string w_file = get_filename(item);
            string csv_file = w_file + ".csv";

            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            // Append mode: when the file already exists the new block follows the old one, and the
            // readers start from the top of the file.
            StreamWriter bw_xlsx = new StreamWriter(csv_file, true, enc);
            // Header: year with 年, the ALL or U-code suffix, six username parts and both rates
            // with %, ten fields in all.
            string new_str = sel_year + "年," + univ_subname + "," +
				item.User_item.username[0] + "," +
				item.User_item.username[1] + "," +
				item.User_item.username[2] + "," +
				item.User_item.username[3] + "," +
				item.User_item.username[4] + "," +
				item.User_item.username[5];

			new_str += "," + zeiritsu_0 + "%," + zeiritsu_1 + "%";

			bw_xlsx.WriteLine(new_str);

            // Year line of nine fields: codeno, TOTAL, i_denpyou_maisuu, kingaku_1[0],
            // kingaku_1[1], kingaku_2[0], kingaku_2[1], kingaku_1[2], kingaku_2[2].
            // cv_TOTAL_YEAR_xlsx depends on exactly nine fields. For the grand total codeno is
            // empty, so the line starts with a comma.
            new_str = item.User_item.codeno + ",TOTAL," + item.Uriage_item_array[0].i_denpyou_maisuu.ToString() + "," +
                                              item.Uriage_item_array[0].kingaku_1[0].ToString() + "," + item.Uriage_item_array[0].kingaku_1[1].ToString() + "," +
                                              item.Uriage_item_array[0].kingaku_2[0].ToString() + "," + item.Uriage_item_array[0].kingaku_2[1].ToString() + "," +
                                              item.Uriage_item_array[0].kingaku_1[2].ToString() + "," + item.Uriage_item_array[0].kingaku_2[2].ToString();

            bw_xlsx.WriteLine(new_str);

            //--- MONTH TOTAL ---
            for (int month_index = 1; month_index <= 12; month_index++)
            {
                new_str = item.User_item.codeno + ",";

                new_str = new_str + month_index.ToString() + "月,";

                // Month lines keep the same nine positions but write a single space for values of
                // zero or below, so a month with no rows gives "0123,3月, , , , , , , " for code
                // 0123.
                if (item.Uriage_item_array[month_index].i_denpyou_maisuu > 0)
                    new_str = new_str + item.Uriage_item_array[month_index].i_denpyou_maisuu.ToString() + ",";
                else
                    new_str += " ,";
                //-------------------
                if (item.Uriage_item_array[month_index].kingaku_1[0] > 0)
                    new_str = new_str + item.Uriage_item_array[month_index].kingaku_1[0].ToString() + ",";
                else
                    new_str += " ,";

                if (item.Uriage_item_array[month_index].kingaku_1[1] > 0)
                    new_str = new_str + item.Uriage_item_array[month_index].kingaku_1[1].ToString() + ",";
                else
                    new_str += " ,";

                if (item.Uriage_item_array[month_index].kingaku_2[0] > 0)
                    new_str = new_str + item.Uriage_item_array[month_index].kingaku_2[0].ToString() + ",";
                else
                    new_str += " ,";

                if (item.Uriage_item_array[month_index].kingaku_2[1] > 0)
                    new_str = new_str + item.Uriage_item_array[month_index].kingaku_2[1].ToString() + ",";
                else
                    new_str += " ,";

                if (item.Uriage_item_array[month_index].kingaku_1[2] > 0)
                    new_str = new_str + item.Uriage_item_array[month_index].kingaku_1[2].ToString() + ",";
                else
                    new_str += " ,";

                // Last field has no trailing comma, keeping nine fields per line.
                if (item.Uriage_item_array[month_index].kingaku_2[2] > 0)
                    new_str += item.Uriage_item_array[month_index].kingaku_2[2].ToString();
                else
                    new_str += " ";

                bw_xlsx.WriteLine(new_str);
            }

            bw_xlsx.Close();
        }
        //------------------------------------------------------
        //--------csvファイルを作成する / _LIST-----------------
        public void create_TOTAL_YEAR_LST_csv()
        {
            // Customer-list CSV in the same folder, Shift_JIS and append mode, read back by
            // cv_TOTAL_YEAR_LIST_xlsx.
            string csv_file = get_LISTfilename() + ".csv";
            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            StreamWriter bw_xlsx = new StreamWriter(csv_file, true, enc);

            // Header uses the grand total's username parts and both rates, like the per-customer
            // header.
            string new_str = sel_year +
                            "年,USER LIST," +
                            User_uriage_item_total.User_item.username[0] + "," +
                            User_uriage_item_total.User_item.username[1] + "," +
                            User_uriage_item_total.User_item.username[2] + "," +
                            User_uriage_item_total.User_item.username[3] + "," +
                            User_uriage_item_total.User_item.username[4] + "," +
                            User_uriage_item_total.User_item.username[5];
            new_str += "," + zeiritsu_0 + "%," + zeiritsu_1 + "%";
			bw_xlsx.WriteLine(new_str);

            // Grand-total line with nine fields; field 1 is "TOTAL " with a trailing space.
            new_str =  "USER LIST,TOTAL ," + User_uriage_item_total.Uriage_item_array[0].i_denpyou_maisuu.ToString() + "," +
                                User_uriage_item_total.Uriage_item_array[0].kingaku_1[0].ToString() + "," + User_uriage_item_total.Uriage_item_array[0].kingaku_1[1].ToString() + "," +
                                User_uriage_item_total.Uriage_item_array[0].kingaku_2[0].ToString() + "," + User_uriage_item_total.Uriage_item_array[0].kingaku_2[1].ToString() + "," +
                                User_uriage_item_total.Uriage_item_array[0].kingaku_1[2].ToString() + "," + User_uriage_item_total.Uriage_item_array[0].kingaku_2[2].ToString();

            bw_xlsx.WriteLine(new_str);

            int max_array = User_uriage_item_array.Count;
            int index;

			// One line per customer in first-seen order: codeno, username[3], then
			// i_denpyou_maisuu and the six slot-0 amounts in the year-line order.
			for (index = 0; index < max_array; index++)
            {
                new_str = User_uriage_item_array[index].User_item.codeno +
                    "," + User_uriage_item_array[index].User_item.username[3] +

                    "," + User_uriage_item_array[index].Uriage_item_array[0].i_denpyou_maisuu.ToString() +

                    "," + User_uriage_item_array[index].Uriage_item_array[0].kingaku_1[0].ToString() +
                    "," + User_uriage_item_array[index].Uriage_item_array[0].kingaku_1[1].ToString() +

                    "," + User_uriage_item_array[index].Uriage_item_array[0].kingaku_2[0].ToString() +
                    "," + User_uriage_item_array[index].Uriage_item_array[0].kingaku_2[1].ToString() +

                    "," + User_uriage_item_array[index].Uriage_item_array[0].kingaku_1[2].ToString() +
                    "," + User_uriage_item_array[index].Uriage_item_array[0].kingaku_2[2].ToString();

                bw_xlsx.WriteLine(new_str);
            }
            bw_xlsx.Close();
        }
        //------------------------------------------------------
        //-----xlsxファイルをセット
        public string cv_TOTAL_YEAR_USER_xlsx(int l_index)
        {
            return cv_TOTAL_YEAR_xlsx(User_or_allseL.User_SEL, User_uriage_item_array[l_index]);
        }
        //------------------------------------------------------
        public string cv_TOTAL_YEAR_ALL_xlsx()
        {
            return cv_TOTAL_YEAR_xlsx(User_or_allseL.AllUser_SEL, User_uriage_item_total);
        }
        //------------------------------------------------------
        string cv_TOTAL_YEAR_xlsx(User_or_allseL sel, User_uriage_iteM item)
        {
            // The CSV must already exist from create_TOTAL_YEAR for the same item after the same
            // get_total_year_path call, because both names come from get_filename.
            ref_xlsx_file = get_ref_filename(sel);
            string w_file = get_filename(item);
            string csv_file = w_file + ".csv";
            string xlsx_wfile = w_file + ".xlsx";
            var workbook = new ClosedXML.Excel.XLWorkbook(ref_xlsx_file);
            // Only the first worksheet of the template is filled.
            var ws = workbook.Worksheet(1);

            StreamReader sr;
            string[] param;
            string str;

            sr = new StreamReader(csv_file, Encoding.GetEncoding("Shift_JIS"));
            // finally disposes the workbook and closes the reader even when a short or missing
            // line makes a step throw.
            try
            {
                string csv_year = sel_year;
                str = sr.ReadLine();
                 param = str.Split(',');
                // A1 gets the year field, such as the sel_year value followed by 年.
                ws.Cell("A1").Value = param[0];
                ws.Cell("E1").Value = My_invoice;

				int line;
				if (sel == User_or_allseL.User_SEL)
				{
					ws.Cell("C1").Value = "取引先別集計";
					// Header fields 1 to 7, the suffix and the first six username parts, fill B4
					// to E6 only when the header has at least eight fields.
					if (param.Length >= 8)
					{
						ws.Cell("A5").Value = "取引先情報";
						ws.Cell("B4").Value = param[1];
						ws.Cell("C4").Value = param[2];
						ws.Cell("E4").Value = param[3];
						ws.Cell("C5").Value = param[4];
						ws.Cell("E5").Value = param[5];
						ws.Cell("C6").Value = param[6];
						ws.Cell("E6").Value = param[7];
					}
					// Per-customer sheets start the summary at row 9, all-customer sheets at row
					// 5.
					line = 9;
				}
				else
				{
					ws.Cell("C1").Value = "全取引先集計";
					line = 5;
				}

				str = sr.ReadLine();
                param = str.Split(',');
                // Only a nine-field year line fills the three summary rows; otherwise they stay
                // empty.
                if (param.Length == 9)
                {
                    var ln = line.ToString();
                    ws.Cell("A" + ln).Value = "売上総計";
                    // The summary row adds the rate-0 amount (field 3) and the rate-1 amount
                    // (field 5) through Class_Double_adD; a null ans is shown as "*".
                    Class_Double_adD d_add = new Class_Double_adD(param[3], param[5]);
                    if (d_add.ans == null)
                        d_add.ans = "*";

                    ws.Cell("C" + ln).Value = d_add.ans;

                    d_add = new Class_Double_adD(param[4], param[6]);
                    if (d_add.ans == null)
                        d_add.ans = "*";

                    ws.Cell("E" + ln).Value = d_add.ans;

                    line++;
                    ln = line.ToString();
                    ws.Cell("A" + ln).Value = "売上(" + zeiritsu_0 + "%)";
                    ws.Cell("C" + ln).Value = param[3];
                    ws.Cell("E" + ln).Value = param[4];

                    line++;
                    ln = line.ToString();
                    ws.Cell("A" + ln).Value = "売上(" + zeiritsu_1 + "%)";
                    ws.Cell("C" + ln).Value = param[5];
                    ws.Cell("E" + ln).Value = param[6];
                }
                // Months start three rows below the last summary row: per-customer summary in rows
                // 9 to 11 and months in 14 to 25, all-customer summary in 5 to 7 and months in 10
                // to 21. Without a nine-field year line, months start at the start row plus 3,
                // such as 12.
                line += 3;
                for (int index = 1; index <= 12; index++)
                {
                    str = sr.ReadLine();
                    param = str.Split(',');
                    string l = line.ToString();
                    // Columns B to F take fields 2 to 6; the kingaku_1[2] and kingaku_2[2] values
                    // in fields 7 and 8 are not placed.
                    ws.Cell("B" + l).Value = param[2];
                    ws.Cell("C" + l).Value = param[3];
                    ws.Cell("D" + l).Value = param[4];
                    ws.Cell("E" + l).Value = param[5];
                    ws.Cell("F" + l).Value = param[6];

                    line++;
                }
                // The sheet is saved next to its CSV under the same base name with .xlsx.
                workbook.SaveAs(xlsx_wfile);
            }
            finally
            {
                workbook.Dispose();
                sr.Close();
            }

            return xlsx_wfile;
        }
        //------------------------------------------------------
        public string get_q_xlsx_filename()
        {
            // Returns the next page file or an empty string when none are left; the queue exists
            // only after cv_TOTAL_YEAR_LIST_xlsx has run.
            string f_str = string.Empty;
            if (queue_xlsx_file_tbl.Count > 0)
            {
                f_str = queue_xlsx_file_tbl.Dequeue();
            }
            return f_str;
        }

        //------------------------------------------------------
        //-----印刷するためのファイルを作成するデータ ---- queue_xlsx_file_tbl
        public string cv_TOTAL_YEAR_LIST_xlsx()
        {
            // A new queue on each call drops any pages not yet taken.
            queue_xlsx_file_tbl = new Queue<string>();
            ref_xlsx_file = get_ref_filename(User_or_allseL.Userlist_SEL);
            string w_file = get_LISTfilename();
            string csv_file = w_file + ".csv";
            string xlsx_wfile = w_file + ".xlsx";

            StreamReader sr;
            sr = new StreamReader(csv_file, Encoding.GetEncoding("Shift_JIS"));
            // Split on Environment.NewLine, the line end StreamWriter.WriteLine wrote, gives one
            // element per CSV line.
            string[] csv_file_tbl = sr.ReadToEnd().Split(new string[]{ Environment.NewLine }, StringSplitOptions.None);
            sr.Close();

            int csv_tbl_length;
            csv_tbl_length = csv_file_tbl.Length;
            if (csv_tbl_length < 1)
            {
                 xlsx_wfile = "";
            }
            else
            {
                if (csv_file_tbl[csv_tbl_length - 1] == "")
                    csv_tbl_length--;

                int page_tbl;
                // Pages are rounded up: 45 customer lines give 45 / 20 = 2 remainder 5, so 3
                // pages.
                page_tbl = (csv_tbl_length - 2) / 20;
                if ((csv_tbl_length - 2) % 20 > 0)
                    page_tbl++;

                int index_csv = csv_tbl_length-2;
                int ref_index_big = 0;
                int xlsx_file_count = 0;
                xlsx_wfile = "";
               // Each pass fills one page from a fresh copy of the template, carrying
               // ref_index_big over so every customer line is printed once.
               while (ref_index_big < index_csv)
                {
                    //------------------------------------
                    var workbook = new ClosedXML.Excel.XLWorkbook(ref_xlsx_file);
                    var ws = workbook.Worksheet(1);

                    string[] param;
                    // Header, totals and column titles are repeated on every page.
                    param = csv_file_tbl[0].Split(',');
                    ws.Cell("A1").Value = param[0];
                    ws.Cell("C1").Value = "全取引先リスト";
                    ws.Cell("E1").Value = My_invoice;
                    
                    // Page label in E2, such as "PAGE 2/3".
                    string disp_msg = "PAGE " + (xlsx_file_count + 1).ToString() + "/" + page_tbl.ToString();
                    ws.Cell("E2").Value = disp_msg;
                    


                    param = csv_file_tbl[1].Split(',');
                    ws.Cell("A5").Value = "売上総計";

                    // Totals combine the rate-0 field 3 with the rate-1 field 5 and field 4 with
                    // field 6, prefixed with a backslash character.
                    disp_msg = '\\' + e_camma.str_str_kasan_camma(param[3], param[5]);
                    ws.Cell("C5").Value = disp_msg;
                    disp_msg = '\\' + e_camma.str_str_kasan_camma(param[4], param[6]);
                    ws.Cell("E5").Value = disp_msg;

                    ws.Cell("A6").Value = "売上計(" + zeiritsu_0 + "%)";
                    ws.Cell("C6").Value = '\\' + e_camma.apend_comma(param[3]);
                    ws.Cell("E6").Value = '\\' + e_camma.apend_comma(param[4]);

                    ws.Cell("A7").Value = "売上計(" + zeiritsu_1 + "%)";
                    ws.Cell("C7").Value = '\\' + e_camma.apend_comma(param[5]);
                    ws.Cell("E7").Value = '\\' + e_camma.apend_comma(param[6]);




                    ws.Cell("A9").Value = "取引先";
                    ws.Cell("C9").Value = "売上計(" + zeiritsu_0 + "%)";
                    ws.Cell("D9").Value = "税額計(" + zeiritsu_0 + "%)";
                    ws.Cell("E9").Value = "売上計(" + zeiritsu_1 + "%)";
                    ws.Cell("F9").Value = "税額計(" + zeiritsu_1 + "%)";


                    // Up to 20 customers per page in rows 10 to 29; the 45-line example gives 20,
                    // 20 and 5 rows.
                    for (int index = 0; index < 20; index++)
                    {
                        if (ref_index_big >= index_csv)
                            break;
                        param = csv_file_tbl[2 + ref_index_big].Split(',');
                        string l = (index + 10).ToString();
                        // Column A shows codeno and username[3] joined by a space.
                        string tmp = param[0] + " " + param[1];
                        ws.Cell("A" + l).Value = tmp;
                        ws.Cell("C" + l).Value = e_camma.apend_comma(param[3]);
                        ws.Cell("D" + l).Value = e_camma.apend_comma(param[4]);
                        ws.Cell("E" + l).Value = e_camma.apend_comma(param[5]);
                        ws.Cell("F" + l).Value = e_camma.apend_comma(param[6]);
                        ref_index_big++;
                    }

                    // Page files are numbered from 1 after the LIST name, such as LIST1.xlsx and
                    // LIST2.xlsx, and are queued in that order.
                    xlsx_wfile = w_file + (xlsx_file_count + 1).ToString() + ".xlsx";
                    workbook.SaveAs(xlsx_wfile);
                    workbook.Dispose();
					
                    queue_xlsx_file_tbl.Enqueue(xlsx_wfile);
                    xlsx_file_count++;

                }
            }
            // Returns the last page written, or an empty string when the CSV has no customer
            // lines.
            return xlsx_wfile;
        }
	}
}
