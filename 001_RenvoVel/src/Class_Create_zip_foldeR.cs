/*
 * On construction, takes the ZIP source folder from Form1's property object and makes sure it
 * exists and holds no files. If the folder exists, its top-level files are deleted; otherwise the
 * folder is created.
 */
namespace Invoice_controll_system
{
    /// <summary>
    /// zipファイルフォルダー作成し、既存ファイルがあれば全削除
    /// </summary>
    public class Class_Create_zip_foldeR
    {
        Form1 fm1;

        public string a;

        public string zip_source;
        public Class_Create_zip_foldeR(Form1 sfm1)
        {
            fm1 = sfm1;

            zip_source = fm1.Class_property.get_ZIP_SOURCE();

            if (System.IO.Directory.Exists(zip_source))
            {
                //ディレクトリ内のファイル名を取得
                System.IO.DirectoryInfo di =
                    new System.IO.DirectoryInfo(zip_source);
                // GetFiles lists only top-level files, so subfolders and their contents stay. A
                // file that cannot be deleted throws out of the constructor.
                foreach (System.IO.FileInfo f in di.GetFiles())
                {
                    //ファイルを削除する
                    f.Delete();

                }
            }
            else
            {
                System.IO.Directory.CreateDirectory(zip_source);
            }

        }
    }
}
