/*
 * Makes sure the folder exists and contains no files. It deletes every file, including those in
 * subfolders, but leaves the subfolders themselves; if the folder is absent, it creates it.
 */
namespace Invoice_controll_system
{
    public class Class_Folder_file_cleaR
    {

        public Class_Folder_file_cleaR( string cur_folder)
        {
            if (System.IO.Directory.Exists(cur_folder))
            {
                foreach (string file in System.IO.Directory.GetFiles(cur_folder, "*", System.IO.SearchOption.AllDirectories))
                {
                    //ファイルを削除する
                    System.IO.File.Delete(file);
                }
            }
            else
            {
                System.IO.Directory.CreateDirectory(cur_folder);
            }

        }
    }
}
