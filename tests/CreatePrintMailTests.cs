/*
 * CreatePrintMailTests.cs drives the slip form through the Slip helper. A slip is filled with a
 * customer, a 10% item and its tax line, an 8% item and its tax line, and an invoice date. It is
 * then created with PDF output off, waiting until the Excel form has closed. The facts read back
 * the Shift_JIS .DAT and history files and the M0 and S0 workbooks, and check the refusal of slip
 * 0 and the print marks. The mail flow is followed through to its zip and its error box.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using Invoice_controll_system;
using Xunit;

namespace Tests
{
    public class CreatePrintMailTests
    {
        static readonly Encoding Sjis = Encoding.GetEncoding(932);

        // A slip as a user fills it: No, customer, lines of two tax rates, estimate date (today) and invoice date.
        public static void FillSlip(Slip s, string no, string user, int lastRow = 3)
        {
            s.Get<TextBox>("textBox_No_code").Text = no;
            s.Get<TextBox>("textBox_USER_code").Text = user;
            s.Get<TextBox>("textBox_USER1").Text = "株式会社 青木商店";
            s.Get<TextBox>("textBox_USERMAILADDR5").Text = "aoki@example.jp";
            var g = s.Grid1;
            Action<DataGridView, int, string, string, string, string> row = (v, r, n, q, t, p) =>
            { v[1, r].Value = n; v[2, r].Value = q; v[3, r].Value = t; v[4, r].Value = p; v[6, r].Value = "P"; };
            row(g, 0, "ボルト", "10", "本", "120");
            g[1, 1].Value = "消費税"; g[3, 1].Value = "10%"; g[6, 1].Value = "T";
            row(g, 2, "弁当", "3", "個", "500");
            var v2 = s.Get<DataGridView>("dataGridView2");
            DataGridView tv = lastRow < 15 ? g : v2;
            int tr = lastRow < 15 ? lastRow : lastRow - 15;
            tv[1, tr].Value = "消費税"; tv[3, tr].Value = "8%"; tv[6, tr].Value = "T";
            // The invoice date is loaded through the form's own method; it later appears as
            // 20260131 in the header and history.
            Forms.Call(s.Fm1, "load_time_Seikyuubi", "2026/01/31 00:00:00");
        }

        public static void Create(Slip s)
        {
            s.Fm1.Class_property.set_USE_PDF(false);
            try
            {
                Forms.Click(s.Fm1, "button_SAKUSEI_Click");
                // The caller reads the files only after no Form6_Set_to_exceL is left open.
                Forms.Until(() => !Application.OpenForms.OfType<Form6_Set_to_exceL>().Any());
            }
            finally { s.Fm1.Class_property.set_USE_PDF(true); }
        }

        [Fact]
        public void Create_writes_the_slip_file_the_history_and_the_excel_of_each_dated_document()
        {
            using (var s = new Slip())
            {
                FillSlip(s, "12", "000005");
                Create(s);
                // Slip No 12 and customer 000005 appear padded to six digits, with today's date
                // after D.
                string stem = "A000012B000005C001D" + DateTime.Today.ToString("yyyyMMdd") + "Exxxxxxxx";
                string[] dat = File.ReadAllLines(s.PathOf("DATA", stem + ".DAT"), Sjis);
                // 1320 is 10 × 120 = 1200 plus 120 of 10% tax, and 1620 is 3 × 500 = 1500 plus 120
                // of 8% tax.
                Assert.StartsWith("H,000012," + DateTime.Today.ToString("yyyyMMdd") + ",xxxxxxxx,xxxxxxxx,20260131,xxxxxxxx,1320,120,1620,120,", dat[0]);
                Assert.Equal("P,1,xxx,ボルト,10,本,120,1200", dat[3]);
                // The 8% tax line sits at grid row 3, so it is numbered 4 in the file.
                Assert.Equal("T,4,xxx,消費税,,8%,,120", dat[6]);

                string rireki = File.ReadAllText(s.PathOf("RIREKI", "RIREKI" + DateTime.Today.Year + "N000012U000005M001.DAT"), Sjis);
                Assert.StartsWith("000005,000012,", rireki);
                Assert.Contains(",20260131,", rireki);
                Assert.Contains(",1320,120,1620,120,001,", rireki);

                // One workbook is made for each dated document, M0 and S0; they are sorted by name
                // so the order GetFiles returns does not matter.
                Assert.Equal(new[] { stem + "M0.xlsx", stem + "S0.xlsx" },
                    Directory.GetFiles(s.PathOf("EXCEL")).Select(Path.GetFileName).OrderBy(n => n).ToArray());
                using (var wb = new XLWorkbook(s.PathOf("EXCEL", stem + "S0.xlsx")))
                {
                    var ws = wb.Worksheet(1);
                    Assert.Equal("000012", ws.Cell("H4").Value);
                    // C8 holds the grand total, 1320 + 1620 = 2940, with yen sign and digit
                    // grouping.
                    Assert.Equal("\\2,940", ws.Cell("C8").Value.ToString());
                    Assert.Equal("ボルト", ws.Cell("B13").Value.ToString());
                    Assert.Equal("1,200", ws.Cell("J13").Value.ToString());
                    Assert.Equal("120", ws.Cell("J16").Value.ToString());
                    Assert.Equal("株式会社 青木商店", ws.Cell("A3").Value.ToString());
                    Assert.Equal("2026年 1月31日　発行", ws.Cell("H3").Value.ToString());
                    Assert.Equal("みずほ銀行 東京支店 普通 1234567", ws.Cell("A34").Value.ToString());
                }
                Assert.Equal(System.Drawing.Color.White, s.Get<Button>("button_SAKUSEI").BackColor);

                File.Delete(s.PathOf("TEMPLATE", "REF_C.csv"));                  // without the cell map no document is made
                FillSlip(s, "13", "000005");
                Create(s);
                Assert.True(File.Exists(s.PathOf("DATA", stem.Replace("000012", "000013") + ".DAT")));
                // The second create still writes its .DAT, yet the EXCEL folder keeps only slip
                // 12's two workbooks.
                Assert.Equal(2, Directory.GetFiles(s.PathOf("EXCEL")).Length);
            }
        }

        [Fact]
        public void A_last_line_past_fifteen_makes_two_sheets_with_the_page_mark()
        {
            using (var s = new Slip())
            {
                // With the tax line past row 15, sheet 1 carries " PAGE 1/2" at A32 and an empty
                // A31, and the total moves to A31 of sheet 2, where the tax line lands at B17.
                FillSlip(s, "3", "000005", lastRow: 19);
                Create(s);
                string xlsx = Directory.GetFiles(s.PathOf("EXCEL"), "*M0.xlsx").Single();
                using (var wb = new XLWorkbook(xlsx))
                {
                    Assert.Equal(2, wb.Worksheets.Count);
                    Assert.Equal(" PAGE 1/2", wb.Worksheet(1).Cell("A32").Value.ToString());
                    Assert.Equal("", wb.Worksheet(1).Cell("A31").Value.ToString());
                    Assert.Equal("消費税", wb.Worksheet(2).Cell("B17").Value.ToString());
                    Assert.Equal("\\2,940", wb.Worksheet(2).Cell("A31").Value.ToString());
                }
            }
        }

        [Fact]
        public void Slip_number_zero_is_refused()
        {
            using (var s = new Slip())
            {
                FillSlip(s, "0", "000005");
                // A refused slip is judged by its error box and by DATA staying empty.
                Forms.Click(s.Fm1, "button_SAKUSEI_Click");
                Assert.Contains("伝票Noが異常です", Forms.Get<Label>(Application.OpenForms.OfType<Form_Errmsg_boX>().Last(), "label_msg").Text);
                Assert.Empty(Directory.GetFiles(s.PathOf("DATA")));
            }
        }

        [Fact]
        public void Print_without_an_excel_file_ends_in_the_error_and_marks_nothing()
        {
            using (var s = new Slip())
            {
                // No slip was created, so no estimate workbook exists; the refusal must also leave
                // RIREKI empty.
                Forms.Click(s.Fm1, "button_M_Print_Click");
                Assert.Equal("見積書のexcelファイルがありません!!",
                             Forms.Get<Label>(Application.OpenForms.OfType<Form_Errmsg_boX>().Last(), "label_msg").Text);
                Assert.Empty(Directory.GetFiles(s.PathOf("RIREKI")));
            }
        }

        [Fact]
        public void Print_queues_the_excel_and_counts_it_in_the_history()
        {
            using (var s = new Slip())
            {
                FillSlip(s, "8", "000005");
                Create(s);
                Forms.Click(s.Fm1, "button_S_Print_Click");
                // A successful print leaves red on the button and 1 in history field 12.
                Assert.Equal(System.Drawing.Color.Red, s.Get<Button>("button_S_Print").BackColor);
                string rireki = File.ReadAllText(Directory.GetFiles(s.PathOf("RIREKI")).Single(), Sjis);
                Assert.Equal("1", rireki.Split(',')[12]);
            }
        }

        [Fact]
        public void Mail_zips_the_chosen_pdf_and_ends_in_the_cannot_send_box_without_outlook()
        {
            using (var s = new Slip())
            {
                FillSlip(s, "9", "000005");
                Create(s);
                // A placeholder PDF is written at the estimate's expected path so the mail step
                // has a file to zip.
                File.WriteAllText(s.Fm1.cur_pdf_M0name, "%PDF-1.4");
                Forms.Click(s.Fm1, "button_M_Mail_Click");
                var fm7 = Application.OpenForms.OfType<Form7_Mail_send_boX>().Last();
                Forms.Get<CheckBox>(fm7, "checkBox_MitsumoriPDF").Checked = true;
                var addr = Forms.Get<TextBox>(fm7, "textBox_MailAddr");
                addr.Text = "";
                Forms.Click(fm7, "button_Send_Click");                                // stops: no address
                addr.Text = "aoki@example.jp";
                Forms.Click(fm7, "button_Send_Click");
                // The zip must hold just the chosen PDF. Backslashes become slashes before
                // GetFileName so a Windows path splits on any platform.
                Assert.Equal("見積書　送信します。", Forms.Get<TextBox>(fm7, "textBox_MailTitle").Text);
                string zip = Directory.GetFiles(s.PathOf("ZIP"), "*.zip").Single();
                using (var z = Ionic.Zip.ZipFile.Read(zip))
                    Assert.Equal(new[] { Path.GetFileName(s.Fm1.cur_pdf_M0name.Replace('\\', '/')) }, z.Entries.Select(e => e.FileName).ToArray());
                // The zip is already made when the send ends in the box titled メール送信不可.
                Assert.Equal("メール送信不可", Application.OpenForms.OfType<Form_Errmsg_boX>().Last().Text);
            }
        }
    }
}
