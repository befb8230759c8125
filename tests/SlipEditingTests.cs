/*
 * Drives editing of the slip lines in the main window: mode buttons, the ten-key pad, the unit,
 * product and phrase pickers, and line kinds for tax, subtotal, total, discount and comment. It
 * also covers recalculation, clearing, the slip number and date boxes, and logging. Grid handlers
 * are called directly with built event arguments. In the first grid, column 1 holds the name, 2
 * the quantity, 3 the unit, 4 the price, 5 the amount and 6 the line kind.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Invoice_controll_system;
using Xunit;

namespace Tests
{
    public class SlipEditingTests
    {
        /// <summary>
        /// Calls a grid's CellMouseDown handler with the grid as sender and the given cell and
        /// button; a row of -1 stands for the column header.
        /// </summary>
        static void Mouse(Slip s, string grid, string handler, int col, int row, MouseButtons b)
        {
            var e = new DataGridViewCellMouseEventArgs(col, row, 1, 1, new MouseEventArgs(b, 1, 1, 1, 0));
            Forms.Call(s.Fm1, handler, s.Get<DataGridView>(grid), e);
        }

        // Mono opens the editor of the current cell on any click, before the program's own mouse handler runs.
        static void Editing(Slip s, int col, int row)
        {
            // Setting the current cell and opening its editor leaves the grid as a real click
            // would when the handler runs.
            s.Grid1.CurrentCell = s.Grid1[col, row];
            s.Grid1.BeginEdit(true);
        }

        /// <summary>
        /// Clicks a line-kind button, then left-clicks the name cell of the given row, which places
        /// that kind there.
        /// </summary>
        static void LineKind(Slip s, string button, int row)
        {
            Forms.Click(s.Fm1, button);
            Mouse(s, "dataGridView1", "dataGridView1_CellMouseDown", 1, row, MouseButtons.Left);
        }

        static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Presses each character on the newest ten-key pad, using button_point for '.', then
        /// presses Enter. Disabled keys are skipped because a user could not press them, so "1.2"
        /// on a pad without a point enters 12.
        /// </summary>
        static void TenKey(string keys)
        {
            var box = Open<Form_TenkeY>();
            foreach (char c in keys)
            {
                var b = Forms.Get<Button>(box, c == '.' ? "button_point" : "button_" + c);
                if (b.Enabled) Forms.Call(box, "button_key_Click", b, EventArgs.Empty);
            }
            Forms.Click(box, "button_Enter_Click");
        }

        /// <summary>
        /// Writes a plain line with name, quantity, price and kind "P"; the amount is left for
        /// recalculation.
        /// </summary>
        static void Row(Slip s, int row, string name, string qty, string tanka)
        {
            var g = s.Grid1;
            g[1, row].Value = name; g[2, row].Value = qty; g[4, row].Value = tanka; g[6, row].Value = "P";
        }

        /// <summary>
        /// Amount cells are padded, so the text is trimmed before comparing.
        /// </summary>
        static string Amount(Slip s, int row) { return Convert.ToString(s.Grid1[5, row].Value).Trim(); }

        [Fact]
        public void Mode_buttons_switch_title_and_keep_four_messages_per_mode()
        {
            using (var s = new Slip())
            {
                // The first message is set in estimate mode. Switching to delivery shows an empty
                // box, and switching back restores the text, so each mode keeps its own messages.
                s.Get<TextBox>("textBox_MSG1").Text = "見積有効期限 30日";
                Forms.Click(s.Fm1, "button_Nouhinsyo_Click");
                Assert.Equal("納　品　書", s.Get<TextBox>("textBox5").Text);
                Assert.Equal("", s.Get<TextBox>("textBox_MSG1").Text);
                Forms.Click(s.Fm1, "button_Mitsumorisyo_Click");
                Assert.Equal("見積有効期限 30日", s.Get<TextBox>("textBox_MSG1").Text);
                Forms.Click(s.Fm1, "button_Seikyuusyo_Click");
                Assert.Equal("請　求　書", s.Get<TextBox>("textBox5").Text);
            }
        }

        [Fact]
        public void Ten_key_on_quantity_and_price_gives_the_amount_and_the_total()
        {
            using (var s = new Slip())
            {
                s.Grid1[1, 0].Value = "ボルト";
                Editing(s, 2, 0);
                // Right-clicking the quantity opens the ten-key pad with the point enabled, since
                // quantities may have decimals.
                Mouse(s, "dataGridView1", "dataGridView1_CellMouseDown", 2, 0, MouseButtons.Right);
                Assert.True(Forms.Get<Button>(Open<Form_TenkeY>(), "button_point").Enabled);
                TenKey("2.5");
                Editing(s, 4, 0);
                Mouse(s, "dataGridView1", "dataGridView1_CellMouseDown", 4, 0, MouseButtons.Right);
                TenKey("120");
                // Moving the current cell ends the price edit, so the value is committed before
                // the checks.
                s.Grid1.CurrentCell = s.Grid1[1, 0];
                Assert.Equal("2.5", s.Grid1[2, 0].Value);
                // Recalculating gives 2.5 x 120 = 300, both as the amount and as the total.
                Forms.Click(s.Fm1, "button_Re_goukei_Click");
                Assert.Equal("300", Amount(s, 0));
                Assert.Equal("\\300", s.Get<TextBox>("textBox_Goukei").Text);
            }
        }

        [Fact]
        public void Unit_box_and_product_box_fill_the_clicked_row()
        {
            using (var s = new Slip())
            {
                File.WriteAllLines(s.PathOf("SETTEI", "TANI_FILE.csv"), new[] { "1,個", "2,箱" }, System.Text.Encoding.GetEncoding(932));
                File.WriteAllLines(s.PathOf("SETTEI", "SYOUHIN_FILE.csv"), new[] { "0001,ナット,袋,80" }, System.Text.Encoding.GetEncoding(932));
                // Right-clicking the unit cell of row 1 opens the unit form. Registering code 2
                // with a new name replaces that line. Deleting code 1 removes its line and keeps
                // it as the deleted item.
                Editing(s, 3, 1);
                Mouse(s, "dataGridView1", "dataGridView1_CellMouseDown", 3, 1, MouseButtons.Right);
                var tani = Open<Form_Tani_seT>();
                Forms.Get<TextBox>(tani, "textBox_code").Text = "2";
                Forms.Get<TextBox>(tani, "textBox_tani").Text = "ケース";
                Forms.Click(tani, "button_Regist_Click");
                Assert.Equal(new[] { "1,個", "2,ケース" }, File.ReadAllLines(s.PathOf("SETTEI", "TANI_FILE.csv"), System.Text.Encoding.GetEncoding(932)));
                Forms.Get<TextBox>(tani, "textBox_code").Text = "1";
                Forms.Click(tani, "button_Delete_Click");
                Assert.Equal(new[] { "2,ケース" }, File.ReadAllLines(s.PathOf("SETTEI", "TANI_FILE.csv"), System.Text.Encoding.GetEncoding(932)));
                Assert.Equal("1", Forms.Get<Class_Tani_controlL>(tani, "Class_Tani_controll").delete_tani_item.code);
                // Selecting the remaining unit writes it into the clicked row's unit cell; moving
                // the editor to another row commits it before the check.
                Forms.Get<ListBox>(tani, "listBox1").SelectedIndex = 0;
                Forms.Click(tani, "button_Select_Click");
                Editing(s, 1, 2);
                Assert.Equal("ケース", s.Grid1[3, 1].Value);

                // Right-clicking the name cell of row 2 opens the product form; picking the
                // product fills the name, price and kind P from its line.
                Mouse(s, "dataGridView1", "dataGridView1_CellMouseDown", 1, 2, MouseButtons.Right);
                var shouhin = Open<Form44_SyouhiN>();
                Forms.Get<ListBox>(shouhin, "listBox1").SelectedIndex = 0;
                Forms.Click(shouhin, "button_Select_Click");
                Assert.Equal("ナット", s.Grid1[1, 2].Value);
                Assert.Equal("80", s.Grid1[4, 2].Value);
                Assert.Equal("P", s.Grid1[6, 2].Value);
            }
        }

        [Fact]
        public void Taxes_per_rate_truncate_and_two_rates_add_up_in_the_total()
        {
            using (var s = new Slip())
            {
                // Row 0 comes to 3 x 111 = 333, and a 10% tax line follows at row 1.
                Row(s, 0, "A", "3", "111");
                LineKind(s, "button_line_syouhizei1_Click", 1);
                // Row 2 comes to 2 x 500 = 1,000, and the 8% tax line at row 3 gives 80.
                Row(s, 2, "B", "2", "500");
                LineKind(s, "button_line_syouhizei2_Click", 3);
                // Opening the editor first reproduces the state of the click with which the total
                // line is placed.
                Editing(s, 1, 4);
                LineKind(s, "button_line_GOUKEI_Click", 4);
                // The total line writes its label, spaced with full-width spaces, into the name
                // cell.
                Assert.Equal("\u3000\u3000合\u3000\u3000計\u3000\u3000", s.Grid1[1, 4].Value);
                Forms.Click(s.Fm1, "button_Re_goukei_Click");
                Assert.Equal("33", Amount(s, 1));                 // 333 x 10% = 33.3
                Assert.Equal("8%", s.Grid1[3, 3].Value);
                Assert.Equal("80", Amount(s, 3));
                // The total row shows row 2 plus its tax, 1,000 + 80 = 1,080, while the slip total
                // adds both blocks: 333 + 33 + 1,000 + 80 = 1,446.
                Assert.Equal("1,080", Amount(s, 4));
                Assert.Equal("\\1,446", s.Get<TextBox>("textBox_Goukei").Text);
            }
        }

        [Fact]
        public void Subtotal_resets_and_a_discount_inside_a_taxed_block_lowers_its_tax()
        {
            using (var s = new Slip())
            {
                Row(s, 0, "A", "1", "1000");
                // A subtotal kind is chosen, and then the headers of both grids are clicked. These
                // clicks must neither place nor drop the kind, since the left click on row 1 still
                // puts the subtotal there.
                Forms.Click(s.Fm1, "button_line_SYOUKEI_Click");
                Mouse(s, "dataGridView1", "dataGridView1_CellMouseDown", 1, -1, MouseButtons.Left);     // column headers are no rows
                Mouse(s, "dataGridView2", "dataGridView2_CellMouseDown", 4, -1, MouseButtons.Right);
                Mouse(s, "dataGridView1", "dataGridView1_CellMouseDown", 1, 1, MouseButtons.Left);
                Row(s, 2, "B", "1", "500");
                // The second subtotal, at row 3, counts only row 2 and gives 500, because each
                // subtotal starts over after the previous one.
                LineKind(s, "button_line_SYOUKEI_Click", 3);
                // The discount button opens the ten-key pad. The 100 entered is shown as "値引 100"
                // and is placed on the next clicked row as -100 in red.
                Forms.Click(s.Fm1, "button_line_WARIBIKI_Click");
                TenKey("100");
                Assert.Equal("値引 100", s.Get<TextBox>("textBox_NEBIKI").Text);
                Editing(s, 1, 4);
                Mouse(s, "dataGridView1", "dataGridView1_CellMouseDown", 1, 4, MouseButtons.Left);
                Assert.Equal("\u3000\u3000値\u3000\u3000引\u3000\u3000", s.Grid1[1, 4].Value);
                // A 10% tax line at row 5 covers both subtotaled blocks and the discount.
                LineKind(s, "button_line_syouhizei1_Click", 5);
                Forms.Click(s.Fm1, "button_Re_goukei_Click");
                Assert.Equal("1,000", Amount(s, 1));
                Assert.Equal("500", Amount(s, 3));
                Assert.Equal("-100", Amount(s, 4));
                Assert.Equal(System.Drawing.Color.Red, s.Grid1[5, 4].Style.ForeColor);
                Assert.Equal("140", Amount(s, 5));                // (1000 + 500 - 100) x 10%
                // The slip total counts each line once and leaves out the subtotals: 1,000 + 500 -
                // 100 + 140 = 1,540.
                Assert.Equal("\\1,540", s.Get<TextBox>("textBox_Goukei").Text);
            }
        }

        [Fact]
        public void Comment_and_line_reset_rows_and_the_bad_number_dialog()
        {
            using (var s = new Slip())
            {
                // A comment typed after pressing the comment button goes into the next clicked row
                // with kind "C"; the reset kind then empties that row.
                Forms.Click(s.Fm1, "button_Comment_Click");
                s.Get<TextBox>("textBox_Comment").Text = "納期 12月末";
                Mouse(s, "dataGridView1", "dataGridView1_CellMouseDown", 1, 0, MouseButtons.Left);
                Assert.Equal("納期 12月末", s.Grid1[1, 0].Value);
                Assert.Equal("C", s.Grid1[6, 0].Value);
                LineKind(s, "button_line_RESET_Click", 0);
                Assert.Equal("", s.Grid1[1, 0].Value);

                Row(s, 1, "A", "x1", "100");
                Forms.Call(s.Fm1, "dataGridView1_CellLeave", s.Grid1, new DataGridViewCellEventArgs(2, 1));
                var err = Open<Form_Errmsg_boX>();
                Assert.Equal("操作エラー", err.Text);
                Assert.Contains("2行目", Forms.Get<Label>(err, "label_msg").Text);
            }
        }

        [Fact]
        public void All_lines_clear_after_the_confirmation()
        {
            using (var s = new Slip())
            {
                Row(s, 0, "A", "1", "100");
                // Answering No on the single confirmation box keeps the lines; answering Yes
                // clears them.
                Assert.Equal(new[] { "確認" }, Forms.Answering(() => Forms.Click(s.Fm1, "button_ALL_RESET_Click"), DialogResult.No));
                Assert.Equal("A", s.Grid1[1, 0].Value);
                Forms.Answering(() => Forms.Click(s.Fm1, "button_ALL_RESET_Click"), DialogResult.Yes);
                Assert.Equal("", s.Grid1[1, 0].Value);
            }
        }

        [Fact]
        public void Slip_number_from_the_ten_key_is_zero_padded_whole_number()
        {
            using (var s = new Slip())
            {
                // The slip number pad has the point disabled, so "1.2" becomes 12, padded to six
                // digits.
                Forms.Call(s.Fm1, "textBox_No_code_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
                Assert.False(Forms.Get<Button>(Open<Form_TenkeY>(), "button_point").Enabled);
                TenKey("1.2");
                Assert.Equal("000012", s.Get<TextBox>("textBox_No_code").Text);
            }
        }

        [Fact]
        public void Date_boxes_take_today_on_left_click_and_the_calendar_pick_on_right_click()
        {
            using (var s = new Slip())
            {
                var box = s.Get<TextBox>("textBox_Nouhinbi");
                // Left-clicking the delivery date copies the estimate date, which is today at
                // start.
                Forms.Call(s.Fm1, "textBox_Nouhinbi_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Assert.Equal(s.Get<TextBox>("textBox_Mitsumoribi").Text, box.Text);
                // Right-clicking opens the calendar. Going back a month and picking 28, a day
                // every month has, writes that date into the billing date box.
                Forms.Call(s.Fm1, "textBox_Seikyuubi_MouseDown", box, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
                var cal = Open<Form_CalendeR3>();
                Forms.Click(cal, "button_Prev_Click");
                var day = cal.Controls.OfType<Button>().First(b => b.Visible && b.Text == "28");
                Forms.Call(cal, "day_button_Click", day, EventArgs.Empty);
                var last = DateTime.Today.AddMonths(-1);
                Assert.Equal(string.Format("{0,4}年{1,2}月28日", last.Year, last.Month), s.Get<TextBox>("textBox_Seikyuubi").Text);
            }
        }

        [Fact]
        public void Message_lines_take_a_phrase_kept_in_the_phrase_file()
        {
            using (var s = new Slip())
            {
                Forms.Click(s.Fm1, "button_Form_MSG4_BOX_Click");
                var box = Open<Form_MSG4_boX>();
                // A new phrase gets code 001 and is written as the first line of the phrase file.
                Forms.Click(box, "button_New_Click");
                Forms.Get<TextBox>(box, "textBox_msg").Text = "お支払は月末締め翌月末払い";
                Forms.Click(box, "button_Regist_Click");
                Assert.Equal("001,お支払は月末締め翌月末払い",
                             File.ReadAllLines(s.PathOf("SETTEI", "MSG_FILE.csv"), System.Text.Encoding.GetEncoding(932))[0]);
                box.Close();

                // Right-clicking the second message line opens the phrase box; selecting the
                // phrase copies it into that line.
                Forms.Call(s.Fm1, "textBox_MSG2_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
                box = Open<Form_MSG4_boX>();
                Forms.Get<ListBox>(box, "listBox1").SelectedIndex = 0;
                Forms.Click(box, "button_Select_Click");
                Assert.Equal("お支払は月末締め翌月末払い", s.Get<TextBox>("textBox_MSG2").Text);

                Forms.Click(s.Fm1, "button_Form_MSG4_BOX_Click");
                box = Open<Form_MSG4_boX>();
                // Deleting code 1, typed unpadded, empties the file and keeps the removed entry
                // under its padded code.
                Forms.Get<TextBox>(box, "textBox_code").Text = "1";
                Forms.Click(box, "button_Delete_Click");
                Assert.Empty(File.ReadAllLines(s.PathOf("SETTEI", "MSG_FILE.csv")));
                Assert.Equal("001", Forms.Get<Class_MSG_FILE_controlL>(box, "Class_MSG_FILE_controll").delete_item.codeno);
            }
        }

        [Fact]
        public void New_clears_the_slip_and_every_job_is_logged()
        {
            using (var s = new Slip())
            {
                Row(s, 0, "A", "1", "100");
                // New clears the line data, the slip number and the customer box alike.
                s.Get<TextBox>("textBox_No_code").Text = "000007";
                s.Get<TextBox>("textBox_USER6").Text = "03-1234-5678";
                Forms.Click(s.Fm1, "button_SINKI_Click");
                Assert.Equal("", s.Grid1[1, 0].Value);
                Assert.Equal("", s.Get<TextBox>("textBox_USER6").Text);
                Assert.Equal("", s.Get<TextBox>("textBox_No_code").Text);
                // New leaves its button aqua; one tick of timer2, called directly, turns it back
                // to white.
                Assert.Equal(System.Drawing.Color.Aqua, s.Get<Button>("button_SINKI").BackColor);
                Forms.Click(s.Fm1, "timer2_Tick");
                Assert.Equal(System.Drawing.Color.White, s.Get<Button>("button_SINKI").BackColor);
                Assert.NotEmpty(s.Get<ListBox>("listBox_LOG").Items);
                // The log folder is named by the four-digit year and holds a single file, which
                // records the start of the list.
                string log = Directory.GetFiles(s.PathOf("LOG", DateTime.Now.Year.ToString("D4"))).Single();
                Assert.Contains("ListBox start", File.ReadAllText(log, System.Text.Encoding.GetEncoding(932)));
            }
        }
    }
}
