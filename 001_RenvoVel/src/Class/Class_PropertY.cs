/*
 * Resolves the program's base working folder from the process's current directory, makes sure its
 * standard subfolders exist, and then acts as a thin accessor layer over the application's user
 * settings. The constructor looks for the form's folder name inside the current directory path.
 * When that name is missing, it falls back to a stored setting and shows a fatal-error box. In
 * either case it then creates the subfolders. Nearly every path getter returns Basic_folder joined
 * by plain concatenation with a relative name from settings, so the base must be resolved first.
 * Setters change only the in-memory settings; nothing is written until save() calls Settings.Save.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Invoice_controll_system;

namespace Invoice_controll_system
{
    public class Class_PropertY
    {
        /// <summary>
        /// Allowed values for the KIJYUN_YYYY setting, which is stored as the int 5 or 8;
        /// get_cur_Kijyun_yyyY maps any other stored number to KIJYUN_NOUHIN_YYYY.
        /// </summary>
        public enum Kijyun_yyyY
        {
            KIJYUN_NOUHIN_YYYY = 5,
            KIJYUN_SEIKYUU_YYYY = 8
        };

        /// <summary>
        /// Form passed to the constructor; in this class it is read only once, to get BASE_FOLDER.
        /// </summary>
        private Form1 fm1;

        /// <summary>
        /// Drive root taken from the current directory, for example "C:\" from "C:\apps\BASE\bin".
        /// </summary>
        private string Current_drive;
        /// <summary>
        /// Absolute base folder that prefixes almost every path returned below; in the found branch
        /// it always ends with a backslash.
        /// </summary>
        private string Basic_folder;

        public Class_PropertY(Form1 sfm1)
        {
            fm1 = sfm1;
            string base_folder = fm1.BASE_FOLDER; // フォームに指定したフォルダ名

            // The result depends on the directory the process was started in, not on where the
            // executable lives.
            string current_folder = System.IO.Directory.GetCurrentDirectory();

            this.Current_drive = current_folder.Substring(0, 3);

            // string.IndexOf(string) is a culture-sensitive search that returns the first match,
            // so if the folder name occurs twice in the path, the earlier occurrence decides the
            // base.
            int idx = current_folder.IndexOf(base_folder);

            if (idx >= 0)
            {
                // Keeps everything before the match; for current "C:\apps\BASE\bin" and base
                // "BASE", idx is 8 and this gives "C:\apps\".
                this.Basic_folder = current_folder.Substring(0, idx);
                // Re-appends the folder name plus a separator, so the example becomes
                // "C:\apps\BASE\", ready for relative names to be concatenated.
                this.Basic_folder = this.Basic_folder + base_folder + "\\";
            }
            else
            {
                // Fallback path from settings; it is used as stored, with no separator added.
                this.Basic_folder = Properties.Settings.Default.BASIC_FOLDER;
                string msg = "作業環境が破壊されています。" +
                             "このBOXを閉じた後プログラムを停止して" +
                             "setup操作からやり直して下さい。";
                // MessageBox.Show is modal and returns when the box is closed; construction then
                // continues and still creates folders under the fallback path.
                System.Windows.Forms.MessageBox.Show(msg, "致命的エラー");
            }


            get_BASIC_FOLDER();

            // Must run after Basic_folder is assigned, because every subfolder path is built from
            // it.
            create_FOLDER();

            // Read last; the value is exposed through the public field c_str_nontime.
            c_str_nontime = Properties.Settings.Default.STR_NONTIME;

        }


        public string get_cur_drive()
        {
            return Current_drive;
        }


        /// <summary>
        /// Public and writable; the constructor sets it from STR_NONTIME, and any later assignment
        /// by a caller is not written back to settings.
        /// </summary>
        public string c_str_nontime;

        public string get_BASIC_FOLDER()
        {
            return Basic_folder;
        }

        /// <summary>
        /// Joins by plain concatenation with no separator inserted, so the result is correct only
        /// when Basic_folder ends in a backslash. Directory.CreateDirectory also creates any
        /// missing intermediate folders, so a nested relative name works.
        /// </summary>
        private void create_SUB_FOLDER(string s_folder)
        {
            string subfolder = Basic_folder + s_folder;

            if (!System.IO.Directory.Exists(subfolder))
            {
                System.IO.Directory.CreateDirectory(subfolder);
            }
        }


        /// <summary>
        /// Creates nine subfolders. Others used by getters below, such as SUB_HANKO, SUB_TOTAL_YEAR
        /// and the RIREKI list and bulk folders, are not created here, so those paths may not exist
        /// yet.
        /// </summary>
        private void create_FOLDER()
        {

            create_SUB_FOLDER(Properties.Settings.Default.SUB_SETTEI);
            create_SUB_FOLDER(Properties.Settings.Default.SUB_TEMPLATE);
            create_SUB_FOLDER(Properties.Settings.Default.SUB_LOG);
            create_SUB_FOLDER(Properties.Settings.Default.SUB_DATA);

            create_SUB_FOLDER(Properties.Settings.Default.SUB_RIREKI);

            create_SUB_FOLDER(Properties.Settings.Default.SUB_PDF);
            create_SUB_FOLDER(Properties.Settings.Default.SUB_EXCEL);

            create_SUB_FOLDER(Properties.Settings.Default.SUB_IKKATSU);
            create_SUB_FOLDER(Properties.Settings.Default.SUB_delete);
        }

        /// <summary>
        /// Returns the relative name only; get_PATH_SETTEI returns the full path.
        /// </summary>
        public string get_SUB_SETTEI()
        {
            return Properties.Settings.Default.SUB_SETTEI;
        }

        public string get_PRIORITY_MYCODE()
        {
            return Properties.Settings.Default.PRIORITY_MYCODE;
        }

        public void set_PRIORITY_MYCODE(string s_str)
        {
            // Changes only the in-memory value; call save() to persist it.
            Properties.Settings.Default.PRIORITY_MYCODE = s_str;
        }


        //-------- 毎回の操作の後には忘れずに実行する

        public void save()
        {
            // ApplicationSettingsBase.Save writes the user-scoped settings to the user's config
            // file, so every set_ call made since the last save is lost unless this runs.
            Properties.Settings.Default.Save();
        }



        public bool check_pass_word_use()
        {
            return Properties.Settings.Default.PASS_WORD_USE;
        }

        public string get_Path_user_file()
        {
            // File paths follow the same pattern: Basic_folder plus a relative name from settings,
            // with no check that the file exists.
            return Basic_folder + Properties.Settings.Default.SUB_USER_FILE;
        }

        /// <summary>
        /// Location of the older user file, kept separately from the current one in settings.
        /// </summary>
        public string get_Oldpath_user_file()
        {
            return Basic_folder + Properties.Settings.Default.OLDSUB_USER_FILE;
        }

        public string get_User_wildcode()
        {
            return Properties.Settings.Default.WILD_USER_CODE;
        }

        public string get_Path_My_filE()
        {
            return Basic_folder + Properties.Settings.Default.SUB_MY_FILE;
        }

        public string get_Oldpath_My_filE()
        {
            return Basic_folder + Properties.Settings.Default.OLDSUB_MY_FILE;
        }


        public int get_Size_My_filE_code()
        {
            return Properties.Settings.Default.SIZE_MY_FILE_CODENO;
        }

        public void set_Size_My_filE_code(int v)
        {
            // Stores the value as given, with no range check.
            Properties.Settings.Default.SIZE_MY_FILE_CODENO = v;
        }

        public string get_WILD_MY_CODE()
        {
            return Properties.Settings.Default.WILD_MY_CODE;
        }

        public bool get_SYOUHN_MENU_use()
        {
            return Properties.Settings.Default.SYOUHIN_MENU_use;
        }

        public string get_Path_syouhin_file()
        {
            // Built the same way as the user file path, from its own SUB_ and OLDSUB_ settings.
            return Basic_folder + Properties.Settings.Default.SUB_SYOUHIN_FILE;
        }

        public string get_Oldpath_syouhin_file()
        {
            return Basic_folder + Properties.Settings.Default.OLDSUB_SYOUHIN_FILE;
        }

        public int get_Size_syouhin_codeno()
        {
            return Properties.Settings.Default.SIZE_SYOUHIN_CODENO;
        }

        public void set_Size_syouhin_codeno(int v)
        {
            Properties.Settings.Default.SIZE_SYOUHIN_CODENO = v;
        }

        public int get_No_code_size()
        {
            return Properties.Settings.Default.SIZE_No_CODE;
        }

        public void set_No_code_size(int v)
        {
            // Like the other size setters, it accepts any int and takes effect on disk only after
            // save().
            Properties.Settings.Default.SIZE_No_CODE = v;
        }

        public string get_No_wildcode()
        {
            return Properties.Settings.Default.WILD_NO_CODE;
        }


         //ユーザー

        public int get_SIZE_USER_CODENO()
        {
            return Properties.Settings.Default.SIZE_USER_CODENO;
        }

        public void set_SIZE_USER_CODENO(int v)
        {
            Properties.Settings.Default.SIZE_USER_CODENO = v;
        }

        //メッセージ
        public string get_MSG_FILE_path()
        {
            // Message file path built from Basic_folder like the other data files.
            return Basic_folder + Properties.Settings.Default.SUB_MSG_FILE;
        }

        public int get_MSG_code_size()
        {
            return Properties.Settings.Default.SIZE_MSG_CODE;
        }

        public void set_MSG_code_size(int v)
        {
            Properties.Settings.Default.SIZE_MSG_CODE = v;
        }

        //単位
        public string get_PATH_TANI_FILE()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TANI_FILE;
        }

        //基本設定

        public int get_LINE_CNT()
        {
            return Properties.Settings.Default.LINE_CNT_par_page;
        }

        public void set_LINE_CNT(int v)
        {
            // Stored unvalidated; a zero or negative value is kept as is.
            Properties.Settings.Default.LINE_CNT_par_page = v;
        }

        public string get_SYOUHIZEIRITSU0()
        {
            // Rates are kept as strings; any numeric parsing is left to callers.
            return Properties.Settings.Default.SYOUHIZEIRITSU0;
        }

        public void set_SYOUHIZEIRITSU0(string sstr)
        {
            Properties.Settings.Default.SYOUHIZEIRITSU0 = sstr;
        }

        public string get_SYOUHIZEIRITSU1()
        {
            return Properties.Settings.Default.SYOUHIZEIRITSU1;
        }

        public void set_SYOUHIZEIRITSU1(string sstr)
        {
            Properties.Settings.Default.SYOUHIZEIRITSU1 = sstr;
        }

        public string get_PATH_LOG()
        {
            // Full path of the log folder, which create_FOLDER makes sure exists.
            return Basic_folder + Properties.Settings.Default.SUB_LOG;
        }

        public string get_PATH_TOTAL_YEAR()
        {
            // SUB_TOTAL_YEAR is not among the folders create_FOLDER creates.
            return Basic_folder + Properties.Settings.Default.SUB_TOTAL_YEAR;
        }

        public string get_sub_TOTAL_YEAR()
        {
            // Relative counterpart of get_PATH_TOTAL_YEAR.
            return Properties.Settings.Default.SUB_TOTAL_YEAR;
        }

        public string get_PATH_DATA()
        {
            return Basic_folder + Properties.Settings.Default.SUB_DATA;
        }

        public string get_PATH_EXCEL()
        {
            return Basic_folder + Properties.Settings.Default.SUB_EXCEL;
        }

        public string get_PATH_PDF()
        {
            return Basic_folder + Properties.Settings.Default.SUB_PDF;
        }

        public string get_PATH_IKKATSU()
        {
            return Basic_folder + Properties.Settings.Default.SUB_IKKATSU;
        }


        public string get_PATH_RIREKI()
        {
            return Basic_folder + Properties.Settings.Default.SUB_RIREKI;
        }

        public string get_PATH_SETTEI()
        {
            return Basic_folder + Properties.Settings.Default.SUB_SETTEI;
        }

        public string get_PATH_TEMPLATE()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE;
        }

        public string get_PATH_HANKO()
        {
            // SUB_HANKO is not created by create_FOLDER, so this path may be missing.
            return Basic_folder + Properties.Settings.Default.SUB_HANKO;
        }

        public string get_PATH_delete()
        {
            return Basic_folder + Properties.Settings.Default.SUB_delete;
        }

        //-----------------------------

        public int get_VIEW_ITEM_HEIGHT()
        {
            // Plain int from settings, returned without checks.
            return Properties.Settings.Default.VIEW_ITEM_HEIGHT;
        }

        //-----------------------------

        public bool get_Mitsumorisyo_use()
        {
            // The five document-type flags below each map one-to-one to a bool setting and take
            // effect on disk after save().
            return Properties.Settings.Default.Mitsumorisyo_use;
        }

        public void set_Mitsumorisyo_use(bool para)
        {
             Properties.Settings.Default.Mitsumorisyo_use = para;
        }

        public bool get_Ukesyo_use()
        {
            return Properties.Settings.Default.Cyuumonukesyo_use;
        }

        public void set_Ukesyo_use(bool para)
        {
            Properties.Settings.Default.Cyuumonukesyo_use = para;
        }

        public bool get_Nouhinsyo_use()
        {
            return Properties.Settings.Default.Nouhinsyo_use;
        }

        public void set_Nouhinsyo_use(bool para)
        {
            Properties.Settings.Default.Nouhinsyo_use = para;
        }


        public bool get_Seikyuusyo_use()
        {
            return Properties.Settings.Default.Seikyuusyo_use;
        }
        
        public void set_Seikyuusyo_use(bool para)
        {
            Properties.Settings.Default.Seikyuusyo_use = para;
        }

        public bool get_Ryousyuusyo_use()
        {
            return Properties.Settings.Default.Ryousyuusyo_use;
        }

        public void set_Ryousyuusyo_use(bool para)
        {
            Properties.Settings.Default.Ryousyuusyo_use = para;
        }

        public string get_TEMPLATE_nouhinsyopath_C1()
        {
            // Template getters come in C1, C2 and C3 variants, each read from its own setting.
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_NOUHINSYO_C1;
        }

        public string get_TEMPLATE_nouhinsyopath_C2()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_NOUHINSYO_C2;
        }

        public string get_TEMPLATE_nouhinsyopath_C3()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_NOUHINSYO_C3;
        }

        public string get_TEMPLATE_seikyuusyopath_C1()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_SEIKYUUSYO_C1;
        }

        public string get_TEMPLATE_seikyuusyopath_C2()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_SEIKYUUSYO_C2;
        }

        public string get_TEMPLATE_seikyuusyopath_C3()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_SEIKYUUSYO_C3;
        }

        public string get_TEMPLATE_mitsumorisyopath_C1()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_MITSUMORISYO_C1;
        }

        public string get_TEMPLATE_mitsumorisyopath_C2()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_MITSUMORISYO_C2;
        }

        public string get_TEMPLATE_mitsumorisyopath_C3()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_MITSUMORISYO_C3;
        }

        public string get_TEMPLATE_ryousyuusyopath_C1()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_RYOUSYUUSYO_C1;
        }

        public string get_TEMPLATE_ryousyuusyopath_C2()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_RYOUSYUUSYO_C2;
        }

        public string get_TEMPLATE_ryousyuusyopath_C3()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_RYOUSYUUSYO_C3;
        }

        public string get_TEMPLATE_ukesyopath_C1()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_UKESYO_C1;
        }

        public string get_TEMPLATE_ukesyopath_C2()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_UKESYO_C2;
        }

        public string get_TEMPLATE_ukesyopath_C3()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_UKESYO_C3;
        }

        public string get_PATH_TEMPLATE_REF_C()
        {
            // Built from SUB_TEMPLATE_REF_C, a separate setting from the per-document template
            // paths.
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_REF_C;
        }

        public string get_TEMPLATE_kensakulistpath()
        {
            return Basic_folder + Properties.Settings.Default.SUB_TEMPLATE_KENSAKULIST;
        }

        public bool get_USE_NOUHINSYO_DATE()
        {
            return Properties.Settings.Default.USE_NOUHINSYO_DATE;
        }

        public string get_PATH_My_default_vaL()
        {
            // Full path to the default values file, from SUB_MY_DEFAULT_VAL.
            return Basic_folder + Properties.Settings.Default.SUB_MY_DEFAULT_VAL;
        }

        public bool get_USE_EXCEL_M1()
        {
            // The USE_EXCEL flags pair with the M, U, N, S and R document types as separate
            // settings.
            return Properties.Settings.Default.USE_EXCEL_M1;
        }

        public void set_USE_EXCEL_M1(bool para)
        {
            Properties.Settings.Default.USE_EXCEL_M1 = para;
        }

        public bool get_USE_EXCEL_U1()
        {
            return Properties.Settings.Default.USE_EXCEL_U1;
        }

        public void set_USE_EXCEL_U1(bool para)
        {
            Properties.Settings.Default.USE_EXCEL_U1 = para;
        }

        public bool get_USE_EXCEL_N1()
        {
            return Properties.Settings.Default.USE_EXCEL_N1;
        }

        public void set_USE_EXCEL_N1(bool para)
        {
            Properties.Settings.Default.USE_EXCEL_N1 = para;
        }

        public bool get_USE_EXCEL_S1()
        {
            return Properties.Settings.Default.USE_EXCEL_S1;
        }

        public void set_USE_EXCEL_S1(bool para)
        {
            Properties.Settings.Default.USE_EXCEL_S1 = para;
        }

        public bool get_USE_EXCEL_R1()
        {
            return Properties.Settings.Default.USE_EXCEL_R1;
        }

        public void set_USE_EXCEL_R1(bool para)
        {
            Properties.Settings.Default.USE_EXCEL_R1 = para;
        }

        //--------

        public string get_RIREKI_SUB_FOLDER()
        {
            return Properties.Settings.Default.SUB_RIREKI;
        }

        public string get_PATH_RIREKI_FOLDER()
        {
            // Returns the same string as get_PATH_RIREKI, because both join Basic_folder with
            // SUB_RIREKI.
            return Basic_folder + get_RIREKI_SUB_FOLDER();
        }


        //--------
        public string get_PATH_RIREKI_IKKATSU()
        {
            // Uses the SUB_RIREKI_IKKATSU setting, which can differ from the fixed name used by
            // get_RIREKI_IKKATSU_FOLDER.
            return Basic_folder + get_RIREKI_IKKATSU();
        }

        public string get_RIREKI_IKKATSU()
        {
            return Properties.Settings.Default.SUB_RIREKI_IKKATSU;
        }

        public string get_PATH_RIREKI_LIST_FOLDER()
        {
            // Unlike the other path getters, this adds a trailing backslash, so callers can append
            // a file name directly, for example "C:\apps\BASE\" + list name + "\".
            string sstr = Basic_folder + get_RIREKI_LIST() + "\\"; 
            return  sstr;
        }

        public string get_RIREKI_LIST()
        {
            return Properties.Settings.Default.SUB_RIREKI_LIST;
        }

        //---------

        public string get_PATH_TEMPLATE_USERLIST()
        {
            return Basic_folder + get_SUB_TEMPLATE_USERLIST();
        }

        public string get_SUB_TEMPLATE_USERLIST()
        {
            return Properties.Settings.Default.SUB_TEMPLATE_USERLIST;
        }

        public string get_SUB_TEMPLATE_IKKASU_FILE()
        {
            // Fixed relative path not read from settings, so changing SUB_TEMPLATE does not move
            // this file.
            return Basic_folder + "TEMPLATE" + "\\" + "TEMPLATE_IKKATSU.xlsx";   // ハードコード
        }

        public string get_RIREKI_IKKATSU_FOLDER()
        {
            // Built from a literal name, independent of the SUB_RIREKI_IKKATSU setting used by
            // get_PATH_RIREKI_IKKATSU.
            return Basic_folder + get_RIREKI_IKKATSU_NAME();
        }

        public string get_RIREKI_IKKATSU_NAME()
        {
            return "RIREKI_IKKATSU";
        }


        //-------- 和暦設定

        public bool get_JAPANESE_MODE()
        {
            // The Japanese-era settings are the mode flag, the era name and a rate, each stored as
            // its own setting.
            return Properties.Settings.Default.JAPANESE_MODE;
        }

        public void set_JAPANESE_MODE(bool warekimode)
        {
            Properties.Settings.Default.JAPANESE_MODE = warekimode;
        }

        public string get_JAPANESE_NAME()
        {
            return Properties.Settings.Default.JAPANESE_NAME;
        }

        public void set_JAPANESE_NAME(string wagou)
        {
            Properties.Settings.Default.JAPANESE_NAME = wagou;
        }

        public string get_JAPANESE_RATE()
        {
            return Properties.Settings.Default.JAPANESE_RATE;
        }

        public void set_JAPANESE_RATE(string rate)
        {
            Properties.Settings.Default.JAPANESE_RATE = rate;
        }

        //-------- 文字設定

        public bool get_KANJI_En_KIGOU()
        {
            // Single bool setting toggled by the setter below.
            return Properties.Settings.Default.KANJI_En_KIGOU;
        }

        public void set_KANJI_En_KIGOU(bool para)
        {
            Properties.Settings.Default.KANJI_En_KIGOU = para;
        }

        //-------- title設定

        public string get_PROGRAM_TITLE()
        {
            // Title text stored in settings and returned unchanged.
            return Properties.Settings.Default.PROGRAM_TITLE;
        }

        public void set_PROGRAM_TITLE(string s_title)
        {
             Properties.Settings.Default.PROGRAM_TITLE = s_title;
        }

        //-------- 

        public int get_SHIMEBI()
        {
            // Returned as stored; this class does not check that it is a valid day of the month.
            return Properties.Settings.Default.SHIMEBI;
        }

        public void set_SHIMEBI(int sdate)
        {
            Properties.Settings.Default.SHIMEBI = sdate;
        }
 
        public string get_LIMITTIME()
        {
            // Kept as a string; its format is not checked here.
            return Properties.Settings.Default.LIMITTIME;
        }


        public void set_LIMITTIME(string s)
        {
            Properties.Settings.Default.LIMITTIME = s;
        }

        //-------- 一括出力

        public string get_SUB_IKKATSU()
        {
            return Properties.Settings.Default.SUB_IKKATSU;
        }

        public string get_TEMPLATE_ikkatsu()
        {
            // Despite the name, this returns the same path as get_PATH_IKKATSU, built from
            // SUB_IKKATSU.
            return Basic_folder + Properties.Settings.Default.SUB_IKKATSU;
        }


        public string get_ZIP_FOLDER()
        {
            // Keeps only the last backslash-separated segment of the stored value. For
            // "D:\x\ZIPDIR" this gives "ZIPDIR", so the folder is always placed under
            // Basic_folder. A stored value ending in a backslash gives an empty segment, and the
            // result is Basic_folder itself.
            string[] si = Properties.Settings.Default.ZIP_FOLDER.Split('\\');
            string s_folder = si[si.Length - 1];

            return Basic_folder + s_folder;
        }

        public string get_ZIP_SOURCE()
        {
            // Unlike get_ZIP_FOLDER, the stored value is appended whole.
            return Basic_folder + Properties.Settings.Default.ZIP_SOURCE;
        }

        public bool get_USE_PDF()
        {
            return Properties.Settings.Default.USE_PDF;
        }

        public void set_USE_PDF(bool para)
        {
            Properties.Settings.Default.USE_PDF = para;
        }

        public Kijyun_yyyY get_cur_Kijyun_yyyY()
        {
            // Casting an int to an enum never throws, so undefined stored numbers get through the
            // cast; the check below replaces them. For example, a stored 0 yields
            // KIJYUN_NOUHIN_YYYY.
            Kijyun_yyyY kijyun_yyy = (Kijyun_yyyY)Properties.Settings.Default.KIJYUN_YYYY;
            if (kijyun_yyy != Kijyun_yyyY.KIJYUN_NOUHIN_YYYY && kijyun_yyy != Kijyun_yyyY.KIJYUN_SEIKYUU_YYYY)
            {
                kijyun_yyy = Kijyun_yyyY.KIJYUN_NOUHIN_YYYY;
            }
            return kijyun_yyy;
        }

        public void set_cur_Kijyun_yyyY(bool s_kijyun_nouhin)
        {
            Kijyun_yyyY kijyun_yyy;
            if (s_kijyun_nouhin)
            {
                kijyun_yyy = Kijyun_yyyY.KIJYUN_NOUHIN_YYYY;
            }
            else
            {
                kijyun_yyy = Kijyun_yyyY.KIJYUN_SEIKYUU_YYYY;
            }

            // Stores 5 when true and 8 when false.
            Properties.Settings.Default.KIJYUN_YYYY = (int)kijyun_yyy;
        }

        public void set_pcname_password(string s_pcname, string s_password)
        {
            // Both values are stored together as one concatenated string, not as two settings.
            string ss_str = s_pcname + s_password;
            Properties.Settings.Default.MY_Computer_name = ss_str;
        }

        public bool check_same_cur_pcname_password(string s_pcname, string s_password)
        {
            string ss_str = s_pcname + s_password;
            string s_str = Properties.Settings.Default.MY_Computer_name;

            bool check = false;
            // String == is an ordinal, case-sensitive comparison of the two concatenated strings.
            if (ss_str == s_str)
            {
                check = true;
            }

            return check;
        }


        public string get_Path_Cur_status_file()
        {
            // Status file path, built the same way as the other files.
            return this.Basic_folder + Properties.Settings.Default.SUB_CUR_STATUS_FILE;
        }

        public bool get_E_stamp_use()
        {
            return Properties.Settings.Default.E_STAMP_USE;
        }

        public void set_E_stamp_use(bool use)
        {
            Properties.Settings.Default.E_STAMP_USE = use;
        }

        public string get_E_stamp_position()
        {
            // Position is kept as a string; its format is left to callers.
            return Properties.Settings.Default.E_STAMP_POSITION;
        }

        public void set_E_stamp_position(string e_position)
        {
            Properties.Settings.Default.E_STAMP_POSITION = e_position;
        }

    }

}
