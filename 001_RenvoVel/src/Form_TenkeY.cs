/*
 * A small keypad: each key button appends its text to the display, BS drops the last character,
 * Clear empties it, and Enter passes a non-empty result to the callback before closing.
 */
using System;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// テンキー入力（mode 1:小数点可  mode 0:整数のみ）
    /// </summary>
    public partial class Form_TenkeY : Form
    {
        /// <summary>
        /// Callback given the typed text; its int result is not used.
        /// </summary>
        private Func<string, int> func_enter;

        public Form_TenkeY(int s_mode, Func<string, int> s_func)
        {
            InitializeComponent();
            func_enter = s_func;
            button_point.Enabled = (s_mode == 1);
        }

        private void button_key_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            // A second point is ignored: with "1.5" shown, pressing "." leaves it as "1.5".
            if (key == "." && textBox_disp.Text.Contains("."))
            {
                return;
            }
            textBox_disp.Text += key;
        }

        private void button_BS_Click(object sender, EventArgs e)
        {
            if (textBox_disp.Text.Length > 0)
            {
                textBox_disp.Text = textBox_disp.Text.Substring(0, textBox_disp.Text.Length - 1);
            }
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            textBox_disp.Text = string.Empty;
        }

        private void button_Enter_Click(object sender, EventArgs e)
        {
            if (textBox_disp.Text != string.Empty)
            {
                func_enter(textBox_disp.Text);
            }
            // The callback may already have disposed this form, so Close is called only if it has
            // not.
            if (!IsDisposed)
            {
                Close();
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
