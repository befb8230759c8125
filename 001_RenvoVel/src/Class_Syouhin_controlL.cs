using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;



namespace Invoice_controll_system
{
    /// <summary>
    /// Holds the product table read from a Shift_JIS CSV file, one product per line as
    /// code,name,unit,unit price. Every edit below writes the whole table back to the same file.
    /// </summary>
    public class Class_Syouhin_controlL
    {
        Form1 fm1;
        // 商品行のデータ数
        public static int CNT_syouhin_file_item = 4;

/// <summary>
/// All fields start as empty strings, so an unset field prints as empty, never null. suuryou,
/// kingaku and para are neither read nor written by the file and stay empty after a load.
/// </summary>
public class Syouhin_iteM
        {
            public Syouhin_iteM()
            {
                syouhincode = "";
                syouhinmei = "";
                suuryou = "";
                tanni = "";
                tanka = "";
                kingaku = "";
                para = "";
            }
            public string syouhincode;
            public string syouhinmei;
            public string suuryou;
            public string tanni;
            public string tanka;
            public string kingaku;

            public string para;
        }


        public Syouhin_iteM[] Syouhin_item_tbl;
        
        System.Collections.Generic.Queue<Syouhin_iteM> Syouhin_item_q_tbl;



        public Class_Syouhin_controlL(Form1 sfm1)
        {
            fm1 = sfm1;

            road_Syouhin_file();
        }

        public void road_Syouhin_file()
        {

            string wstr;
            Syouhin_item_q_tbl = new Queue<Syouhin_iteM>();


            // Codes from the file go through size_adjust with this same width, as get_new_code
            // does, so that string comparisons between stored and generated codes line up.
            int wsize = fm1.Class_property.get_Size_syouhin_codeno();


            try
            {
                string msg = "";

                fm1.disp_debug_msg0(msg);

                using (StreamReader sr = new StreamReader(fm1.Class_property.get_Path_syouhin_file(), Encoding.GetEncoding("shift_jis")))
                {

                    while ((wstr = sr.ReadLine()) != null)
                    {
                        string[] ans = wstr.Split(',');

                        if (CNT_syouhin_file_item == ans.Count())
                        {
                            Syouhin_iteM witem = new Syouhin_iteM();


                            witem.syouhincode = (fm1.size_adjust(ans[0], wsize));
                            witem.syouhinmei = (ans[1]);
                            witem.tanni = (ans[2]);
                            witem.tanka = (ans[3]);

                          Syouhin_item_q_tbl.Enqueue(witem);
                        }
                        else
                        {
                            string ss = "商品ファイル異常 " + wstr;
                            fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, ss);
                            Form_MSG_Timer pnew = new Form_MSG_Timer(ss, 2000, true);
                            pnew.Show();
                        }

                    }

              }
            }
            catch
            {
                // A missing file gives no message and leaves the table empty. On a read error,
                // lines queued before the failure are kept.
                if (File.Exists(fm1.Class_property.get_Path_syouhin_file()))
                {
                    string ss = "商品ファイル読込異常 " + fm1.Class_property.get_Path_syouhin_file();
                    fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, ss);
                    new Form_MSG_Timer(ss, 2000, true).Show();
                }
            }

            // This runs after the catch, so the table is never null. It may be empty or partial.
            Syouhin_item_tbl = Syouhin_item_q_tbl.ToArray();

        }


        /// <summary>
        /// True while a background save is writing; wait_Save_Syouhin_file polls it so that two
        /// saves never write the file at once.
        /// </summary>
        bool Syouhin_file_run;
        public async void Save_Syouhin_file()
        {
            Syouhin_file_run = true;
            // The writer task works on a copy of the array, so a later resize or replacement on
            // the UI thread does not change what is being written. The items themselves are shared
            // references.
            Syouhin_iteM[] tbl = (Syouhin_iteM[])Syouhin_item_tbl.Clone();

            await System.Threading.Tasks.Task.Run(() =>
            {
                using (StreamWriter sw = new StreamWriter(fm1.Class_property.get_Path_syouhin_file(), false, Encoding.GetEncoding("shift_jis")))
                {
                    int wlength = tbl.Length;
                    for (int i = 0; i < wlength; i++)
                    {
                        // Field order matches the load order: code,name,unit,price.
                        string wln = tbl[i].syouhincode + ",";
                        wln += tbl[i].syouhinmei + ",";
                        wln += tbl[i].tanni + ",";
                        wln += tbl[i].tanka;
                        sw.WriteLine(wln);
                    }
                    sw.Close();

                    

                }
                return;
            });

            Syouhin_file_run = false;
        }

        /// <summary>
        /// Returns to its caller at once. It then waits in 100 ms steps until the running save
        /// clears its flag, and starts a new save of the current table.
        /// </summary>
        public async void wait_Save_Syouhin_file()
        {
            while (Syouhin_file_run)
            {
                await System.Threading.Tasks.Task.Delay(100);
            }
            Save_Syouhin_file();
        }


        /// <summary>
        /// Returns the highest numeric code plus one, formatted to the code width. For example,
        /// codes "3" and "10" give 11. An empty table gives 1. A code that is not an integer makes
        /// int.Parse throw.
        /// </summary>
        public string get_new_code()
        {
            int length = Syouhin_item_tbl.Length;
            int wn = 0;

            string wsu;


            for (int i = 0; i < length; i++)
            {
                int sucode = int.Parse(Syouhin_item_tbl[i].syouhincode);

                if (wn < sucode)
                {
                    wn = sucode;
                }
            }

            wsu = (wn + 1).ToString();

            wsu = fm1.size_adjust(wsu, fm1.Class_property.get_Size_syouhin_codeno());

            

            return wsu;
        }


        public Syouhin_iteM get_item_from_index( string scode)
        {
            // An unknown code gives -1, which the int overload turns into a fresh empty item.
            int ic = get_index_from_code(scode);

            return get_item_from_index( ic);
        }
        // コードから商品テーブル要素抜き出し（商品選択ボックスを作るのに使っている）

        public int get_index_from_code(string s_code)
        {
            int ix = -1;

            int wln = Syouhin_item_tbl.Length;
            for (int wi = 0; wi < wln; wi++)
            {
                if (s_code == Syouhin_item_tbl[wi].syouhincode)
                {
                    ix = wi;
                    break;
                }

            }

            return ix;
        }

        // 商品インデックスから商品テーブル要素抜き出し（商品選択ボックスを作るのに使っている）

        public Syouhin_iteM get_item_from_index(int sindex)
        {
            // An out-of-range index returns a new empty item, never null. An in-range index
            // returns the stored object itself, so changing it changes the table.
            Syouhin_iteM s_item = new Syouhin_iteM();

            // 一応インデックスの値チェック


                if (sindex >= 0 && sindex < Syouhin_item_tbl.Length)
                {
                    s_item = Syouhin_item_tbl[sindex];
                }

            return s_item;
        }




        //----------- -----------------
        // 商品テーブルを商品コードで　ソートする

        public bool sort_Syouhin_item_tbl()
        {
            // Swaps neighbours until a full pass makes no swap, and returns true if anything
            // moved. The order is string order, so "10" sorts before "9" unless codes have equal
            // width.
            bool ret = false;

            int j;
            int wsi_length = Syouhin_item_tbl.Length;
            do
            {
                j = 0;
                var keeps = new Syouhin_iteM();
                for (int i = 0; i < wsi_length - 1; i++)
                {
                    if (Syouhin_item_tbl[i].syouhincode.CompareTo(Syouhin_item_tbl[i + 1].syouhincode) == 1)
                    {
                        keeps = Syouhin_item_tbl[i];
                        Syouhin_item_tbl[i] = Syouhin_item_tbl[i + 1];
                        Syouhin_item_tbl[i + 1] = keeps;
                        j += 1;
                        ret = true;
                    }
                }
            } while (j != 0);

            return ret;
        }
        //----------- -----------------
        // 商品配列の地点を探す

        public int search_Syouhin_item_tbl(string scode)
        {
            int ret = -1;

            int wsi_length = Syouhin_item_tbl.Length;

            for (int i = 0; i < wsi_length; i++)
            {
                if (scode == Syouhin_item_tbl[i].syouhincode)
                {

                    ret = i;
                    break;
                }

            }
            return ret;
        }
        //----------- -----------------
        // 商品テーブルから商品地点から中継構造体への抜き出し

        public Syouhin_iteM get_Syouhin_item(int index)
        {
                // On a bad index the exception is caught, a message is shown and an empty item is
                // returned.
                Syouhin_iteM wsitem = new Syouhin_iteM();

            try
            {
                
                wsitem = Syouhin_item_tbl[index];
            }
            catch
            {

                Form_MSG_Timer pnew = new Form_MSG_Timer(string.Format("商品Item抽出エラー index={0}", index), 2000, true);
                pnew.Show();


            }

            return wsitem;
        }
        //----------- -----------------------



        // 商品テーブルへ入力の処理で古どちらかのcomboフィールド何を挿入する   同じコードがあるときはそれを上書き　無ければ新規

        public bool insert_or_append (Syouhin_iteM sitem)
        {
            bool ret = true;

            int ip = search_Syouhin_item_tbl(sitem.syouhincode);

            if (ip >= 0)
            {
                // The code is unchanged, so replacing the item in place keeps the table sorted.
                Syouhin_item_tbl[ip] = sitem;

                wait_Save_Syouhin_file();
            }
            else
            {
                ret=append_syouhin(sitem);

            }
            return ret;
        }

        // 新規処理で商品を挿入（最後のframeから　商品だけ新規登録したいとき用
        public bool append_syouhin(Syouhin_iteM sitem)
        {
            bool ret = true;

            try
            { 

                // Array.Resize builds a new array, so arrays obtained earlier keep their old
                // contents.
                Array.Resize(ref Syouhin_item_tbl, Syouhin_item_tbl.Length + 1);
                Syouhin_item_tbl[Syouhin_item_tbl.Length - 1] = sitem;

                // Sorting after the append keeps the table in code order for get_new_code and the
                // selection boxes.
                sort_Syouhin_item_tbl();

                wait_Save_Syouhin_file();
            }
            catch
            {
                ret = false;
            }

            return ret;
        }
        // 商品の削除

        public bool delete_syouhin(string scode)
        {
            bool ret = true;

            // An unknown code returns false and the file is not written.
            int wn = search_Syouhin_item_tbl(scode);
            if (wn >= 0)
            {
                delete_syouhin_sub(wn);

                wait_Save_Syouhin_file();
            }
            else
            {
                ret = false;
            }

            return ret;

        }
        bool delete_syouhin_sub(int point)
        {
            bool ret = true;
            int wlgth = Syouhin_item_tbl.Length;
            // Shifts later items down by one and drops the last slot, keeping the order.
            for (int i = point; i < wlgth - 1; i++)
            {
                Syouhin_item_tbl[i] = Syouhin_item_tbl[i + 1];
            }

            Array.Resize(ref Syouhin_item_tbl, wlgth - 1);

            return ret;
        }


    }
}
