/*
 * These xUnit tests drive the yearly totalling screen end to end. Run creates three slips,
 * rewrites the customer file, opens the totalling form, picks a year, a customer and a mode, and
 * returns the lines of the one CSV the run wrote. The facts then check the totals and rows in that
 * CSV, a second run whose CSV path is blocked, a year with no data, and the string adder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Invoice_controll_system;
using Xunit;

namespace Tests
{
    public class YearTotalTests
    {
        /// <summary>
        /// Slips 41 and 42 belong to customer 000005 and slip 43 to 000006. userIndex selects a row
        /// in listBox_User, and mode is the handler name of the selection button clicked before the
        /// run.
        /// </summary>
        static string[] Run(Slip s, string mode, int userIndex)
        {
            foreach (var slip in new[] { Tuple.Create("41", "000005"), Tuple.Create("42", "000005"), Tuple.Create("43", "000006") })
            {
                Forms.Click(s.Fm1, "button_SINKI_Click");
                CreatePrintMailTests.FillSlip(s, slip.Item1, slip.Item2);
                CreatePrintMailTests.Create(s);
            }
            // The customer file is written in code page 932 (Shift_JIS), which is also the
            // encoding used to read the CSV back, and it is reloaded before the totalling form
            // opens.
            File.WriteAllLines(s.PathOf("SETTEI", "USER_FILE.csv"), new[] { "000005,株式会社 青木商店,,,,,", "000006,田中工務店,,,,," }, Encoding.GetEncoding(932));
            s.Fm1.Class_User_Msg_Controll.road_User_msg_file();

            Forms.Click(s.Fm1, "button_Form88_Totalling_Click");
            var fm88 = Application.OpenForms.OfType<Form88_Totalling>().Last();
            Forms.Get<NumericUpDown>(fm88, "numericUpDown_year").Value = DateTime.Today.Year;
            Forms.Get<ListBox>(fm88, "listBox_User").SelectedIndex = userIndex;
            Forms.Click(fm88, mode);
            Forms.Click(fm88, "button_Run_Click");
            var run = Application.OpenForms.OfType<Form88_Totalling_run>().Last();
            // The run window closes itself when it finishes. Single makes the test fail unless
            // exactly one CSV path was listed.
            Forms.Until(() => run.IsDisposed);
            string csv = Forms.Get<ListBox>(fm88, "listBox_csv").Items.Cast<object>().Single().ToString();
            return File.ReadAllLines(csv, Encoding.GetEncoding(932));
        }

        [Fact]
        public void One_customer_total_counts_only_its_slips_by_invoice_month()
        {
            using (var s = new Slip())
            {
                string[] csv = Run(s, "button_User_SEL_Click", 0);
                Assert.StartsWith(DateTime.Today.Year + ",000005,株式会社 青木商店,", csv[0]);
                // The third column pair is the sum of the first two, 2640 + 3240 = 5880, and
                // likewise 240 + 240 = 480.
                Assert.Equal(",TOTAL,,2640,240,3240,240,5880,480,,,,,,", csv[1]);
                Assert.StartsWith(",1月,2,2640,240,3240,240,5880,480,", csv[2]);
                Assert.StartsWith(",,,,,,,0,0,", csv[3]);                // a month without slips
                // The expected 14 lines are one header line, one TOTAL line and twelve month rows.
                Assert.Equal(14, csv.Length);
            }
        }

        [Fact]
        public void All_customers_total_counts_every_slip()
        {
            using (var s = new Slip())
            {
                // This history file for the current year holds only two fields.
                File.WriteAllText(s.PathOf("RIREKI", "RIREKI" + DateTime.Today.Year + "N000099U000007M001.DAT"), "000007,000099");
                string[] csv = Run(s, "button_AllUser_SEL_Click", 0);
                // The TOTAL line is the same as in the slip-list test, so the short file adds
                // nothing. The extra 1320 over the one-customer total of 2640 comes from slip 43.
                Assert.Equal(",TOTAL,,3960,360,4860,360,8820,720,,,,,,", csv[1]);
                Assert.StartsWith(",1月,3,", csv[2]);
                Assert.Contains(Application.OpenForms.OfType<Form_MSG_Timer>(),     // the short history file is not counted silently
                    f => Forms.Get<Label>(f, "label_msg").Text.Contains("1件"));

                var fm88 = Application.OpenForms.OfType<Form88_Totalling>().Last();
                string written = Forms.Get<ListBox>(fm88, "listBox_csv").Items.Cast<object>().Single().ToString();
                var grid = Forms.Get<DataGridView>(fm88, "dataGridView1");
                int rows = grid.Rows.Count;
                File.Delete(written);
                // A directory now sits at the CSV path, so writing the file fails.
                Directory.CreateDirectory(written);                                      // the csv cannot be written again
                Forms.Click(fm88, "button_AllUser_SEL_Click");
                Forms.Click(fm88, "button_Run_Click");
                var again = Application.OpenForms.OfType<Form88_Totalling_run>().Last();
                Forms.Answering(() => Forms.Until(() => again.IsDisposed));             // the run's own error box
                Assert.Equal(rows, grid.Rows.Count);                                    // the last total stays shown

                // a year without slips leaves no run window
                Forms.Get<NumericUpDown>(fm88, "numericUpDown_year").Value = DateTime.Today.Year - 1;
                Forms.Click(fm88, "button_AllUser_SEL_Click");
                Forms.Click(fm88, "button_Run_Click");
                // When there is no data for the year, no run window is left open.
                Assert.DoesNotContain(Application.OpenForms.OfType<Form88_Totalling_run>(), f => !f.IsDisposed);
                Assert.Contains(Application.OpenForms.OfType<Form_MSG_Timer>(), f => Forms.Get<Label>(f, "label_msg").Text == "集計対象のデータは有りません！！");
            }
        }

        [Fact]
        public void Slip_list_of_all_customers_has_a_line_per_slip_and_their_total()
        {
            using (var s = new Slip())
            {
                string[] csv = Run(s, "button_Userlist_SEL_Click", 0);
                Assert.Equal(",TOTAL,,3960,360,4860,360,8820,720,,,,,,", csv[1]);
                Assert.Equal(new[] { "000005", "000005", "000006" }, csv.Skip(2).Select(l => l.Split(',')[0]).ToArray());
                // csv[4] is the third slip line, the one for slip 43, with its number zero-padded
                // to six digits.
                Assert.EndsWith(",000043," + DateTime.Today.ToString("MM/dd") + ",01/31", csv[4]);
            }
        }

        [Fact]
        public void Number_strings_add_with_empty_as_zero_and_no_throw_on_text()
        {
            // Sums come back as strings. Commas are ignored, so "1,200" plus "120" gives "1320",
            // and text that is not a number gives "0".
            var add = new Class_Add2_str_stR();
            Assert.Equal("1", add.add("", "1"));
            Assert.Equal("1320", add.add("1,200", "120"));
            Assert.Equal("0", add.add("A", "B"));
        }
    }
}
