using System;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// カレンダーから日付を選ぶ（"yyyy/mm/dd 00:00:00" で返す）
    /// </summary>
    public partial class Form_CalendeR3 : Form
    {
        private Func<string, int> func_date;

        public Form_CalendeR3(Func<string, int> s_func)
        {
            InitializeComponent();
            func_date = s_func;
        }

        private string edit_date(DateTime dt)
        {
            return string.Format("{0:0000}/{1:00}/{2:00} 00:00:00", dt.Year, dt.Month, dt.Day);
        }

        public void get_today()
        {
            func_date(edit_date(DateTime.Today));
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            func_date(edit_date(e.Start));
            Close();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
