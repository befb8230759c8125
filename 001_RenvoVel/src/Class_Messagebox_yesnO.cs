/*
 * Shows a Yes/No question box with the given message and caption, and returns the button the user
 * picked. The two methods differ only in which button is preselected.
 */
using System.Windows.Forms;



namespace Invoice_controll_system
{
    public class Class_Messagebox_yesnO
    {

        public Class_Messagebox_yesnO()
        {
        }


        /// <summary>
        /// Button2 makes No the default, so pressing Enter without choosing returns
        /// DialogResult.No.
        /// </summary>
        public DialogResult get(string msg, string head)
        {
            var result = System.Windows.Forms.MessageBox.Show(msg, head,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2,
                                        MessageBoxOptions.DefaultDesktopOnly);
            return result;
        }

        /// <summary>
        /// Button1 preselects Yes instead.
        /// </summary>
        public DialogResult get_default_yes(string msg, string head)
        {
            var result = System.Windows.Forms.MessageBox.Show(msg, head,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.DefaultDesktopOnly);
            return result;
        }
    }
}
