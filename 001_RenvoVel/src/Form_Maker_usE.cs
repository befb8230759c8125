/*
 * A password-gated maintenance dialog for the main form's stored time limit. It opens with its
 * action buttons hidden. Pressing Enter in the text box compares the typed text with a constant: a
 * match reveals the buttons, and a mismatch closes the form. The buttons either show a password
 * read from fm1 or set LIMITTIME to empty, today or yesterday and save it at once through fm1's
 * property object.
 */
using System;
using System.Windows.Forms;

namespace Invoice_controll_system {
    public partial class Form_Maker_usE : Form {
        /// <summary>
        /// The text typed in textBox1 must match this exactly, because String.Compare without
        /// options is case-sensitive.
        /// </summary>
        private const string my_pw = "<MAINTENANCE_PASSWORD>";

        private Form1 fm1;
        private Form_MaintenancE form_maintnance;
        /// <summary>
        /// sfm1 must be non-null, because each button handler reaches fm1 for the password and
        /// property objects.
        /// </summary>
        public Form_Maker_usE(Form1 sfm1, Form_MaintenancE sform_maintenance) {
            fm1 = sfm1;
            form_maintnance = sform_maintenance;	// 使ってないかも
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private void Form_Maker_usE_Load(object sender, EventArgs e) {
            // Hiding everything first means nothing can be changed until the password is accepted.
            start_set(false);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e) {
            // Only Enter triggers the check, so other keys just edit the text.
            if (e.KeyCode == Keys.Return) {
                string text = this.textBox1.Text;
                if (String.Compare(Form_Maker_usE.my_pw, text) == 0) {	//pw根拠はローカルです。

                    this.textBox1.Enabled = false;
                    this.textBox1.Visible = false;
                    start_set(true);
                }
                else {
                    //エラーとして終了
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Passing true shows and enables all four buttons. Either way label_PW is cleared, so a
        /// password shown earlier disappears.
        /// </summary>
        private void start_set(bool onoff) {
            button_reset_LIMITTIME.Enabled = onoff;
            button_reset_LIMITTIME.Visible = onoff;

            button_set_TODAY.Enabled = onoff;
            button_set_TODAY.Visible = onoff;

            button_set_YesterDAY.Enabled = onoff;
            button_set_YesterDAY.Visible = onoff;

            button_get_PW.Enabled = onoff;
            button_get_PW.Visible = onoff;
            label_PW.Text = "";
        }

        private void button1_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void button_get_PW_Click(object sender, EventArgs e) {
            label_PW.Text = fm1.Class_password.get_pw();
        }


        private void button_reset_LIMITTIME_Click(object sender, EventArgs e) {
            // An empty string clears the limit, and save() persists it immediately.
            fm1.Class_property.set_LIMITTIME("");
            fm1.Class_property.save();
        }

        private void button_set_TODAY_Click(object sender, EventArgs e) {
            System.DateTime dt_now = System.DateTime.Now;
            // Writes the date as eight zero-padded digits (four for the year, two each for month
            // and day), so one-digit months and days get a leading zero.
            string day = string.Format("{0:0000}{1:00}{2:00}", dt_now.Year, dt_now.Month, dt_now.Day);
            fm1.Class_property.set_LIMITTIME(day);
            fm1.Class_property.save();
        }

        private void button_set_YesterDAY_Click(object sender, EventArgs e) {
            System.DateTime dt_now = System.DateTime.Now;
            // AddDays(-1) rolls over months and years, so on the first of a month this gives the
            // previous month's last day.
            System.DateTime dt_yester = dt_now.AddDays(-1);
            string day = string.Format("{0:0000}{1:00}{2:00}", dt_yester.Year, dt_yester.Month, dt_yester.Day);
            fm1.Class_property.set_LIMITTIME(day);
            fm1.Class_property.save();
        }
    }
}
