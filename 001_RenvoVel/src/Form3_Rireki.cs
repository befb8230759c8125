/*
 * Finds slip files named A*.DAT in the data folder and keeps those whose 見積日 and 納品日 fields, taken
 * from the file name, fall inside the ranges set on the form. It lists them with a name read from
 * inside each file. Each range is a pair of My_datE values filled through the set_disp_ methods;
 * mouse clicks on the date boxes hand Form1's matching set_disp_..._F3 method to Form_CalendeR3.
 * path_list runs parallel to the list box, so opening a row passes its path to fm1.file_download.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// 伝票検索（見積日・納品日の期間で伝票ファイルを探し、選んだ伝票を読み込む）
    /// </summary>
    public partial class Form3_Rireki : Form
    {
        private Form1 fm1;
        /// <summary>
        /// Mitsumoridate and Nouhinsyodate are the lower bounds and the 1 variants the upper
        /// bounds, as paired in disp_list's check_kikan calls.
        /// </summary>
        private My_datE Mitsumoridate = new My_datE();
        private My_datE Mitsumoridate1 = new My_datE();
        private My_datE Nouhinsyodate = new My_datE();
        private My_datE Nouhinsyodate1 = new My_datE();
        private List<string> path_list = new List<string>();

        public Form3_Rireki(Form1 sfm1)
        {
            InitializeComponent();
            fm1 = sfm1;
        }

        private void Form3_Rireki_Load(object sender, EventArgs e)
        {
            disp_list();
        }

        public void set_disp_Mitsumoridate(string sstr)
        {
            // Each setter loads the given text and shows its disptime; button_Clear passes "" to
            // empty a bound.
            Mitsumoridate.load_My_datE(sstr);
            textBox_Mitsumoridate.Text = Mitsumoridate.disptime;
        }

        public void set_disp_Mitsumoridate1(string sstr)
        {
            Mitsumoridate1.load_My_datE(sstr);
            textBox_Mitsumoridate1.Text = Mitsumoridate1.disptime;
        }

        public void set_disp_Nouhinsyodate(string sstr)
        {
            Nouhinsyodate.load_My_datE(sstr);
            textBox_Nouhinsyodate.Text = Nouhinsyodate.disptime;
        }

        public void set_disp_Nouhinsyodate1(string sstr)
        {
            Nouhinsyodate1.load_My_datE(sstr);
            textBox_Nouhinsyodate1.Text = Nouhinsyodate1.disptime;
        }

        // 左クリック:今日  右クリック:カレンダー
        private void date_entry(MouseEventArgs e, Func<string, int> ffn)
        {
            Form_CalendeR3 fm = new Form_CalendeR3(ffn);
            if (e.Button == MouseButtons.Left)
            {
                fm.get_today();
            }
            else
            {
                fm.Show();
            }
        }

        private void textBox_Mitsumoridate_MouseDown(object sender, MouseEventArgs e)
        {
            date_entry(e, fm1.set_disp_Mitsumoridate_F3);
        }

        private void textBox_Mitsumoridate1_MouseDown(object sender, MouseEventArgs e)
        {
            date_entry(e, fm1.set_disp_Mitsumoridate1_F3);
        }

        private void textBox_Nouhinsyodate_MouseDown(object sender, MouseEventArgs e)
        {
            date_entry(e, fm1.set_disp_Nouhinsyodate_F3);
        }

        private void textBox_Nouhinsyodate1_MouseDown(object sender, MouseEventArgs e)
        {
            date_entry(e, fm1.set_disp_Nouhinsyodate1_F3);
        }

        // 期間内か（期間の指定が無ければ対象）
        private bool check_kikan(string s_date, My_datE s_from, My_datE s_to)
        {
            // An empty codetime leaves that side open. The test is a plain string.Compare, so it
            // follows date order only when the file field and codetime share the same fixed-width
            // digit layout.
            if (s_from.codetime != string.Empty && string.Compare(s_date, s_from.codetime) < 0)
            {
                return false;
            }
            if (s_to.codetime != string.Empty && string.Compare(s_date, s_to.codetime) > 0)
            {
                return false;
            }
            return true;
        }

        private void disp_list()
        {
            listBox1.Items.Clear();
            path_list.Clear();
            string[] files = Directory.GetFiles(fm1.Class_property.get_PATH_DATA(), "A*.DAT");
            // Sorting makes the list follow file-name order, which Directory.GetFiles does not
            // promise.
            Array.Sort(files);
            foreach (string file in files)
            {
                string fname = Path.GetFileName(file);
                // For a name like A001B02C03D0105E0110.DAT the split yields "", "001", "02", "03",
                // "0105", "0110", "", "", "T", because the extension is split too. Only indexes 1,
                // 2, 4 and 5 are read, and names with fewer than six pieces are skipped.
                string[] cols = fname.Split('A', 'B', 'C', 'D', 'E', '.');
                if (cols.Length < 6 || !check_kikan(cols[4], Mitsumoridate, Mitsumoridate1) || !check_kikan(cols[5], Nouhinsyodate, Nouhinsyodate1))
                {
                    continue;
                }
                string user_name = string.Empty;
                try
                {
                    // The name is the third comma field of the second line, read as code page 932;
                    // a short file or any read error leaves it empty and the file is still listed.
                    string[] lines = File.ReadAllLines(file, Encoding.GetEncoding(932));
                    user_name = lines[1].Split(',')[2];
                }
                catch
                {
                }
                // Added only for files that pass the filter, at the same index as the row added
                // next.
                path_list.Add(fm1.Class_property.get_PATH_DATA() + "\\" + fname);
                listBox1.Items.Add(string.Format("No.{0}  {1} {2}  見積日:{3}  納品日:{4}",
                    cols[1], cols[2], user_name, fm1.inseart_slash(cols[4]), fm1.inseart_slash(cols[5])));
            }
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            disp_list();
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            // Clearing all four bounds and relisting shows every A*.DAT file that splits into six
            // or more pieces.
            set_disp_Mitsumoridate("");
            set_disp_Mitsumoridate1("");
            set_disp_Nouhinsyodate("");
            set_disp_Nouhinsyodate1("");
            disp_list();
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            button_Open_Click(sender, e);
        }

        private void button_Open_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
            {
                fm1.file_download(path_list[listBox1.SelectedIndex]);
                Close();
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
