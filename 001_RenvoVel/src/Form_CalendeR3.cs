/*
 * Shows a month as a 6-week by 7-day grid of 42 buttons, starting at the current month. Prev and
 * Next move cur_month by one month and redraw the grid. Clicking a day formats that date, passes
 * it to the callback given at construction, and closes the form. get_today sends today's date the
 * same way but leaves the form open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// カレンダーから日付を選ぶ（"yyyy/mm/dd 00:00:00" で返す）
    /// </summary>
    public partial class Form_CalendeR3 : Form
    {
        /// <summary>
        /// Receives the chosen date string; its int result is ignored here.
        /// </summary>
        private Func<string, int> func_date;
        /// <summary>
        /// Always the first of the shown month, so adding day-minus-one days gives the date of any
        /// day.
        /// </summary>
        private DateTime cur_month;
        private Button[] day_button = new Button[42];

        public Form_CalendeR3(Func<string, int> s_func)
        {
            InitializeComponent();
            func_date = s_func;
            string[] youbi = { "日", "月", "火", "水", "木", "金", "土" };
            for (int i = 0; i < 7; i++)
            {
                Label lb = new Label { Text = youbi[i], Location = new Point(12 + i * 38, 42), Size = new Size(36, 18),
                                       TextAlign = ContentAlignment.MiddleCenter };
                Controls.Add(lb);
            }
            for (int i = 0; i < 42; i++)
            {
                // Example: i = 9 gives column 2 and row 1, so the button sits at point (88, 98).
                day_button[i] = new Button { Location = new Point(12 + (i % 7) * 38, 62 + (i / 7) * 36), Size = new Size(36, 34) };
                day_button[i].Click += new EventHandler(day_button_Click);
                Controls.Add(day_button[i]);
            }
            cur_month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            disp_month();
        }

        private void disp_month()
        {
            label_YM.Text = string.Format("{0}年 {1}月", cur_month.Year, cur_month.Month);
            // DayOfWeek numbers Sunday as 0, matching the youbi column order, so start is the
            // column of day 1.
            int start = (int)cur_month.DayOfWeek;
            int days = DateTime.DaysInMonth(cur_month.Year, cur_month.Month);
            for (int i = 0; i < 42; i++)
            {
                // Example: if the month starts on Wednesday, start is 3, so buttons 0–2 get days
                // -2 to 0 and are hidden, and button 3 shows 1.
                int day = i - start + 1;
                day_button[i].Visible = (day >= 1 && day <= days);
                day_button[i].Text = day.ToString();
                day_button[i].BackColor = (cur_month.AddDays(day - 1) == DateTime.Today) ? Color.LightPink : Color.White;
            }
        }

        private string edit_date(DateTime dt)
        {
            // Year, month and day are zero-padded to 4, 2 and 2 digits, and the time part is
            // always 00:00:00.
            return string.Format("{0:0000}/{1:00}/{2:00} 00:00:00", dt.Year, dt.Month, dt.Day);
        }

        public void get_today()
        {
            func_date(edit_date(DateTime.Today));
        }

        private void day_button_Click(object sender, EventArgs e)
        {
            // A button's text is its day number, so day N maps to cur_month plus N−1 days.
            func_date(edit_date(cur_month.AddDays(int.Parse(((Button)sender).Text) - 1)));
            Close();
        }

        private void button_Prev_Click(object sender, EventArgs e)
        {
            // cur_month stays on the 1st, so moving one month never clamps a day.
            cur_month = cur_month.AddMonths(-1);
            disp_month();
        }

        private void button_Next_Click(object sender, EventArgs e)
        {
            cur_month = cur_month.AddMonths(1);
            disp_month();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
