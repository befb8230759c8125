/*
 * Turns one document page into a comma-separated text file encoded in code page 932, and reads
 * such a file back into the form. set_string_from_page builds four text blocks in fields: header,
 * customer, issuer, and the non-empty rows of Form1.Line_item_tbl. It then calls edit_filepath,
 * which builds the file name and records its parts in Filename_item. When fileuse is true,
 * samefile_delete_if removes older files with the same number and user, and write_to_DATAfile
 * writes the four blocks in order. read_from_productfile does the reverse: it recovers the name
 * parts from the file name, parses the three record lines into r_cyouhyou_tbl, pushes the five
 * dates to the form, and puts each item row at its Seq slot in the line table.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Windows;

namespace Invoice_controll_system
{
    public class Class_Product_iteM
    {
        public Class_Product_iteM(Form1 sfm1)
        {
            fm1 = sfm1;
        }


        /// <summary>
        /// Header record, always the first line of the file. Write and read keep the same column
        /// order, which is not the declaration order here: headkey, No, then the mitsumori, ukesyo,
        /// nouhin, seikyuu and ryousyuu times, the four totals, then msg01 through msg44. That
        /// makes 31 columns (indexes 0 to 30).
        /// </summary>
        public class HeadeR
        {
            public string headkey;             //1
            public string No;
            public string nouhintime;
            public string seikyuutime;
            public string mitsumoritime;
            public string ryousyuutime;
            public string ukesyotime;
            public string goukei0;
            public string syouhizei0;
            public string goukei1;
            public string syouhizei1;
            public string msg01;
            public string msg02;
            public string msg03;
            public string msg04;
            public string msg11;
            public string msg12;
            public string msg13;    //印鑑
            public string msg14;
            public string msg21;
            public string msg22;
            public string msg23;    //下御/下御
            public string msg24;    //下御charsize
            public string msg31;    //intervaly
            public string msg32;    //左揃え*/中央揃え
            public string msg33;
            public string msg34;
            public string msg41;
            public string msg42;
            public string msg43;
            public string msg44;

            public HeadeR()
            {
                headkey = Class_Product_iteM.headkey_H;
                No = "";
                nouhintime = "";
                seikyuutime = "";
                mitsumoritime = "";
                ryousyuutime = "";
                ukesyotime = "";
                goukei0 = "";
                syouhizei0 = "";
                goukei1 = "";
                syouhizei1 = "";
                msg01 = "";
                msg02 = "";
                msg03 = "";
                msg04 = "";
                msg11 = "";
                msg12 = "";
                msg13 = "";
                msg14 = "";
                msg21 = "";
                msg22 = "";
                msg23 = "";
                msg24 = "";
                msg31 = "";
                msg32 = "";
                msg33 = "";
                msg34 = "";
                msg41 = "";
                msg42 = "";
                msg43 = "";
                msg44 = "";
            }
        }
        /// <summary>
        /// Customer record, written as the second file line with seven columns: headkey, usercode,
        /// usermsg1 to usermsg4, then userMailaddr5. usermsg6 is neither written nor read by this
        /// class.
        /// </summary>
        public class User_iteM
        {
            public string headkey;             //1
            public string usercode;
            public string usermsg1;
            public string usermsg2;
            public string usermsg3;
            public string usermsg4;
            public string userMailaddr5;
            public string usermsg6;
            public User_iteM()
            {
                headkey = Class_Product_iteM.headkey_U;
                usercode = "";
                usermsg1 = "";
                usermsg2 = "";
                usermsg3 = "";
                usermsg4 = "";
                userMailaddr5 = "";
                usermsg6 = "";
            }
        }
        /// <summary>
        /// Issuer record, written as the third file line with nine columns in declaration order,
        /// from headkey through setteimsg.
        /// </summary>
        public class My_iteM
        {
            public string headkey;             //1
            public string mycode;
            public string mymsg1;
            public string mymsg2;
            public string mymsg3;
            public string mymsg4;
            public string mymsg5;
            public string kouzamsg;
            public string setteimsg;
            public My_iteM()
            {
                headkey = Class_Product_iteM.headkey_M;
                mycode = "";
                mymsg1 = "";
                mymsg2 = "";
                mymsg3 = "";
                mymsg4 = "";
                mymsg5 = "";
                kouzamsg = "";
                setteimsg = "";
            }
        }
        /// <summary>
        /// Input to set_string_from_page. edit_filepath may overwrite its empty No, usercode or
        /// mycode with the wildcodes from Class_property, so the caller's page can change.
        /// </summary>
        public class Cyouhyou_pagE
        {
            public Class_Product_iteM.HeadeR Header;
            public Class_Product_iteM.User_iteM User_item;
            public Class_Product_iteM.My_iteM My_item;
            public Cyouhyou_pagE()
            {
                Header = new Class_Product_iteM.HeadeR();
                User_item = new Class_Product_iteM.User_iteM();
                My_item = new Class_Product_iteM.My_iteM();
            }
        }
        /// <summary>
        /// Parts of the current data file name. edit_filepath fills them when writing;
        /// read_from_productfile parses them back out of the name when reading.
        /// </summary>
        public class Filename_iteM
        {
            public string cur_yyyy;
            public string cur_Folder;
            public string cur_pathname;
            public string cur_No;
            public string cur_User;
            public string cur_My;
            public string cur_Mdate;
            public string cur_Ndate;
            public Filename_iteM()
            {
                cur_pathname = string.Empty;
                cur_Folder = string.Empty;
                cur_No = string.Empty;
                cur_User = string.Empty;
                cur_My = string.Empty;
                cur_Ndate = string.Empty;
                cur_Mdate = string.Empty;
            }
        }
        /// <summary>
        /// Same three records as Cyouhyou_pagE, used as the result of read_from_productfile through
        /// r_cyouhyou_tbl.
        /// </summary>
        public class Cyouhyou_tbL
        {
            public Class_Product_iteM.HeadeR Header;             //1
            public Class_Product_iteM.User_iteM User_item;
            public Class_Product_iteM.My_iteM My_item;

            public Cyouhyou_tbL()
            {
                Header = new Class_Product_iteM.HeadeR();
                User_item = new Class_Product_iteM.User_iteM();
                My_item = new Class_Product_iteM.My_iteM();
            }
        }

        /// <summary>
        /// Value of column 0 of each record line; the constructors of HeadeR, User_iteM and My_iteM
        /// assign H, U and M.
        /// </summary>
        public const string headkey_H = "H";
        public const string headkey_U = "U";
        public const string headkey_M = "M";
        public const string headkey_P = "P";
        public const string headkey_C = "C";
        public const string headkey_S = "S";
        public const string headkey_T = "T";
        public const string headkey_G = "G";


        /// <summary>
        /// Form that owns the line table, the totals arrays, the property and path settings, and
        /// the logs this class reads and writes.
        /// </summary>
        private Form1 fm1;
        /// <summary>
        /// Replaced by every edit_filepath and read_from_productfile call. set_string_from_page
        /// reads cur_No and cur_User from it for the delete, so edit_filepath must run first.
        /// </summary>
        private Class_Product_iteM.Filename_iteM Filename_item;
        /// <summary>
        /// Data folder path, ending in a backslash, set by edit_filepath and used as the search
        /// folder for samefile_delete_if.
        /// </summary>
        private string spath_for_delete;
        public string str_No;
        /// <summary>
        /// This and the next three fields hold the text blocks built by set_string_from_page. Each
        /// block ends with "\n", and write_to_DATAfile writes them in declaration order, so a build
        /// must come before every write.
        /// </summary>
        private string str_HeadeR = string.Empty;
        private string str_User_iteM;
        private string str_My_iteM;
        private string str_Line_datA;
        /// <summary>
        /// Seq of the last non-empty line row in the most recent build; empty if no row had a Para
        /// value.
        /// </summary>
        public string str_Last_lineno;
        private string yyyy_pathname = string.Empty;
        /// <summary>
        /// Result of the last read_from_productfile. It is replaced at the start of each read, so a
        /// failed read leaves a partly filled table.
        /// </summary>
        public Class_Product_iteM.Cyouhyou_tbL r_cyouhyou_tbl = new Class_Product_iteM.Cyouhyou_tbL();

        /// <summary>
        /// Builds the file text and the path from spage and the form's line table, and returns the
        /// full path. When fileuse is true it also replaces older files with the same No and user
        /// code. When fileuse is false nothing is written, although edit_filepath may still create
        /// the data folder.
        /// </summary>
        public string set_string_from_page(Class_Product_iteM.Cyouhyou_pagE spage,bool fileuse)
        {
            // Clears the state of the previous build so values from an earlier page cannot leak
            // into this one.
            this.yyyy_pathname = string.Empty;
            this.str_No = string.Empty;

            this.str_HeadeR = string.Empty;
            this.str_User_iteM = string.Empty;
            this.str_My_iteM = string.Empty;
            this.str_Last_lineno = string.Empty;

            this.str_HeadeR = this.str_HeadeR + spage.Header.headkey + ",";            //1:
            // str_No and the header line take No before edit_filepath runs. If No is empty, both
            // keep it empty, while the file name and spage get the wildcode.
            this.str_No = spage.Header.No;
            this.str_HeadeR = this.str_HeadeR + spage.Header.No + ",";                //2:
            this.str_HeadeR = this.str_HeadeR + spage.Header.mitsumoritime + ",";     //3:
            this.str_HeadeR = this.str_HeadeR + spage.Header.ukesyotime + ",";        //4:
            this.str_HeadeR = this.str_HeadeR + spage.Header.nouhintime + ",";        //5:
            this.str_HeadeR = this.str_HeadeR + spage.Header.seikyuutime + ",";       //6:
            this.str_HeadeR = this.str_HeadeR + spage.Header.ryousyuutime + ",";      //7:

            this.str_HeadeR = this.str_HeadeR + spage.Header.goukei0 + ",";           //8:
            this.str_HeadeR = this.str_HeadeR + spage.Header.syouhizei0 + ",";        //9:
            this.str_HeadeR = this.str_HeadeR + spage.Header.goukei1 + ",";           //10:
            this.str_HeadeR = this.str_HeadeR + spage.Header.syouhizei1 + ",";        //11:
            // Copies the two totals and the two tax values into the form's arrays as a side effect
            // of building; index 0 pairs with goukei0 and syouhizei0.
            this.fm1.str_productgoukei[0] = spage.Header.goukei0;
            this.fm1.str_productgoukei[1] = spage.Header.goukei1;
            this.fm1.str_productsyouhizei[0] = spage.Header.syouhizei0;
            this.fm1.str_productsyouhizei[1] = spage.Header.syouhizei1;

            // The msg fields pass through fm1.eject_camma before being joined; the first eleven
            // columns are joined as they are.
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg01) + ",";                //掛12:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg02) + ",";             //掛13:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg03) + ",";             //掛14:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg04) + ",";             //掛15:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg11) + ",";                //掛16:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg12) + ",";                //掛17:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg13) + ",";                //掛18:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg14) + ",";                //掛19:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg21) + ",";                //掛20:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg22) + ",";             //掛21:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg23) + ",";             //掛22:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg24) + ",";             //掛23:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg31) + ",";                //掛24:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg32) + ",";                //掛25:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg33) + ",";                //掛26:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg34) + ",";                //掛27:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg41) + ",";                //掛28:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg42) + ",";             //掛29:
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg43) + ",";             //掛30:
            // The last header column ends with "\n" instead of a comma, giving exactly 31 columns,
            // which read_from_productfile indexes as 0 to 30.
            this.str_HeadeR = this.str_HeadeR + this.fm1.eject_camma(spage.Header.msg44) + "\n";             //掛31:

            this.str_User_iteM = spage.User_item.headkey + ",";
            this.str_User_iteM = this.str_User_iteM + spage.User_item.usercode + ",";
            this.str_User_iteM = this.str_User_iteM + this.fm1.eject_camma(spage.User_item.usermsg1) + ",";
            this.str_User_iteM = this.str_User_iteM + this.fm1.eject_camma(spage.User_item.usermsg2) + ",";
            this.str_User_iteM = this.str_User_iteM + this.fm1.eject_camma(spage.User_item.usermsg3) + ",";
            this.str_User_iteM = this.str_User_iteM + this.fm1.eject_camma(spage.User_item.usermsg4) + ",";
            this.str_User_iteM = this.str_User_iteM + this.fm1.eject_camma(spage.User_item.userMailaddr5) + "\n";
            //作成部者編集
            this.str_My_iteM = spage.My_item.headkey + ",";
            this.str_My_iteM = this.str_My_iteM + spage.My_item.mycode + ",";
            this.str_My_iteM = this.str_My_iteM + this.fm1.eject_camma(spage.My_item.mymsg1) + ",";
            this.str_My_iteM = this.str_My_iteM + this.fm1.eject_camma(spage.My_item.mymsg2) + ",";
            this.str_My_iteM = this.str_My_iteM + this.fm1.eject_camma(spage.My_item.mymsg3) + ",";
            this.str_My_iteM = this.str_My_iteM + this.fm1.eject_camma(spage.My_item.mymsg4) + ",";       //肩書き
            this.str_My_iteM = this.str_My_iteM + this.fm1.eject_camma(spage.My_item.mymsg5) + ",";
            this.str_My_iteM = this.str_My_iteM + this.fm1.eject_camma(spage.My_item.kouzamsg) + ",";       //口座情報
            this.str_My_iteM = this.str_My_iteM + this.fm1.eject_camma(spage.My_item.setteimsg) + "\n";
            this.str_Line_datA = string.Empty;
            // Walks the first get_Cont_disp1_disp2() rows of the line table; read_from_productfile
            // uses the same count to bound the Seq values it accepts.
            int cont = this.fm1.get_Cont_disp1_disp2();
            int i = 0;
            while (i < cont)
            {
                // Rows with an empty Para are left out of the file entirely, so the file holds
                // only filled rows, each with its own Seq.
                if (this.fm1.Line_item_tbl[i].str_Para != string.Empty)
                {
                    string s1 = this.fm1.Line_item_tbl[i].str_Para + ",";
                    s1 = s1 + this.fm1.Line_item_tbl[i].str_Seq + ",";
                    s1 = s1 + this.fm1.Line_item_tbl[i].str_Code + ",";           /*S01 S02*/
                    s1 = s1 + this.fm1.Line_item_tbl[i].str_Syouhinmei + ",";
                    s1 = s1 + this.fm1.Line_item_tbl[i].str_Suuryou + ",";
                    s1 = s1 + this.fm1.Line_item_tbl[i].str_Tani + ",";
                    // Only Tanka and Kingaku go through eject_camma; Para, Seq, Code, Syouhinmei,
                    // Suuryou and Tani are joined as they are. Each row gets exactly eight
                    // columns.
                    string ssGGG = this.fm1.eject_camma(this.fm1.Line_item_tbl[i].str_Tanka);
                    s1 = s1 + ssGGG + ",";
                    ssGGG = this.fm1.eject_camma(this.fm1.Line_item_tbl[i].str_Kingaku);
                    s1 = s1 + ssGGG + "\n";
                    this.str_Line_datA += s1;
                    this.str_Last_lineno = this.fm1.Line_item_tbl[i].str_Seq;
                }
                i++;
                continue;
            }
            // Sets Filename_item and spath_for_delete, which the delete and the log line below
            // depend on.
            this.yyyy_pathname = this.edit_filepath(spage);
            if (fileuse)
            {
                // Deletes by the pattern A{No}B{User}*. A page saved again after a change of
                // issuer code or dates therefore replaces its old file instead of leaving a second
                // one.
                this.samefile_delete_if(this.spath_for_delete, this.Filename_item.cur_No, this.Filename_item.cur_User);
                if (this.write_to_DATAfile(this.yyyy_pathname))
                {
                    // Logs only after a successful write; a failed write has already logged its
                    // own error inside write_to_DATAfile.
                    string sLLL = "作成  No.=" + this.Filename_item.cur_No;
                    sLLL = sLLL + " " + this.Filename_item.cur_Mdate + " " + this.Filename_item.cur_Ndate;
                    fm1.Listbox_log_controll.q_Listbox_and_Log(sLLL);
                }
            }
            return this.yyyy_pathname;
        }

        /// <summary>
        /// Builds folder + "A" + No + "B" + usercode + "C" + mycode + "D" + Mdate + "E" + Ndate +
        /// ".DAT". For example, No 12, user 34, my 56, Mdate 11112222 and Ndate 33334444 give
        /// A12B34C56D11112222E33334444.DAT. read_from_productfile recovers the parts by splitting
        /// on those letters, so the parts must not contain uppercase A to E or a dot.
        /// </summary>
        public string edit_filepath(Class_Product_iteM.Cyouhyou_pagE spage)
        {
            this.Filename_item = new Class_Product_iteM.Filename_iteM();
            this.Filename_item.cur_Folder = this.fm1.Class_property.get_PATH_DATA();
            this.Filename_item.cur_Folder += "\\";
            // Creates the data folder on first use, so the later GetFiles and the StreamWriter
            // find it.
            if (!Directory.Exists(this.Filename_item.cur_Folder))
            {
                Directory.CreateDirectory(this.Filename_item.cur_Folder);
            }
            this.yyyy_pathname = this.Filename_item.cur_Folder;
            this.spath_for_delete = this.yyyy_pathname;
            // Empty codes are replaced in spage itself, not only in the name, so the caller sees
            // the wildcodes afterwards.
            if (spage.Header.No == string.Empty)
            {
                spage.Header.No = this.fm1.Class_property.get_No_wildcode();
            }
            this.Filename_item.cur_No = spage.Header.No;
            this.Filename_item.cur_pathname = "A" + spage.Header.No;
            if (spage.User_item.usercode == string.Empty)
            {
                spage.User_item.usercode = this.fm1.Class_property.get_User_wildcode();
            }
            this.Filename_item.cur_User = spage.User_item.usercode;
            Class_Product_iteM.Filename_iteM obJ = this.Filename_item;
            obJ.cur_pathname = obJ.cur_pathname + "B" + spage.User_item.usercode;
            if (spage.My_item.mycode == string.Empty)
            {
                spage.My_item.mycode = this.fm1.Class_property.get_WILD_MY_CODE();
            }
            this.Filename_item.cur_My = spage.My_item.mycode;
            Class_Product_iteM.Filename_iteM obJ2 = this.Filename_item;
            obJ2.cur_pathname = obJ2.cur_pathname + "C" + spage.My_item.mycode;
            // Missing dates become c_str_nontime in the name only; the header line keeps whatever
            // spage held.
            this.Filename_item.cur_Mdate = spage.Header.mitsumoritime;
            if (this.Filename_item.cur_Mdate == string.Empty)
            {
                this.Filename_item.cur_Mdate = this.fm1.Class_property.c_str_nontime;
            }
            Class_Product_iteM.Filename_iteM obJ3 = this.Filename_item;
            obJ3.cur_pathname = obJ3.cur_pathname + "D" + this.Filename_item.cur_Mdate;
            this.Filename_item.cur_Ndate = spage.Header.nouhintime;
            if (this.Filename_item.cur_Ndate == string.Empty)
            {
                this.Filename_item.cur_Ndate = this.fm1.Class_property.c_str_nontime;
            }
            Class_Product_iteM.Filename_iteM obJ4 = this.Filename_item;
            obJ4.cur_pathname = obJ4.cur_pathname + "E" + this.Filename_item.cur_Ndate;
            this.Filename_item.cur_pathname += ".DAT";
            this.yyyy_pathname += this.Filename_item.cur_pathname;
            return this.yyyy_pathname;
        }

        /// <summary>
        /// Writes the four blocks built by the last set_string_from_page to the given path,
        /// replacing any existing file. It returns false and logs an error on any exception.
        /// </summary>
        public bool write_to_DATAfile(string s_yyyy_pathname)
        {
            bool bRslt = true;
            try
            {
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding(932);
                // false means overwrite, not append; code page 932 must match the encoding used in
                // read_from_productfile.
                using (StreamWriter sw = new StreamWriter(s_yyyy_pathname, false, enc))
                {
                    sw.Write(this.str_HeadeR);
                    sw.Write(this.str_User_iteM);
                    sw.Write(this.str_My_iteM);
                    sw.Write(this.str_Line_datA);
                    sw.Close();
                }
            }
            catch
            {
                // Any failure while creating, encoding or writing ends here, and the caller then
                // skips its success log.
                string str_Wk_msg = "プロダクトファイル書き込みエラー";
                this.fm1.Listbox_log_add(str_Wk_msg);
                bRslt = false;
            }
            return bRslt;
        }
        //------------- samefile_delete_if -------
        public int samefile_delete_if(string delpath, string sNo, string sUser)
        {
            // Deletes every file in delpath whose name starts with A{sNo}B{sUser} and returns how
            // many were found. It returns 0 if the folder does not exist, if nothing matches, or
            // if listing or deleting throws.
            int iRslt;
            bool bResult = Directory.Exists(delpath);
            if (bResult != true)
            {
                iRslt = 0;
            }
            else
            {
                // For example, sNo 12 and sUser 34 give the pattern A12B34*, which matches files
                // with any issuer code and dates.
                string swh = "A" + sNo;
                swh = swh + "B" + sUser;
                swh = swh + "*";
                string[] path_3files_omitA_B;
                try
                {
                    // If one File.Delete throws, the loop stops, the files not yet reached stay on
                    // disk, and the method returns 0 even though some files were already removed.
                    path_3files_omitA_B = Directory.GetFiles(delpath, swh);
                    iRslt = path_3files_omitA_B.Length;
                    bResult = (iRslt > 0);
                    if (bResult == true)
                    {
                        foreach (string ig in path_3files_omitA_B)
                        {
                            File.Delete(ig);
                        }
                        System.Threading.Thread.Sleep(10);
                    }
                }
                catch
                {
                    this.fm1.Listbox_log_add("プロダクトファイル削除エラー " + swh);
                    iRslt = 0;
                }
            }
            return iRslt;
        }

        /// <summary>
        /// Turns an eight-character yyyymmdd string into "yyyy/mm/dd 00:00:00"; for example,
        /// "12345678" becomes "1234/56/78 00:00:00". A string shorter than eight characters makes
        /// Substring throw. No check is made that the digits form a real date.
        /// </summary>
        public string edit_datestring(string stime)
        {
            //yyyymmdd
            //yyyy/mm/dd 00:00:00
            string PrisGGGocessingResult = stime.Substring(0, 4) + "/";
            PrisGGGocessingResult = PrisGGGocessingResult + stime.Substring(4, 2);
            PrisGGGocessingResult = PrisGGGocessingResult + "/";
            PrisGGGocessingResult = PrisGGGocessingResult + stime.Substring(6, 2);
            PrisGGGocessingResult = PrisGGGocessingResult + " 00:00:00";
            return PrisGGGocessingResult;
        }

        //---------read_from_productfile------
        public bool read_from_productfile(string spath)
        {
            // Loads a data file into r_cyouhyou_tbl and the form. It returns false after logging
            // if anything throws, such as a missing file, a short line, a null line at end of
            // file, a non-numeric Seq or a short date. The form may then already hold the header
            // dates and some rows.
            bool bRslt = true;
            string s_err = string.Empty;
            this.r_cyouhyou_tbl = new Class_Product_iteM.Cyouhyou_tbL();
            string s1 = string.Empty;
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding(932);
            StreamReader sr = null;
            try
            {
                // Empties the form's line table first, so rows absent from the file stay clear
                // instead of keeping the previous document's rows.
                this.fm1.clr_Line_item_tbl();

                sr = new StreamReader(spath, enc);
                this.Filename_item = new Class_Product_iteM.Filename_iteM();
                this.Filename_item.cur_pathname = spath;
                string str_fn = Path.GetFileName(this.Filename_item.cur_pathname);
                // Splitting "A12B34C56D11112222E33334444.DAT" gives "", 12, 34, 56, 11112222,
                // 33334444 and DAT. cols[0] is empty because the name starts with A, so the parts
                // sit at indexes 1 to 5.
                string[] cols = str_fn.Split(new char[]{ 'A', 'B', 'C', 'D', 'E', '.'});
                this.Filename_item.cur_No = cols[1];
                this.Filename_item.cur_User = cols[2];
                this.Filename_item.cur_My = cols[3];
                this.Filename_item.cur_Mdate = cols[4];
                this.Filename_item.cur_Ndate = cols[5];
                str_fn = string.Format("ファイル読出　No.={0:S} {1:S} {2:S}", cols[1], cols[4], cols[5]);
                fm1.Listbox_log_controll.q_Listbox_and_Log(str_fn);
                // The first three lines are read by position and not by their headkey column, so
                // the record order must match what set_string_from_page wrote.
                s1 = sr.ReadLine();
                cols = s1.Split(new char[]{ ','});
                int cont_cellmojisuu = cols.Length;
                this.r_cyouhyou_tbl.Header.headkey = cols[0];
                this.r_cyouhyou_tbl.Header.No = cols[1];
                this.r_cyouhyou_tbl.Header.mitsumoritime = cols[2];
                this.r_cyouhyou_tbl.Header.ukesyotime = cols[3];
                this.r_cyouhyou_tbl.Header.nouhintime = cols[4];
                this.r_cyouhyou_tbl.Header.seikyuutime = cols[5];
                this.r_cyouhyou_tbl.Header.ryousyuutime = cols[6];
                this.r_cyouhyou_tbl.Header.goukei0 = cols[7];
                this.r_cyouhyou_tbl.Header.syouhizei0 = cols[8];
                this.r_cyouhyou_tbl.Header.goukei1 = cols[9];
                this.r_cyouhyou_tbl.Header.syouhizei1 = cols[10];
                this.r_cyouhyou_tbl.Header.msg01 = cols[11];
                this.r_cyouhyou_tbl.Header.msg02 = cols[12];
                this.r_cyouhyou_tbl.Header.msg03 = cols[13];
                this.r_cyouhyou_tbl.Header.msg04 = cols[14];
                this.r_cyouhyou_tbl.Header.msg11 = cols[15];
                this.r_cyouhyou_tbl.Header.msg12 = cols[16];
                this.r_cyouhyou_tbl.Header.msg13 = cols[17];
                this.r_cyouhyou_tbl.Header.msg14 = cols[18];
                this.r_cyouhyou_tbl.Header.msg21 = cols[19];
                this.r_cyouhyou_tbl.Header.msg22 = cols[20];
                this.r_cyouhyou_tbl.Header.msg23 = cols[21];
                this.r_cyouhyou_tbl.Header.msg24 = cols[22];
                this.r_cyouhyou_tbl.Header.msg31 = cols[23];
                this.r_cyouhyou_tbl.Header.msg32 = cols[24];
                this.r_cyouhyou_tbl.Header.msg33 = cols[25];
                this.r_cyouhyou_tbl.Header.msg34 = cols[26];
                this.r_cyouhyou_tbl.Header.msg41 = cols[27];
                this.r_cyouhyou_tbl.Header.msg42 = cols[28];
                this.r_cyouhyou_tbl.Header.msg43 = cols[29];
                this.r_cyouhyou_tbl.Header.msg44 = cols[30];
                // Each of the five header dates must be eight characters long, or edit_datestring
                // throws and the read fails here.
                s1 = this.edit_datestring(this.r_cyouhyou_tbl.Header.mitsumoritime);
                fm1.load_time_Mitsumoribi(s1);
                s1 = this.edit_datestring(this.r_cyouhyou_tbl.Header.ukesyotime);
                fm1.load_time_Ukebi(s1);
                s1 = this.edit_datestring(this.r_cyouhyou_tbl.Header.nouhintime);
                fm1.load_time_Nouhinbi(s1);
                s1 = this.edit_datestring(this.r_cyouhyou_tbl.Header.seikyuutime);
                fm1.load_time_Seikyuubi(s1);
                s1 = this.edit_datestring(this.r_cyouhyou_tbl.Header.ryousyuutime);
                fm1.load_time_Ryousyuubi(s1);
                s1 = sr.ReadLine();
                cols = s1.Split(new char[]{ ','});
                cont_cellmojisuu = cols.Length;
                this.r_cyouhyou_tbl.User_item.headkey = cols[0];
                this.r_cyouhyou_tbl.User_item.usercode = cols[1];
                this.r_cyouhyou_tbl.User_item.usermsg1 = cols[2];
                this.r_cyouhyou_tbl.User_item.usermsg2 = cols[3];
                this.r_cyouhyou_tbl.User_item.usermsg3 = cols[4];
                this.r_cyouhyou_tbl.User_item.usermsg4 = cols[5];
                this.r_cyouhyou_tbl.User_item.userMailaddr5 = cols[6];
                s1 = sr.ReadLine();
                cols = s1.Split(new char[]{ ','});
                cont_cellmojisuu = cols.Length;
                this.r_cyouhyou_tbl.My_item.headkey = cols[0];
                this.r_cyouhyou_tbl.My_item.mycode = cols[1];
                this.r_cyouhyou_tbl.My_item.mymsg1 = cols[2];
                this.r_cyouhyou_tbl.My_item.mymsg2 = cols[3];
                this.r_cyouhyou_tbl.My_item.mymsg3 = cols[4];
                this.r_cyouhyou_tbl.My_item.mymsg4 = cols[5];
                this.r_cyouhyou_tbl.My_item.mymsg5 = cols[6];
                this.r_cyouhyou_tbl.My_item.kouzamsg = cols[7];
                this.r_cyouhyou_tbl.My_item.setteimsg = cols[8];
                cont_cellmojisuu = 3;
                // Reads item rows until the end of the stream; each row goes to the slot given by
                // its Seq, not by its position in the file.
                while (sr.Peek() >= 0)
                {
                    s1 = sr.ReadLine();
                    cols = s1.Split(new char[]{ ',' });
                    int cont_col = cols.Length;
                    // Rows with fewer than eight columns are logged and skipped without stopping
                    // the read; extra columns beyond eight are ignored.
                    if (cont_col >= 8)
                    {
                        Form1.Line_iteM targetiTEM = new Form1.Line_iteM();
                        targetiTEM.str_Para = cols[0];
                        targetiTEM.str_Seq = cols[1];
                        targetiTEM.str_Code = cols[2];
                        targetiTEM.str_Syouhinmei = cols[3];
                        targetiTEM.str_Suuryou = cols[4];
                        targetiTEM.str_Tani = cols[5];
                        targetiTEM.str_Tanka = cols[6];
                        targetiTEM.str_Kingaku = cols[7];
                        // A non-numeric Seq throws here and aborts the whole read through the
                        // catch below.
                        int itarget = int.Parse(targetiTEM.str_Seq);
                        int isabun = fm1.get_Cont_disp1_disp2();
                        bool bRslt01 = (itarget > 0);
                        if (bRslt01 == true)
                        {
                            // Only Seq values from 1 to get_Cont_disp1_disp2() are stored, at
                            // index Seq minus 1; others are dropped without a log entry. For
                            // example, Seq 3 goes to index 2.
                            bRslt01 = (itarget <= isabun);
                            if (bRslt01 == true)
                            {
                                fm1.Line_item_tbl[itarget - 1] = targetiTEM;
                            }
                        }
                    }
                    else
                    {
                        s1 = string.Format("Line_datA err {0}  {1}行目", spath, (cont_cellmojisuu+1).ToString());
                        this.fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log,s1);
                    }
                    cont_cellmojisuu++;
                }
                sr.Close();
            }
            catch
            {
                // sr is null if the StreamReader constructor threw, so Close is called only on a
                // reader that was opened.
                if (sr != null) sr.Close();
                s_err = "File-open invalid " + spath;
                this.fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Err_log, s_err);
                bRslt = false;
            }
            return bRslt;
        }
    }
}
