/*
 * Shows a message that closes itself after a set time. The constructor sets the text and the timer
 * interval in milliseconds, Load starts the timer, and the first Tick stops it and closes the
 * form. WinForms Timer rejects an interval below 1, so s_time must be at least 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// 指定時間後に自動で閉じるメッセージ
    /// </summary>
    public partial class Form_MSG_Timer : Form
    {
        /// <summary>
        /// Shows the message in the normal colour, without the attention style.
        /// </summary>
        public Form_MSG_Timer(string s_msg, int s_time)
            : this(s_msg, s_time, false)
        {
        }

        public Form_MSG_Timer(string s_msg, int s_time, bool s_attention)
        {
            InitializeComponent();
            label_msg.Text = s_msg;
            timer1.Interval = s_time;
            if (s_attention)
            {
                // 異常・注意の表示
                label_msg.ForeColor = Color.Red;
            }
        }

        private void Form_MSG_Timer_Load(object sender, EventArgs e)
        {
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that no further Tick arrives while the form closes.
            timer1.Stop();
            Close();
        }
    }
}
