/*
 * Maintenance menu that opens either the maker form or the old-data deletion form, and sizes
 * itself from the rectangle passed in. For deletion it hides itself and passes its own instance
 * and size to the new form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// メンテナンス（メーカー用、旧データの削除）
    /// </summary>
    public partial class Form_MaintenancE : Form
    {
        private Form1 fm1;

        public Form_MaintenancE(Form1 sfm1, Rectangle s_rect)
        {
            InitializeComponent();
            fm1 = sfm1;
            Size = s_rect.Size;
        }

        private void button_Maker_use_Click(object sender, EventArgs e)
        {
            // This form stays visible while the maker form is open.
            new Form_Maker_usE(fm1, this).Show();
        }

        private void button_File_delete_Click(object sender, EventArgs e)
        {
            // The form is hidden rather than closed, so the instance passed to FormB_File_deletE
            // stays alive.
            Visible = false;
            new FormB_File_deletE(fm1, this, Size).Show();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
