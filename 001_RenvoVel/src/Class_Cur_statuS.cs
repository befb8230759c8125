/*
 * Keeps four key/value settings in a two-column table and saves them as a Shift_JIS CSV file,
 * whose path comes from Form1's property object. The constructor reads the file when it exists;
 * otherwise it writes the table with empty values, which creates the file. Each line is
 * "key,value" in table order, and reading matches lines by position, not by key. File errors
 * appear in a message box instead of being thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    public class Class_Cur_statuS
    {
        Form1 fm1;
        string c_path;
        /// <summary>
        /// Column 0 holds the key and column 1 the value. Length counts every element, so Length/2
        /// is the row count, 4.
        /// </summary>
        string[,] cur_status_tbl =
            {
                { "USER_NO",""  },  //アプリ登録番号
                { "MY_NO",""  },    //自社code
                { "CUR_DENPYOUNO",""  },    //伝票番号
                { "SYOUHINLIST_NO",""  },   //商品リスト番号
            };

        /// <summary>
        /// Cur_statuse file読込
        /// </summary>
        /// <param name="sfm1"></param>
        public Class_Cur_statuS(Form1 sfm1)
        {
            fm1 = sfm1;

            c_path=fm1.Class_property.get_Path_Cur_status_file();

            if (File.Exists(c_path))
            {
               read_Cur_statuS_file();
            }
            else
            {
                write_Cur_statuS_file();
            }

        }


        /// <summary>
        /// Cur_statuse file読込
        /// </summary>
        public void read_Cur_statuS_file()
        {
            int tbllen = cur_status_tbl.Length/2; //4
            string[] stArray;
            string[] sttmp;

            //Shift_JIS で読込
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");

            try
            {
                // CSVファイルをStreamReaderで読み込む
                using (var sr = new System.IO.StreamReader(c_path, enc)) //csvファイルの中の文字がShift-Jisだったから"Shift_JIS"という設定にした
                {
                    // Splitting on '\n' leaves a trailing '\r' on CRLF lines, which the TrimEnd
                    // below removes.
                    stArray = sr.ReadToEnd().Split('\n');

                    // A file with fewer lines than table rows leaves the table unchanged. Extra
                    // lines are ignored.
                    if (stArray.Length >= (tbllen))
                    {
                        for (int i = 0; i < tbllen; i++)
                        {
                            // A line without a comma makes sttmp[1] throw into the catch. Rows
                            // read before that line keep their new values.
                            sttmp = stArray[i].Split(',');
                            cur_status_tbl[i, 1] = sttmp[1].TrimEnd('\r');

                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // ファイルを開くのに失敗したとき
                System.Windows.Forms.MessageBox.Show( e.Message);
            }
        }


        /// <summary>
        /// Cur_statuse file書き込み
        /// </summary>
        public void write_Cur_statuS_file()
        {
            try
            {
                // Passing false overwrites the whole file each time.
                using (StreamWriter wrStream = new StreamWriter(c_path, false, Encoding.GetEncoding("Shift_JIS")))
                {
                    //一行を書き込む
                    for (int i = 0; i < cur_status_tbl.Length / 2; i++)
                    {
                        // WriteLine ends each line with the platform newline, and the reader copes
                        // with it by trimming '\r'.
                        var line = cur_status_tbl[i, 0] + "," + cur_status_tbl[i, 1];
                        wrStream.WriteLine(line);
                    }
                }
            }
            catch (System.Exception e)
            {
               System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

    }
}
