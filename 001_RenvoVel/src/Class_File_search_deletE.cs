/*
 * Lists the files in one folder that match a wildcard, then either deletes them all or hands out
 * their names one at a time. The two-argument constructor searches and deletes right away.
 * File_search must run before the other methods, because only it sets filearray.
 */
namespace Invoice_controll_system
{
    public class Class_File_search_deletE
    {
        string[] filearray;
        int array_count;
        int pickup_point;

        public Class_File_search_deletE()
        {
        }
        public Class_File_search_deletE(string s_path,string s_wildcard)
        {
            if( File_search(s_path, s_wildcard)>0)
            {
                File_delete_all();
            }
        }

        /// <summary>
        /// ワイルドカード付き検索
        /// </summary>
        /// <param name="s_path"></param>
        /// <param name="s_wildcard"></param>
        /// <returns></returns>
        public int File_search(string s_path, string s_wildcard)
        {

            //指定したパス配下にある該当ファイル名を取得し、配列に収める 
            filearray = System.IO.Directory.GetFiles(s_path, s_wildcard);
            pickup_point = 0;
            // The search covers the top level only. Each new search replaces the list and restarts
            // pickup_point at 0.
            array_count = filearray.Length;
            return array_count;
        }

        /// <summary>
        /// 検索したファイルを全削除。戻り値は削除ファイル数
        /// </summary>
        /// <returns></returns>
        public int File_delete_all()
        {
            int del_file_cnt = 0;
            foreach (string f1 in filearray)
            {
                // A file that cannot be deleted throws, so the count of files already deleted is
                // not returned.
                System.IO.File.Delete(f1);
                del_file_cnt++;
            }
            return del_file_cnt;
        }

        /// <summary>
        /// ファイル名から順に抜き出す
        /// </summary>
        /// <returns></returns>
        public string pickup_filename()
        {
            string s = string.Empty;
            // After the last name has been handed out, each call returns an empty string.
            if (pickup_point < array_count)
            {
                s = filearray[pickup_point++];
            }
            return s;
        }






    }
}
