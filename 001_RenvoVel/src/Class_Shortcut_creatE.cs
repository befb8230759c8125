/*
 * Creates shortcuts through Class_DesktopShortcutCreator to two fixed executables and to every PDF
 * in a manual folder, all located relative to the part of the running assembly's path before
 * folder_version. If folder_version does not occur in that path, the constructor creates nothing.
 */
using System;
using System.IO;
using System.Reflection;

using DesktopShortCut;

namespace Invoice_controll_system
{
    public class Class_Shortcut_creatE
    {
        private string exePath;

        public  Form1 fm1;
        private string folder_version;

        private string base_folder;
        private const string shortcut1 = "FENVINEX\\RenvoVel\\bin\\Release\\RenvoVel.exe";
        private const string shortcut2 = "FENVINEX\\Password_requesT\\bin\\RElease\\Password_requesT.exe";

        private const string name1 = "FENVINEX_Ver 2伝票管理プログラム";
        private const string name2 = "FENVINEX パスワード要求";

        private string[] pdf_files;
        private string[] pdf_name;

        public Class_Shortcut_creatE(Form1 sfm1,string s_folder_version)
        {
         
            exePath = Assembly.GetExecutingAssembly().Location;

            folder_version = s_folder_version;
            int wk = exePath.IndexOf(folder_version);
            if (wk >= 0)
            {
                base_folder = exePath.Substring(0, wk);

                create_toTOP(base_folder, shortcut1,name1);
                create_toTOP(base_folder, shortcut2, name2);

                string wmanualfld = base_folder + "FENVINEX_manual\\";

                // Directory.GetFiles throws if the manual folder is missing, and the constructor
                // does not catch it; the paths it returns are full, so create_toTOP gets an empty
                // prefix.
                pdf_files = Directory.GetFiles(wmanualfld, "*.pdf");

                pdf_name = new string[pdf_files.Length];

                for (int i = 0; i < pdf_files.Length; i++)
                {
                    pdf_name[i] = Path.GetFileNameWithoutExtension(pdf_files[i]);

                    create_toTOP("", pdf_files[i], pdf_name[i]);
                }

            }



        }


private bool create_toTOP( string path1,string path2,string s_name)
        {
            bool ret = true;

            try
            {
                string fullpath = path1 + path2;

                var shortcutPath = new Class_DesktopShortcutCreator(s_name, fullpath, "ABCDEFG", "");
            }
            catch
            {
                // Any exception from the shortcut creator yields false; the constructor ignores
                // the result.
                ret = false;
            }
            return ret;
        }

    }
    }
