/*
 * Shows which of three backup paths from fm1.Class_property exist on disk, and deletes them after
 * the user confirms. Each existing path's directory and name are passed to
 * Class_File_search_deletE, and the deletion is logged through fm1. disp_list fills backup_files
 * on Load, and the delete handler reuses that array, then refreshes the list.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// バックアップ（取引先・自社・商品ファイル保存時の旧ファイル）の削除
    /// </summary>
    public partial class FormC_BackupdeletE : Form
    {
        private Form1 fm1;
        private string[] backup_files;

        public FormC_BackupdeletE(Form1 sfm1)
        {
            InitializeComponent();
            fm1 = sfm1;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void FormC_BackupdeletE_Load(object sender, EventArgs e)
        {
            disp_list();
        }

        /// <summary>
        /// The paths are read again on every call, and names not found on disk are left out.
        /// </summary>
        private void disp_list()
        {
            backup_files = new string[] { fm1.Class_property.get_Oldpath_user_file(),
                                          fm1.Class_property.get_Oldpath_My_filE(),
                                          fm1.Class_property.get_Oldpath_syouhin_file() };
            listBox1.Items.Clear();
            foreach (string file in backup_files)
            {
                if (File.Exists(file))
                {
                    listBox1.Items.Add(Path.GetFileName(file));
                }
            }
            // Delete is disabled when nothing exists, so the confirmation cannot appear for an
            // empty list.
            button_Delete.Enabled = (listBox1.Items.Count > 0);
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Button2 (Cancel) is the default, so pressing Enter cancels without deleting
            // anything.
            if (MessageBox.Show("バックアップファイルを削除しますか？", "削除", MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }
            // Each path is checked again because a file may have disappeared after the list was
            // built.
            foreach (string file in backup_files)
            {
                if (File.Exists(file))
                {
                    new Class_File_search_deletE(Path.GetDirectoryName(file), Path.GetFileName(file));
                    fm1.Listbox_log_controll.q_Listbox_and_Log("バックアップ削除 " + Path.GetFileName(file));
                }
            }
            // The rebuilt list drops the deleted entries, and Delete is disabled when none remain.
            disp_list();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
