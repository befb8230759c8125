/*
 * Checks the slip history. A created slip is found only by a date range that includes today, and
 * it opens back into the main window with its saved values. A bad line in its file is reported.
 * Deleting a slip removes its files after a confirmation, and the backup delete form removes only
 * the old master copy. Every test builds its own Slip folder and drives the forms through the
 * Forms helpers, taking the newest form of a type as the one just opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Invoice_controll_system;
using Xunit;

namespace Tests
{
    public class HistoryTests
    {
        /// <summary>
        /// Formats the day at the given offset from today as "yyyy/MM/dd 00:00:00", the text the
        /// history date setters take here. Day(-1) is yesterday at midnight and Day(1) is tomorrow
        /// at midnight.
        /// </summary>
        static string Day(int offset) { return DateTime.Today.AddDays(offset).ToString("yyyy/MM/dd") + " 00:00:00"; }

        [Fact]
        public void Search_finds_a_created_slip_in_its_date_range_only_and_loads_it_back()
        {
            using (var s = new Slip())
            {
                CreatePrintMailTests.FillSlip(s, "21", "000005");
                // Both values hold commas, which the slip file uses between columns. The checks
                // after loading show that they come back without them.
                s.Get<TextBox>("textBox_USER2").Text = "本店,営業部";
                s.Get<TextBox>("textBox_MSG1").Text = "納期,10日";
                CreatePrintMailTests.Create(s);
                // Creating the slip leaves exactly one file in DATA; Single throws if there are
                // none or several.
                string dat = Directory.GetFiles(s.PathOf("DATA")).Single();
                File.AppendAllText(dat, "P,9\n");                                    // a line cut short
                // Because the count is taken after the append, badLine is the 1-based number of
                // the cut line, which is the number the log is later expected to name.
                int badLine = File.ReadAllLines(dat).Length;
                // Clearing the slip first makes every value checked below come from the file
                // rather than from boxes that are still filled.
                Forms.Click(s.Fm1, "button_SINKI_Click");
                Assert.Equal("", s.Grid1[1, 0].Value);

                Forms.Click(s.Fm1, "button_Kensaku_Click");
                var fm3 = Application.OpenForms.OfType<Form3_Rireki>().Last();
                var list = Forms.Get<ListBox>(fm3, "listBox1");
                // A range starting tomorrow cannot hold a slip made today, so the search must find
                // nothing.
                s.Fm1.set_disp_Mitsumoridate_F3(Day(1));
                Forms.Click(fm3, "button_Search_Click");
                Assert.Empty(list.Items);
                // From yesterday to today the slip falls inside the range, so exactly one entry is
                // listed.
                s.Fm1.set_disp_Mitsumoridate_F3(Day(-1));
                s.Fm1.set_disp_Mitsumoridate1_F3(Day(0));
                Forms.Click(fm3, "button_Search_Click");
                Assert.Single(list.Items);
                Assert.Contains("No.000021", list.Items[0].ToString());
                list.SelectedIndex = 0;
                Forms.Click(fm3, "button_Open_Click");

                Assert.Equal("000021", s.Get<TextBox>("textBox_No_code").Text);
                Assert.Equal("株式会社 青木商店", s.Get<TextBox>("textBox_USER1").Text);
                Assert.Equal("本店営業部", s.Get<TextBox>("textBox_USER2").Text);        // the slip file keeps its columns
                Assert.Equal("aoki@example.jp", s.Get<TextBox>("textBox_USERMAILADDR5").Text);
                Assert.Equal("納期10日", s.Get<TextBox>("textBox_MSG1").Text);
                Assert.Equal("ボルト", s.Grid1[1, 0].Value);
                // Amount cells carry padding around the digits, hence the Trim.
                Assert.Equal("1,200", s.Grid1[5, 0].Value.ToString().Trim());
                Assert.Equal("\\2,940", s.Get<TextBox>("textBox_Goukei").Text.Replace("円", ""));
                Assert.Equal("2026年 1月31日", s.Get<TextBox>("textBox_Seikyuubi").Text);
                // Joins every log file under LOG, in any subfolder, read as code page 932, so the
                // check does not depend on how the log is split into files.
                Func<string> log = () => string.Concat(Directory.GetFiles(s.PathOf("LOG"), "*", SearchOption.AllDirectories)
                    .Select(f => File.ReadAllText(f, System.Text.Encoding.GetEncoding(932))));
                // The log entry may be written after the open returns, so the test pumps messages
                // for up to the default ten seconds before looking for the bad line's number.
                Forms.Until(() => log().Contains("行目"));
                Assert.Contains(" " + badLine + "行目", log());
                // The pink highlight can also arrive late, so the test waits for it for at most
                // two seconds.
                Forms.Until(() => s.Get<TextBox>("textBox_No_code").BackColor == System.Drawing.Color.LightPink, 2000);
                Assert.Equal(System.Drawing.Color.LightPink, s.Get<TextBox>("textBox_No_code").BackColor);
            }
        }

        [Fact]
        public void Delete_removes_the_slip_files_and_its_history_after_the_confirmation()
        {
            using (var s = new Slip())
            {
                CreatePrintMailTests.FillSlip(s, "22", "000005");
                CreatePrintMailTests.Create(s);
                // Writes a file at the slip's PDF path so the delete has a PDF to remove.
                File.WriteAllText(s.Fm1.cur_pdf_M0name, "%PDF");
                // Cancel on the confirmation must leave the slip file in place.
                Forms.Answering(() => Forms.Click(s.Fm1, "button_SAKUJYO_Click"), DialogResult.Cancel);
                Assert.Single(Directory.GetFiles(s.PathOf("DATA")));

                // With OK, the slip's data, Excel, PDF and history files all go, and the lines are
                // cleared.
                Forms.Answering(() => Forms.Click(s.Fm1, "button_SAKUJYO_Click"), DialogResult.OK);
                Assert.Empty(Directory.GetFiles(s.PathOf("DATA")));
                Assert.Empty(Directory.GetFiles(s.PathOf("EXCEL")));
                Assert.Empty(Directory.GetFiles(s.PathOf("PDF")));
                Assert.Empty(Directory.GetFiles(s.PathOf("RIREKI")));
                Assert.Equal("", s.Grid1[1, 0].Value);

                // With no slip loaded, the delete shows only the box titled 未登録伝票 and no
                // confirmation.
                Assert.Equal(new[] { "未登録伝票" }, Forms.Answering(() => Forms.Click(s.Fm1, "button_SAKUJYO_Click")));
            }
        }

        [Fact]
        public void Backup_delete_removes_the_old_master_copies_and_nothing_else()
        {
            using (var s = new Slip())
            {
                Forms.Click(s.Fm1, "button_Form23_MyfilE_Click");
                var fm23 = Application.OpenForms.OfType<Form23_MyfilE>().Last();
                // Registering from a new entry makes the own-company form keep the previous file
                // as MY_FILE_OLD.csv, which the backup delete form then lists as its only entry.
                Forms.Click(fm23, "button_New_Click");
                Forms.Click(fm23, "button_Regist_Click");
                Assert.True(File.Exists(s.PathOf("SETTEI", "MY_FILE_OLD.csv")));

                Forms.Click(s.Fm1, "button_Backup_deletE_Click");
                var fmc = Application.OpenForms.OfType<FormC_BackupdeletE>().Last();
                Assert.Single(Forms.Get<ListBox>(fmc, "listBox1").Items);
                // After OK only the old copy goes; the current master still exists and the list is
                // empty.
                Forms.Answering(() => Forms.Click(fmc, "button_Delete_Click"), DialogResult.OK);
                Assert.False(File.Exists(s.PathOf("SETTEI", "MY_FILE_OLD.csv")));
                Assert.True(File.Exists(s.PathOf("SETTEI", "MY_FILE.csv")));
                Assert.Empty(Forms.Get<ListBox>(fmc, "listBox1").Items);
            }
        }
    }
}
