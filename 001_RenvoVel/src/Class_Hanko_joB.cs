/*
 * Places a stamp image on the same cell of each of the first s_CNTSHEET sheets of an open
 * ClosedXML workbook. The image folder and the target cell address come from Form1's property
 * object. The image file is the one whose base name is the company code after fm1.size_adjust,
 * with any extension.
 */
using System;
using System.IO;

namespace Invoice_controll_system
{
    public class Class_Hanko_joB
    {
        Form1 fm1;
        public Class_Hanko_joB(Form1 sfm1)
        {
            fm1 = sfm1;
        }

        /// <summary>
        /// 印鑑画像を各シートの指定セルへ貼付
        /// </summary>
        /// <param name="s_mycode"></param>
        /// <param name="s_book"></param>
        /// <param name="s_CNTSHEET"></param>
        /// <returns></returns>
        public Boolean stamp_job(String s_mycode,
            ClosedXML.Excel.XLWorkbook s_book, int s_CNTSHEET)
        {
            bool ret = false;

            string stamp_file_path = fm1.Class_property.get_PATH_HANKO();

            string stamp_position=fm1.Class_property.get_E_stamp_position();

            // An empty cell address skips all work and returns false.
            if (stamp_position != "")
            {
                string newfile = fm1.size_adjust(s_mycode, fm1.Class_property.get_Size_My_filE_code());

                //自社codeのファイル名は拡張子が不定のため、ワイルドカードで検索

                string[] d=Directory.GetFiles( stamp_file_path , newfile+".*");

                // The first match is used. When nothing matches, the path becomes empty and
                // File.Exists below is false, so the method returns false.
                if(d.Length > 0)
                {
                    stamp_file_path = d[0];
                }
                else
                {
                    stamp_file_path = string.Empty;
                }

                if (File.Exists(stamp_file_path))
                {
                    //1枚目から印鑑ファイルを該当セルへ貼付
                    int i;
                    for (i = 1; i <= s_CNTSHEET; i++)
                    {
                        ClosedXML.Excel.IXLWorksheet worksheet = s_book.Worksheet(i);
                        // The picture is attached to the in-memory workbook only, so the caller
                        // has to save the workbook. A sheet count above the workbook's sheets
                        // makes Worksheet(i) throw.
                        worksheet.AddPicture(stamp_file_path)
                            .MoveTo(worksheet.Cell(stamp_position));

                        ret = true;
                    }
                }
            }

            return ret;
            
        }
    }
}
