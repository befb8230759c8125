/*
 * Class_Folder_deletE.cs counts every file in a folder and its subfolders, then hands that folder
 * to Class_Folder_file_cleaR. get_cnt_of_info_array therefore reports the count taken before that
 * call, and zero for a missing folder.
 */
namespace TEST_Folder_Delete
{
    /// <summary>
    /// フォルダ配下のファイルを全て削除する（フォルダが無ければ作成）
    /// </summary>
    public class Class_Folder_deletE
    {
        private int cnt_of_info_array;

        public Class_Folder_deletE(string s_folder)
        {
            cnt_of_info_array = 0;
            if (System.IO.Directory.Exists(s_folder))
            {
                cnt_of_info_array = System.IO.Directory.GetFiles(s_folder, "*", System.IO.SearchOption.AllDirectories).Length;
            }
            new Invoice_controll_system.Class_Folder_file_cleaR(s_folder);
        }

        public int get_cnt_of_info_array()
        {
            return cnt_of_info_array;
        }
    }
}
