/*
 * Opens a modeless Form_Errmsg_boX centred on the screen as soon as the object is constructed, in
 * SteelBlue by default or in a colour the caller chooses. The form is kept so that go_end can
 * close it later.
 */
using System;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    public class Class_Err_dialoG
    {
        Form_Errmsg_boX bx;

        /// <summary>
        /// ひとまずエラーダイヤログ表示
        /// </summary>
        /// <param name="s_errmsg"></param>
        public Class_Err_dialoG(String s_errmsg, string s_headmsg)
        {
            this.bx = new Form_Errmsg_boX(s_errmsg, s_headmsg, System.Drawing.Color.SteelBlue);
            this.bx.StartPosition = FormStartPosition.CenterScreen;
            // Show returns immediately, so the constructor does not wait for the user to close the
            // box.
            this.bx.Show();
        }
        /// <summary>
        /// 文字色も変更できるダイヤログ表示
        /// </summary>
        /// <param name="s_errmsg"></param>
        /// <param name="s_headmsg"></param>
        /// <param name="s_color"></param>
        public Class_Err_dialoG(String s_errmsg, string s_headmsg, System.Drawing.Color s_color)
        {
            this.bx = new Form_Errmsg_boX(s_errmsg, s_headmsg, s_color);
            this.bx.StartPosition = FormStartPosition.CenterScreen;
            this.bx.Show();
        }
          /// <summary>
        /// 強制的にエラーメッセージを終了させる
        /// </summary>
          public void go_end()
        {
            // Closes the form only while its Enabled property is true.
            if (this.bx.Enabled == true)
            {
                this.bx.Close();
            }

            return;
        }
 
    }
}
