/*
 * Packs a folder into a password-protected zip with Ionic.Zip in the configured zip folder. The
 * constructor makes sure that folder exists. get_zip empties it, names the archive from the
 * current time and returns a four-digit numeric password.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Invoice_controll_system
{
    public class Class_Zip_joB
    {
        Form1 fm1;
        string save_zip_folder;
        public string zip_file;
        public string password;
        public Class_Zip_joB(Form1 sfm1)
        {
            fm1 = sfm1;
            save_zip_folder = fm1.Class_property.get_ZIP_FOLDER();

            if (!System.IO.Directory.Exists(save_zip_folder))
            {
                System.IO.Directory.CreateDirectory(save_zip_folder);
            }
        }
        //----------------------------------------------
        public string get_zip(string s_folder)
        {
            DateTime yyyymmdd = DateTime.Now;
            DirectoryInfo dirInfo = new DirectoryInfo(save_zip_folder);

            // フォルダ以下のすべてのファイル、フォルダの取得
            foreach (FileInfo file in dirInfo.GetFiles())
            {
                file.Delete();
            }
            // Day, hour, minute and second, two digits each: the 5th at 09:03:07 gives
            // 05090307.zip.
            zip_file = save_zip_folder + "\\" + string.Format("{0:00}{1:00}{2:00}{3:00}.zip",
                             yyyymmdd.Day,
                             yyyymmdd.Hour,
                             yyyymmdd.Minute,
                             yyyymmdd.Second);

            byte[] rnd_bytes = new byte[4];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                rng.GetBytes(rnd_bytes);
            }
            // Four random bytes read as an unsigned integer, taken modulo 10000 and zero padded:
            // 123456789 gives 6789, 42 gives 0042.
            password = string.Format("{0:0000}",
                            BitConverter.ToUInt32(rnd_bytes, 0) % 10000);

            Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile();
            try
            {
                // Password is set before AddDirectory so that the added entries carry it.
                zip.Password = password;
                zip.AddDirectory(s_folder);

                zip.Save(zip_file);
            }
            finally
            {
                zip.Dispose();
            }

            return password;
        }
    }
}
