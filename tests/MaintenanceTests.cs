/*
 * Drives the maintenance window. The old-file delete form removes the files and log folders of a
 * past year, keeps this year's, refuses this year as input, and gives back its close button after
 * a failing delete. The maker form stays locked and closes on a wrong password. Each test first
 * opens the maintenance window from the main form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Invoice_controll_system;
using Xunit;

namespace Tests
{
    public class MaintenanceTests
    {
        /// <summary>
        /// Clicks the maintenance button and takes the newest maintenance form, which is the one
        /// just opened.
        /// </summary>
        static Form_MaintenancE Open(Slip s)
        {
            Forms.Click(s.Fm1, "button_go_Maine_Click");
            return Application.OpenForms.OfType<Form_MaintenancE>().Last();
        }

        [Fact]
        public void Old_file_delete_removes_the_files_of_old_years_and_keeps_this_years()
        {
            using (var s = new Slip())
            {
                // Each name below carries either the year two back or this year in its digits, so
                // the sets of files that are removed and kept differ only by year.
                int old = DateTime.Today.Year - 2;
                string oldDat = s.PathOf("DATA", "A000001B000005C001D" + old + "0105E" + old + "0110.DAT");
                string newDat = s.PathOf("DATA", "A000002B000005C001D" + DateTime.Today.Year + "0105Exxxxxxxx.DAT");
                string oldRireki = s.PathOf("RIREKI", "RIREKI" + old + "N000001U000005M001.DAT");
                string newRireki = s.PathOf("RIREKI", "RIREKI" + DateTime.Today.Year + "N000002U000005M001.DAT");
                string oldExcel = s.PathOf("EXCEL", "A000001B000005C001D" + old + "0105E" + old + "0110M0.xlsx");
                // The contents do not matter; only the names are checked.
                foreach (string f in new[] { oldDat, newDat, oldRireki, newRireki, oldExcel }) File.WriteAllText(f, "x");
                Directory.CreateDirectory(s.PathOf("LOG", old.ToString()));

                var fm = Open(s);
                Forms.Click(fm, "button_File_delete_Click");
                // The maintenance window hides while the delete form is open and shows again once
                // that form closes.
                Assert.False(fm.Visible);
                var fmb = Application.OpenForms.OfType<FormB_File_deletE>().Last();
                foreach (var name in new[] { "checkBox_PRODUCTFILE", "checkBox_EXCEL", "checkBox_PDF", "checkBox_LOG" })
                    Forms.Get<CheckBox>(fmb, name).Checked = true;
                Forms.Click(fmb, "button_start_Click");

                Assert.False(File.Exists(oldDat));
                Assert.False(File.Exists(oldRireki));
                Assert.False(File.Exists(oldExcel));
                Assert.False(Directory.Exists(s.PathOf("LOG", old.ToString())));
                Assert.True(File.Exists(newDat));
                Assert.True(File.Exists(newRireki));
                Assert.True(Directory.Exists(s.PathOf("LOG", DateTime.Today.Year.ToString())));

                // This year, entered directly, must be refused with the year error box, and this
                // year's files must still exist afterwards.
                Forms.Get<TextBox>(fmb, "textBox_Productfile_year").Text = DateTime.Today.Year.ToString();   // typed, not by the arrows
                Forms.Click(fmb, "button_start_Click");
                Assert.Equal("年データエラー", Application.OpenForms.OfType<Form_Errmsg_boX>().Last().Text);
                Assert.True(File.Exists(newDat));
                Assert.True(File.Exists(newRireki));
                Forms.Click(fmb, "button_close_Click");
                Assert.True(fm.Visible);
            }
        }

        [Fact]
        public void Old_file_delete_takes_an_emptied_year_box_and_gives_the_close_button_back_after_an_error()
        {
            using (var s = new Slip())
            {
                Directory.CreateDirectory(s.PathOf("LOG", "ab"));             // a folder name too short for a year
                var fm = Open(s);
                Forms.Click(fm, "button_File_delete_Click");
                var fmb = Application.OpenForms.OfType<FormB_File_deletE>().Last();
                var log = Forms.Get<TextBox>(fmb, "textBox_Log");
                // An emptied year box, stepped left once, reads last year. The empty text counts
                // as this year, and the arrow then subtracts one.
                log.Text = "";
                Forms.Click(fmb, "button_Log_left_Click");
                Assert.Equal((DateTime.Today.Year - 1).ToString(), log.Text);

                Forms.Get<CheckBox>(fmb, "checkBox_LOG").Checked = true;
                // With the unusable folder name under LOG, the delete ends in the file delete
                // error box.
                Forms.Click(fmb, "button_start_Click");
                Assert.Equal("ファイル削除エラー", Application.OpenForms.OfType<Form_Errmsg_boX>().Last().Text);
                // After the error the close button must be enabled and visible again, so the user
                // can leave the form.
                Assert.True(Forms.Get<Button>(fmb, "button_close").Enabled);
                Assert.True(Forms.Get<Button>(fmb, "button_close").Visible);
            }
        }

        [Fact]
        public void Maker_form_stays_locked_and_closes_on_a_wrong_password()
        {
            using (var s = new Slip())
            {
                var fm = Open(s);
                Forms.Click(fm, "button_Maker_use_Click");
                var maker = Application.OpenForms.OfType<Form_Maker_usE>().Last();
                // The button for getting a password starts disabled.
                Assert.False(Forms.Get<Button>(maker, "button_get_PW").Enabled);
                Forms.Get<TextBox>(maker, "textBox1").Text = "guess";
                // Enter on the password box is sent straight to its KeyDown handler. A wrong entry
                // disposes the form and leaves the time limit empty.
                Forms.Call(maker, "textBox1_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.True(maker.IsDisposed);
                Assert.Equal("", s.Fm1.Class_property.get_LIMITTIME());
            }
        }
    }
}
