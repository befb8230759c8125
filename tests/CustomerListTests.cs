/*
 * CustomerListTests.cs opens the customer list form on slips made through the slip form, then
 * checks the list and the files its child forms write. Every fact starts with the same three slips
 * delivered today: two of customer 000005 and one of 000006. Run clicks a list button and waits
 * for the child form it opens to be disposed. Only then are that form's workbooks, name arrays and
 * button colours read. Two facts end on the Excel host's message: the monthly invoice print, which
 * still leaves its button as it was, and the mail, which can be sent again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Invoice_controll_system;
using Xunit;

namespace Tests
{
    public class CustomerListTests
    {
        /// <summary>
        /// After the three slips, the form is reset to customer 000005 alone and button3 opens the
        /// list, which is returned.
        /// </summary>
        static Form8_Userbetsu_lisT OpenList(Slip s)
        {
            // two slips of customer 000005 delivered today, one of customer 000006
            foreach (var slip in new[] { Tuple.Create("31", "000005"), Tuple.Create("32", "000005"), Tuple.Create("33", "000006") })
            {
                // button_SINKI is clicked before every slip and before the list query.
                Forms.Click(s.Fm1, "button_SINKI_Click");
                CreatePrintMailTests.FillSlip(s, slip.Item1, slip.Item2);
                Forms.Call(s.Fm1, "load_time_Nouhinbi", DateTime.Today.ToString("yyyy/MM/dd") + " 00:00:00");
                CreatePrintMailTests.Create(s);
            }
            Forms.Click(s.Fm1, "button_SINKI_Click");
            s.Get<TextBox>("textBox_USER_code").Text = "000005";
            s.Get<TextBox>("textBox_USER1").Text = "株式会社 青木商店";
            Forms.Click(s.Fm1, "button3_Click");
            return Application.OpenForms.OfType<Form8_Userbetsu_lisT>().Last();
        }

        /// <summary>
        /// The child is the newest open form of type T; waiting for its disposal means its files
        /// exist when the caller reads them.
        /// </summary>
        static T Run<T>(Form8_Userbetsu_lisT fm8, string button) where T : Form
        {
            Forms.Click(fm8, button);
            var child = Application.OpenForms.OfType<T>().Last();
            Forms.Until(() => child.IsDisposed);
            return child;
        }

        [Fact]
        public void List_shows_this_customers_slips_of_the_period_with_their_totals_and_the_detail()
        {
            using (var s = new Slip())
            {
                var fm8 = OpenList(s);
                // Only customer 000005's two slips fall in the list, and they fit on one page.
                Assert.Equal(2, fm8.max_list_data_count);
                Assert.Equal(new[] { "000031", "000032" }, fm8.Kingaku_rireki_list_array.Select(r => r.No).ToArray());
                Assert.Equal(new[] { "2640", "3240" }, fm8.rireki_goukei);
                Assert.Equal(new[] { "240", "240" }, fm8.rireki_syouhizei);
                Assert.Equal(1, fm8.max_Q_count);
                // Row 0 column 3 shows 1,320, the 10% subtotal of 1200 + 120.
                Assert.Equal("1,320", Forms.Get<DataGridView>(fm8, "dataGridView1")[3, 0].Value);

                // The previous period holds none of these slips; Next returns to today's before
                // row 1, slip 32, is double-clicked for its detail.
                Forms.Click(fm8, "button_Prev_Click");
                Assert.Equal(0, fm8.max_list_data_count);
                Forms.Click(fm8, "button_Next_Click");
                Forms.Call(fm8, "dataGridView1_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 1));
                var detail = Application.OpenForms.OfType<Form8_D_iteM>().Last();
                Assert.Equal("伝票No.= 000032", Forms.Get<Label>(detail, "label1").Text);
                Assert.Equal("合計① (10%) ： 1320", Forms.Get<Label>(detail, "label_goukei1").Text);
            }
        }

        [Fact]
        public void List_excel_holds_the_slips_and_totals_of_the_period()
        {
            using (var s = new Slip())
            {
                var fm8 = OpenList(s);
                Run<Form8_Userlist_exceL>(fm8, "button_ListExcel_edit_Click");
                string xlsx = fm8.listexcel_name_array.Single();
                using (var wb = new XLWorkbook(xlsx))
                {
                    var ws = wb.Worksheet(1);
                    // A text-format cell may keep a leading apostrophe, so it is trimmed before
                    // comparing.
                    Assert.Equal("000005", ws.Cell("A4").GetString().TrimStart('\''));
                    Assert.Equal(new[] { "No", "伝票No", "納品日" }, new[] { "A8", "B8", "C8" }.Select(c => ws.Cell(c).GetString()).ToArray());
                    // Page marks sit at N1 and A42; slip numbers in B9 and B10 carry a leading
                    // space, and B11 is empty past the last slip.
                    Assert.Equal("1/1", ws.Cell("N1").Value);
                    Assert.Equal("1/1", ws.Cell("A42").Value);
                    Assert.Equal(" 000031", ws.Cell("B9").Value);
                    Assert.Equal(" 000032", ws.Cell("B10").Value);
                    Assert.Equal("", ws.Cell("B11").GetString());
                }
            }
        }

        [Fact]
        public void List_excel_of_more_than_a_page_keeps_a_file_a_page()
        {
            using (var s = new Slip())
            {
                var fm8 = OpenList(s);
                string rireki = s.PathOf("RIREKI", "RIREKI" + DateTime.Today.Year + "N000031U000005M001.DAT");
                // Copies of slip 31's history under numbers 100 to 131 give the customer 34 slips;
                // edit_list rereads them.
                for (int n = 100; n < 132; n++) File.Copy(rireki, rireki.Replace("N000031", "N000" + n));
                Forms.Call(fm8, "edit_list");
                Assert.Equal(2, fm8.max_Q_count);
                Run<Form8_Userlist_exceL>(fm8, "button_ListExcel_edit_Click");
                // A9 of each file holds the first entry number on that page, 1 and 34, so a page
                // holds 33 entries.
                Assert.Equal(new[] { "1", "34" }, fm8.listexcel_name_array.Select(f =>
                {
                    using (var wb = new XLWorkbook(f)) return wb.Worksheet(1).Cell("A9").Value.ToString();
                }).ToArray());
            }
        }

        [Fact]
        public void Monthly_invoice_mail_that_cannot_be_sent_says_so_and_can_be_sent_again()
        {
            using (var s = new Slip())
            {
                var fm8 = OpenList(s);
                Run<Form8_Ikkatsu_excel>(fm8, "button_Ikkatsu_edit_Click");
                Forms.Click(fm8, "button_Ikkatsu_Mail_Click");
                var mail = Application.OpenForms.OfType<Form8_Ikkatsu_maiL>().Last();
                var send = Forms.Get<Button>(mail, "button_sousin");
                Forms.Answering(() => Forms.Until(() => send.Enabled));                 // the PDF step ends in the Excel host's message
                // Once send is enabled the click ends in メール送信不可, and send stays enabled for
                // another try.
                Forms.Click(mail, "button_sousin_Click");
                Assert.Equal("メール送信不可", Application.OpenForms.OfType<Form_Errmsg_boX>().Last().Text);
                Assert.True(send.Enabled);
            }
        }

        [Fact]
        public void Monthly_invoice_print_hands_on_only_the_pdfs_made_and_steps_without_data_say_so()
        {
            using (var s = new Slip())
            {
                var fm8 = OpenList(s);
                var print = Forms.Get<Button>(fm8, "button_Ikkatsu_Print");
                var color = print.BackColor;
                Run<Form8_Ikkatsu_prinT>(fm8, "button_Ikkatsu_Print_Click");                 // no invoice excel yet
                Assert.Equal("一括印刷異常", Application.OpenForms.OfType<Form_Errmsg_boX>().Last().Text);
                // A failed print must leave the button colour unchanged.
                Assert.Equal(color, print.BackColor);

                Run<Form8_Ikkatsu_excel>(fm8, "button_Ikkatsu_edit_Click");
                Forms.Click(fm8, "button_Ikkatsu_Print_Click");
                var printing = Application.OpenForms.OfType<Form8_Ikkatsu_prinT>().Last();
                Forms.Answering(() => Forms.Until(() => printing.IsDisposed));        // the PDF step ends in the Excel host's message
                // The PDF step fails, so no PDF name is handed on.
                Assert.Empty(fm8.Ikkatsu_pdf_name_array);
                Assert.Equal(color, print.BackColor);

                // The previous period has no history, so building there shows the timed message
                // instead.
                Forms.Click(fm8, "button_Prev_Click");
                Run<Form8_Ikkatsu_excel>(fm8, "button_Ikkatsu_edit_Click");
                Assert.Contains(Application.OpenForms.OfType<Form_MSG_Timer>(),
                    f => Forms.Get<Label>(f, "label_msg").Text == "履歴データが無いか、未だ作成されていません！！");
            }
        }

        [Fact]
        public void Monthly_invoice_excel_sums_the_slips_of_the_customer()
        {
            using (var s = new Slip())
            {
                var fm8 = OpenList(s);
                // A stale old.xlsx is placed in the monthly folder first; after the build only the
                // new workbook remains there.
                Directory.CreateDirectory(s.Fm1.Class_property.get_RIREKI_IKKATSU_FOLDER());
                File.WriteAllText(Path.Combine(s.Fm1.Class_property.get_RIREKI_IKKATSU_FOLDER(), "old.xlsx"), "");
                Run<Form8_Ikkatsu_excel>(fm8, "button_Ikkatsu_edit_Click");
                string xlsx = fm8.Ikkatsu_excel_name_array.Single();
                Assert.Equal(new[] { Path.GetFileName(xlsx.Replace('\\', '/')) },
                    Directory.GetFiles(s.Fm1.Class_property.get_RIREKI_IKKATSU_FOLDER()).Select(f => Path.GetFileName(f.Replace('\\', '/'))).ToArray());
                using (var wb = new XLWorkbook(xlsx))
                {
                    var ws = wb.Worksheet(1);
                    Assert.Equal("株式会社 青木商店", ws.Cell("A4").GetString());
                    Assert.Equal(new[] { "伝票No", "納品日", "金額", "消費税" }, new[] { "B14", "E14", "H14", "L14" }.Select(c => ws.Cell(c).GetString()).ToArray());
                    // D10 sums both slips, 2940 + 2940 = 5880; D12 sums their tax, 4 × 120 = 480;
                    // H15 is slip 31's own 2940.
                    Assert.Equal("\\5,880", ws.Cell("D10").GetString());          // tax is inside the totals already
                    Assert.Equal("\\480", ws.Cell("D12").GetString());
                    Assert.Equal("\\2,940", ws.Cell("H15").GetString());
                    // I1 and O35 carry the page mark; rows 15 and 16 list the slips, and row 17
                    // stays empty.
                    Assert.Equal("1/1", ws.Cell("I1").Value);
                    Assert.Equal("1/1", ws.Cell("O35").Value);
                    Assert.Equal("000031", ws.Cell("B15").Value);
                    Assert.Equal("000032", ws.Cell("B16").Value);
                    Assert.Equal("", ws.Cell("B17").GetString());
                }
                // LightGreen on the edit button marks a finished build.
                Assert.Equal(System.Drawing.Color.LightGreen, Forms.Get<Button>(fm8, "button_Ikkatsu_edit").BackColor);
            }
        }
    }
}
