/*
 * Gives the passed form a fixed dialog look: a non-resizable border, no maximize or minimize
 * buttons, a centred start position and an empty title.
 */
namespace Invoice_controll_system
{
    public class Class_Form_starT
    {
        //Form再起動準備
        public Class_Form_starT(System.Windows.Forms.Form sfm)
        {
            sfm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            sfm.MaximizeBox = false;
            sfm.MinimizeBox = false;
            sfm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            sfm.Text = "";
        }
   
    }
}
