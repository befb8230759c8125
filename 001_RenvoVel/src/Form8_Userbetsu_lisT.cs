/*
 * Lists one customer's history slips for a one-month billing period, taken from history files
 * whose names carry the customer code and own-company code. edit_list rebuilds everything on load
 * and whenever Prev or Next moves the period. It fills a raw array for the totals and detail view,
 * a formatted array for display, the two amount and tax totals, and the Excel page count. The list
 * Excel, batch invoice, print and mail forms get this form as an argument, and the public arrays,
 * totals and getters are there for them to read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// 取引先別一覧（締日期間の履歴を一覧し、リストExcel・一括請求書へ渡す）
    /// </summary>
    public partial class Form8_Userbetsu_lisT : Form
    {
        private Form1 fm1;
        /// <summary>
        /// Page size used in the max_Q_count ceiling division.
        /// </summary>
        private const int Lcount_par_page = 33;     // リストExcel 一頁あたりの行数

        /// <summary>
        /// User_item, My_item and the period object are fixed in the constructor, and edit_list
        /// reads all three.
        /// </summary>
        public Class_Product_iteM.User_iteM User_item;
        public Class_My_data_controlL.Class_My_data_iteM My_item;
        public Class_Rireki_kikan_controlL Class_Rireki_kikan;
        public Class_Rirekifile_controlL.Rireki_iteM[] Disp_rireki_item_list_array = new Class_Rirekifile_controlL.Rireki_iteM[0];
        public Class_Rirekifile_controlL.Rireki_iteM[] Kingaku_rireki_list_array = new Class_Rirekifile_controlL.Rireki_iteM[0];
        public string[] rireki_goukei = { "0", "0" };
        public string[] rireki_syouhizei = { "0", "0" };
        public int max_list_data_count;
        public int max_Q_count;
        public string[] listexcel_name_array = new string[0];
        public string[] Ikkatsu_excel_name_array = new string[0];
        public string[] Ikkatsu_pdf_name_array = new string[0];

        public Form8_Userbetsu_lisT(Form1 sfm1)
        {
            InitializeComponent();
            fm1 = sfm1;
            User_item = fm1.get_cur_USER();
            // Both codes are passed through size_adjust with the configured sizes before edit_list
            // puts them into the file-name pattern.
            User_item.usercode = fm1.size_adjust(User_item.usercode, fm1.Class_property.get_SIZE_USER_CODENO());
            My_item = fm1.get_My_data();
            My_item.codeno = fm1.size_adjust(My_item.codeno, fm1.Class_property.get_Size_My_filE_code());
            Class_Rireki_kikan = new Class_Rireki_kikan_controlL(fm1);
        }

        private void Form8_Userbetsu_lisT_Load(object sender, EventArgs e)
        {
            label_User.Text = "取引先 " + User_item.usercode + "  " + User_item.usermsg1;
            edit_list();
        }

        public int get_max_Q_count()
        {
            return max_Q_count;
        }

        public string get_from_yyyymmdd()
        {
            return Class_Rireki_kikan.From_date.yyyymmdd;
        }

        public string get_From_to_date()
        {
            return Class_Rireki_kikan.From_date.get_disp_date() + " ～ " + Class_Rireki_kikan.To_date.get_disp_date();
        }

        /// <summary>
        /// 取引先・自社の履歴ファイルから期間内（納品日）の伝票を集める
        /// </summary>
        private void edit_list()
        {
            string path = fm1.Class_property.get_PATH_RIREKI_FOLDER() + "\\";
            // Matches file names of the form sub-folder prefix, then anything, "N", anything, then
            // "U", the user code, "M", the own-company code and ".DAT".
            string pattern = fm1.Class_property.get_RIREKI_SUB_FOLDER() + "*N*U" + User_item.usercode + "M" + My_item.codeno + ".DAT";
            List<Class_Rirekifile_controlL.Rireki_iteM> list = new List<Class_Rirekifile_controlL.Rireki_iteM>();
            foreach (string file in Directory.GetFiles(path, pattern))
            {
                try
                {
                    // Only the first line of each file is parsed. An empty, unreadable or
                    // unparsable file throws, the empty catch swallows it, and that file is
                    // skipped.
                    Class_Rirekifile_controlL.Rireki_iteM item =
                        fm1.Class_Rirekifile_controll.convert_rireki_fromline(File.ReadAllLines(file, Encoding.GetEncoding("shift_jis"))[0]);
                    // The slip is included or left out by its delivery date, not its billing date.
                    if (Class_Rireki_kikan.check_kikan(item.Nouhinbi))
                    {
                        list.Add(item);
                    }
                }
                catch
                {
                }
            }
            // Orders the slips by the delivery date and No joined into one string.
            list.Sort((a, b) => string.Compare(a.Nouhinbi + a.No, b.Nouhinbi + b.No));
            Kingaku_rireki_list_array = list.ToArray();
            max_list_data_count = Kingaku_rireki_list_array.Length;
            // Ceiling division, e.g. 70 slips give (70+32)/33 = 3 pages, 33 give 1, and 0 give 0.
            max_Q_count = (max_list_data_count + Lcount_par_page - 1) / Lcount_par_page;

            Class_E_kingakU e_camma = new Class_E_kingakU();
            Disp_rireki_item_list_array = new Class_Rirekifile_controlL.Rireki_iteM[max_list_data_count];
            // The totals are reset so that moving to another month does not add onto the previous
            // period.
            for (int k = 0; k < 2; k++)
            {
                rireki_goukei[k] = "0";
                rireki_syouhizei[k] = "0";
            }
            dataGridView1.Rows.Clear();
            for (int i = 0; i < max_list_data_count; i++)
            {
                Class_Rirekifile_controlL.Rireki_iteM src = Kingaku_rireki_list_array[i];
                // The display item comes from converting src to a line and back. Its dates then
                // get slashes and its amounts get commas.
                Class_Rirekifile_controlL.Rireki_iteM disp = fm1.Class_Rirekifile_controll.convert_rireki_fromline(
                    fm1.Class_Rirekifile_controll.get_line_from_Rireki_iteM(src));
                disp.Nouhinbi = fm1.inseart_slash(src.Nouhinbi);
                disp.Seikyuubi = fm1.inseart_slash(src.Seikyuubi);
                disp.Goukei0 = e_camma.apend_comma(src.Goukei0);
                disp.Syouhizei0 = e_camma.apend_comma(src.Syouhizei0);
                disp.Goukei1 = e_camma.apend_comma(src.Goukei1);
                disp.Syouhizei1 = e_camma.apend_comma(src.Syouhizei1);
                Disp_rireki_item_list_array[i] = disp;
                // The totals are summed from src's unformatted values, not from the
                // comma-formatted display strings.
                rireki_goukei[0] = fm1.add_str_str(rireki_goukei[0], src.Goukei0);
                rireki_goukei[1] = fm1.add_str_str(rireki_goukei[1], src.Goukei1);
                rireki_syouhizei[0] = fm1.add_str_str(rireki_syouhizei[0], src.Syouhizei0);
                rireki_syouhizei[1] = fm1.add_str_str(rireki_syouhizei[1], src.Syouhizei1);
                // The last two columns come from src's print and mail fields.
                dataGridView1.Rows.Add(disp.No, disp.Nouhinbi, disp.Seikyuubi, disp.Goukei0, disp.Syouhizei0,
                                       disp.Goukei1, disp.Syouhizei1, src.Sprint_c, src.Smail_c);
            }
            label_kikan.Text = get_From_to_date();
            label_count.Text = max_list_data_count.ToString() + " 件";
            label_goukei0.Text = "合計① (" + fm1.get_str_syouhizei(Form1.ZeiritsU.ZEIRITSU0) + ")  " + e_camma.apend_comma(rireki_goukei[0])
                               + "   消費税 " + e_camma.apend_comma(rireki_syouhizei[0]);
            label_goukei1.Text = "合計② (" + fm1.get_str_syouhizei(Form1.ZeiritsU.ZEIRITSU1) + ")  " + e_camma.apend_comma(rireki_goukei[1])
                               + "   消費税 " + e_camma.apend_comma(rireki_syouhizei[1]);
        }

        private void button_Prev_Click(object sender, EventArgs e)
        {
            Class_Rireki_kikan.month_updown(-1);
            edit_list();
        }

        private void button_Next_Click(object sender, EventArgs e)
        {
            Class_Rireki_kikan.month_updown(1);
            edit_list();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 (the header) or one past the array is ignored. Each grid row index
            // equals its index in the raw array.
            if (e.RowIndex >= 0 && e.RowIndex < Kingaku_rireki_list_array.Length)
            {
                new Form8_D_iteM(fm1, this, Kingaku_rireki_list_array[e.RowIndex]).Show();
            }
        }

        /// <summary>
        /// The forms opened here and below get this form, and through it the current period's
        /// arrays and totals.
        /// </summary>
        private void button_ListExcel_edit_Click(object sender, EventArgs e)
        {
            new Form8_Userlist_exceL(fm1, this).Show();
        }

        private void button_ListExcel_print_Click(object sender, EventArgs e)
        {
            new Form8_Userlist_prinT(fm1, this, Class_PrintjoB.PrinttypE.Type_Rireki).Show();
        }

        private void button_Ikkatsu_edit_Click(object sender, EventArgs e)
        {
            // 一括請求書フォルダには今回の取引先分だけを作る
            new Class_Folder_file_cleaR(fm1.Class_property.get_RIREKI_IKKATSU_FOLDER());
            new Form8_Ikkatsu_excel(fm1, this).Show();
        }

        private void button_Ikkatsu_Print_Click(object sender, EventArgs e)
        {
            new Form8_Ikkatsu_prinT(fm1, this).Show();
        }

        private void button_Ikkatsu_Mail_Click(object sender, EventArgs e)
        {
            new Form8_Ikkatsu_maiL(fm1, this).Show();
        }

        /// <summary>
        /// These public methods turn a button light green so another form can mark it.
        /// </summary>
        public void button_ListExcel_print_color_on()
        {
            button_ListExcel_print.BackColor = Color.LightGreen;
        }

        public void button_Ikkatsu_edit_color_on()
        {
            button_Ikkatsu_edit.BackColor = Color.LightGreen;
        }

        public void button_Ikkatsu_Print_color_on()
        {
            button_Ikkatsu_Print.BackColor = Color.LightGreen;
        }

        public void button_Ikkatsu_Mail_color_on()
        {
            button_Ikkatsu_Mail.BackColor = Color.LightGreen;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
