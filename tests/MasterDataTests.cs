/*
 * Checks the master files kept under SETTEI. Customers, own companies, units, phrases and products
 * are written by their maintenance forms as comma-separated lines in code page 932. They are
 * picked back into the main window by right-clicking the box they fill. One test corrupts or locks
 * files to show that a file which exists but cannot be read is reported, while a missing one is
 * not.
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
    public class MasterDataTests
    {
        /// <summary>
        /// Code page 932 is the Japanese Shift_JIS encoding; the master lines are compared after
        /// decoding with it.
        /// </summary>
        static readonly Encoding Sjis = Encoding.GetEncoding(932);

        /// <summary>
        /// Takes the newest open form of a type, which is the one just opened.
        /// </summary>
        static T Open<T>() where T : Form { return Application.OpenForms.OfType<T>().Last(); }

        /// <summary>
        /// Arguments come in pairs of box name and text, so Fill(f, "a", "x", "b", "y") sets two
        /// boxes. An odd count would read past the end of the array.
        /// </summary>
        static void Fill(Form f, params string[] boxValues)
        {
            for (int i = 0; i < boxValues.Length; i += 2) Forms.Get<TextBox>(f, boxValues[i]).Text = boxValues[i + 1];
        }

        /// <summary>
        /// Selects the entry at the given index in the form's list and confirms it, as a user
        /// picking from the list would.
        /// </summary>
        static void Pick(Form f, int index)
        {
            Forms.Get<ListBox>(f, "listBox1").SelectedIndex = index;
            Forms.Click(f, "button_Select_Click");
        }

        /// <summary>
        /// The main window opens a lookup form on a right mouse press over a box, so the handler is
        /// given right-button mouse arguments.
        /// </summary>
        static void RightClick(Slip s, string handler)
        {
            Forms.Call(s.Fm1, handler, null, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
        }

        [Fact]
        public void Customer_added_in_maintenance_is_kept_and_picked_into_the_main_window()
        {
            using (var s = new Slip())
            {
                Forms.Click(s.Fm1, "button_yobi_1_Click");
                var fm = Open<Form22_User_seT>();
                Forms.Click(fm, "button_New_Click");
                // In an empty customer file, the first new code is 000001.
                Assert.Equal("000001", Forms.Get<TextBox>(fm, "textBox_code").Text);
                Fill(fm, "textBox_name1", "株式会社 青木商店", "textBox_name2", "青木 様", "textBox_name5", "aoki@example.jp");
                Forms.Click(fm, "button_Regist_Click");
                // Unfilled boxes appear as empty columns, which keeps the line at seven columns:
                // the code followed by the boxes in order.
                Assert.Equal("000001,株式会社 青木商店,青木 様,,,aoki@example.jp,", File.ReadAllLines(s.PathOf("SETTEI", "USER_FILE.csv"), Sjis)[0]);
                fm.Close();

                // Right-clicking the customer code opens the customer form. Picking entry 0 copies
                // its code, name and mail address into the main window.
                RightClick(s, "textBox_USER_code_MouseDown");
                Pick(Open<Form22_User_seT>(), 0);
                Assert.Equal("000001", s.Get<TextBox>("textBox_USER_code").Text);
                Assert.Equal("株式会社 青木商店", s.Get<TextBox>("textBox_USER1").Text);
                Assert.Equal("aoki@example.jp", s.Get<TextBox>("textBox_USERMAILADDR5").Text);
            }
        }

        [Fact]
        public void Customer_codes_are_padded_the_wildcard_is_never_stored_and_delete_keeps_a_backup()
        {
            using (var s = new Slip())
            {
                Forms.Click(s.Fm1, "button_yobi_1_Click");
                var fm = Open<Form22_User_seT>();
                // "7" and "12" are stored padded to six digits, and "0" is not stored at all, so
                // the file ends up with two lines rather than three.
                foreach (var code in new[] { "7", "0", "12" })
                {
                    Fill(fm, "textBox_code", code, "textBox_name1", "取引先" + code);
                    Forms.Click(fm, "button_Regist_Click");
                }
                Assert.Equal(new[] { "000007", "000012" },
                    File.ReadAllLines(s.PathOf("SETTEI", "USER_FILE.csv"), Sjis).Select(l => l.Split(',')[0]).ToArray());
                Fill(fm, "textBox_code", "7");
                // Deleting code 7, typed unpadded, removes its line and copies it into
                // USER_FILE_OLD.csv; the list then holds only the remaining customer.
                Forms.Click(fm, "button_Delete_Click");
                Assert.Equal(new[] { "000012" },
                    File.ReadAllLines(s.PathOf("SETTEI", "USER_FILE.csv"), Sjis).Select(l => l.Split(',')[0]).ToArray());
                Assert.Contains("000007,取引先7", File.ReadAllText(s.PathOf("SETTEI", "USER_FILE_OLD.csv"), Sjis));
                Assert.Equal(1, Forms.Get<ListBox>(fm, "listBox1").Items.Count);
            }
        }

        [Fact]
        public void Own_company_added_in_maintenance_is_kept_and_picked_with_its_bank_account()
        {
            using (var s = new Slip())
            {
                Forms.Click(s.Fm1, "button_Form23_MyfilE_Click");
                var fm = Open<Form23_MyfilE>();
                Forms.Click(fm, "button_New_Click");
                // The shipped own-company file already holds 001, so a new entry gets 002 and is
                // written as the second line.
                Assert.Equal("002", Forms.Get<TextBox>(fm, "textBox_code").Text);
                Fill(fm, "textBox_my1", "有限会社 第二工房", "textBox_my6", "ゆうちょ銀行 普通 7654321", "textBox_my7", "T9999999999999");
                Forms.Click(fm, "button_Regist_Click");
                // The line has eight columns: the code, then boxes my1 to my7 in order, with the
                // bank account and the invoice number last.
                Assert.Equal("002,有限会社 第二工房,,,,,ゆうちょ銀行 普通 7654321,T9999999999999",
                             File.ReadAllLines(s.PathOf("SETTEI", "MY_FILE.csv"), Sjis)[1]);
                fm.Close();

                RightClick(s, "textBox_MYcode_MouseDown");
                // Picking index 1 selects the new company. Switching to the invoice mode then
                // fills the third message line with its bank account.
                Pick(Open<Form23_MyfilE>(), 1);
                Assert.Equal("有限会社 第二工房", s.Get<TextBox>("textBox_MYNAME_1").Text);
                Assert.Equal("T9999999999999", s.Get<TextBox>("textBox_MYInvoice").Text);
                Forms.Click(s.Fm1, "button_Seikyuusyo_Click");
                Assert.Equal("ゆうちょ銀行 普通 7654321", s.Get<TextBox>("textBox_MSG3").Text);
            }
        }

        [Fact]
        public void Master_files_that_are_there_but_cannot_be_read_are_reported()
        {
            using (var s = new Slip())
            {
                // With no unit file, the loader has nothing to read and must show no error.
                new Class_Tani_controlL(s.Fm1);                                   // no unit file yet: nothing to report
                Assert.Empty(Application.OpenForms.OfType<Form_Errmsg_boX>());
                // The middle line "3" has a code but no unit name, so the file exists but cannot
                // be read.
                File.WriteAllLines(s.PathOf("SETTEI", "TANI_FILE.csv"), new[] { "1,個", "3", "2,箱" }, Sjis);
                new Class_Tani_controlL(s.Fm1);
                File.WriteAllText(s.PathOf("SETTEI", "MSG_FILE.csv"), "001,御見積", Sjis);
                File.WriteAllText(s.PathOf("SETTEI", "SYOUHIN_FILE.csv"), "0001,ナット,袋,80", Sjis);
                // Holds the named file open with FileShare.None while the loader runs, so its read
                // fails. The handle closes as soon as the load returns.
                Action<string, Action> locked = (name, load) =>
                {
                    using (new FileStream(s.PathOf("SETTEI", name), FileMode.Open, FileAccess.ReadWrite, FileShare.None)) load();
                };
                locked("MSG_FILE.csv", () => new Class_MSG_FILE_controlL(s.Fm1));
                locked("SYOUHIN_FILE.csv", () => new Class_Syouhin_controlL(s.Fm1));
                locked("MY_FILE.csv", () => s.Fm1.Class_My_data_Controll.road_My_data_file());
                // Error boxes are expected for the unit, phrase and own-company files, in that
                // order. The product file is not among them because it reports through a timed
                // message, whose text is checked next.
                Assert.Equal(new[] { "TANI_FILE.csv", "MSG_FILE.csv", "MY_FILE.csv" },
                    Application.OpenForms.OfType<Form_Errmsg_boX>().Select(f => f.Text).ToArray());
                Assert.Contains(Application.OpenForms.OfType<Form_MSG_Timer>(), f => Forms.Get<Label>(f, "label_msg").Text.StartsWith("商品ファイル読込異常"));
            }
        }

        [Fact]
        public void Products_are_added_changed_and_deleted_in_the_product_file()
        {
            using (var s = new Slip())
            {
                string file = s.PathOf("SETTEI", "SYOUHIN_FILE.csv");
                // A missing file reads as no lines, so the wait below can start before the first
                // save.
                Func<string[]> read = () => File.Exists(file) ? File.ReadAllLines(file, Sjis) : new string[0];
                // Product saves may finish later, so this waits up to ten seconds for the file to
                // match the wanted lines. It then returns what is actually in the file, so
                // Assert.Equal shows the real lines if the wait ran out.
                Func<string[], string[]> lines = want => { Forms.Until(() => read().SequenceEqual(want)); return read(); };
                Forms.Click(s.Fm1, "button_Form44_Click");
                var fm = Open<Form44_SyouhiN>();
                Forms.Click(fm, "button_New_Click");
                Fill(fm, "textBox_name", "六角ボルト", "textBox_tani", "本", "textBox_tanka", "35");
                Forms.Click(fm, "button_Regist_Click");
                Forms.Click(fm, "button_New_Click");
                Fill(fm, "textBox_name", "ワッシャー", "textBox_tani", "個", "textBox_tanka", "5");
                Forms.Click(fm, "button_Regist_Click");
                // New entries get four-digit codes counting up from 0001.
                var two = new[] { "0001,六角ボルト,本,35", "0002,ワッシャー,個,5" };
                Assert.Equal(two, lines(two));

                // Code "1" names the existing 0001, so registering replaces that line in place
                // instead of adding a third.
                Fill(fm, "textBox_code", "1", "textBox_name", "六角ボルト M8", "textBox_tani", "本", "textBox_tanka", "40");
                Forms.Click(fm, "button_Regist_Click");
                var changed = new[] { "0001,六角ボルト M8,本,40", "0002,ワッシャー,個,5" };
                Assert.Equal(changed, lines(changed));
                Fill(fm, "textBox_code", "2");
                // Deleting code 2 leaves only the changed first product.
                Forms.Click(fm, "button_Delete_Click");
                Assert.Equal(new[] { "0001,六角ボルト M8,本,40" }, lines(new[] { "0001,六角ボルト M8,本,40" }));
            }
        }
    }
}
