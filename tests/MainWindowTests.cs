/*
 * Starts the main window in a fresh working folder and checks its opening state: both grids, the
 * estimate title, today's date, an empty delivery date, own company 001 and the DATA folder.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_shows_both_grids_the_estimate_mode_today_and_the_priority_own_company()
        {
            using (var slip = new Slip())
            {
                Assert.Equal(15, slip.Grid1.RowCount);
                Assert.Equal(30, slip.Get<DataGridView>("dataGridView2").RowCount);
                // The second grid's first row is numbered 16, following the first grid's 15 rows.
                Assert.Equal("16", slip.Get<DataGridView>("dataGridView2")[0, 0].Value.ToString());
                Assert.Equal("見　積　書", slip.Get<TextBox>("textBox5").Text);
                DateTime today = DateTime.Today;
                // The width specifiers pad with spaces, so month 3 is written " 3" and day 9 is
                // written " 9".
                Assert.Equal(string.Format("{0,4}年{1,2}月{2,2}日", today.Year, today.Month, today.Day),
                             slip.Get<TextBox>("textBox_Mitsumoribi").Text);
                Assert.Equal("", slip.Get<TextBox>("textBox_Nouhinbi").Text);
                Assert.Equal("001", slip.Get<TextBox>("textBox_MYcode").Text);
                Assert.True(System.IO.Directory.Exists(slip.PathOf("DATA")));
            }
        }
    }
}
