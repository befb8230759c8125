/*
 * Shows an error message and its heading in one caller-chosen color. The heading also becomes the
 * window title, and OK closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// エラーメッセージBOX
    /// </summary>
    public partial class Form_Errmsg_boX : Form
    {
        public Form_Errmsg_boX(string s_errmsg, string s_headmsg, Color s_color)
        {
            InitializeComponent();
            Text = s_headmsg;
            label_head.Text = s_headmsg;
            label_msg.Text = s_errmsg;
            label_head.ForeColor = s_color;
            label_msg.ForeColor = s_color;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
