/*
 * Runs a countdown timer and looks in the data folder for .DAT files whose names hold a number
 * after A and a user code after B. The caller arms the timer with No_color_req_start and then
 * polls check_No_color_timing on each tick. The file checks take the data path and code widths
 * from fm1.Class_property.
 */
using System;
using System.IO;

namespace Invoice_controll_system
{
    public class Class_No_FILE_controlL
    {
        private Form1 fm1;
        int No_color_req_timing;

        public Class_No_FILE_controlL(Form1 sfm1)
        {
            fm1 = sfm1;
            No_color_req_timing = 0;
        }

        public void No_color_req_start(int delaytime)
        {
            No_color_req_timing = delaytime;
        }
        /// <summary>
        /// Subtracts interval on each call and returns true once, when the count reaches zero;
        /// after that it returns false until it is armed again. For example, start 1000 with
        /// interval 300 gives 700, 400, 100, then -200, which is clamped to 0 and returns true on
        /// the fourth call.
        /// </summary>
        public bool check_No_color_timing(int interval)
        {
            bool rtrn;
            rtrn = false;
            if (No_color_req_timing > 0)
            {
                No_color_req_timing -= interval;
                if (No_color_req_timing <= 0)
                {
                    No_color_req_timing = 0;
                    rtrn = true;
                }
            }
            return rtrn;
        }


        public bool check_same_no_user(string sNo, string sUser)
        {
            bool result;
            result = false;
            string nocode = fm1.size_adjust(sNo, fm1.Class_property.get_No_code_size());
            string usercode = fm1.size_adjust(sUser, fm1.Class_property.get_SIZE_USER_CODENO());

            int iNo = int.Parse(nocode);
            int iUsercode = int.Parse(usercode);
            // A zero number or zero user code never counts as a match, so the folder is not
            // searched.
            if ((iNo == 0) || (iUsercode == 0))
            {
                return result;
            }


            string spath = fm1.Class_property.get_PATH_DATA();
            result = check_same_code(nocode, usercode, spath);
            return result;
        }

        private bool check_same_code(string ssNo, string ssUser, string spath)
        {
            bool result;
            result = false;
            // Any exception while listing the folder, such as a missing directory, leaves the
            // result false.
            try
            {
                string sjob = "A" + ssNo + "B" + ssUser + "*.DAT";
                string[] file_name = Directory.GetFiles(spath, sjob);
                if (file_name.Length != 0)
                {
                    result = true;
                }
            }
            catch
            {
            }

            return result;
        }

        public String get_NewNo_from_user(string s_Userno)
        {
            string sNo = string.Empty;
            string spath = fm1.Class_property.get_PATH_DATA();
            string readfilename = "A*B" + s_Userno + "*.DAT";
            string[] file_name = Directory.GetFiles(spath, readfilename);
            int maxfilename = 0;
            for (int ii = 0; ii < file_name.Length; ii++)
            {
                // Counts from the end of the split so that A, B or C in the directory part cannot
                // shift the index. For example, ...\A0012B034C1.DAT splits into ..., 0012, 034,
                // 1.D, T, and index Length-4 picks 0012.
                string[] splitfilename = file_name[ii].Split('A', 'B', 'C');
                int articlecnt = splitfilename.Length;
                if (articlecnt >= 4)
                {
                    int calcfilename = Int32.Parse(splitfilename[articlecnt - 4]);
                    if (maxfilename < calcfilename)
                        maxfilename = calcfilename;
                }
            }

            // Highest number found plus one, or 1 when no file matches, padded to the number
            // width.
            maxfilename = maxfilename + 1;
            string sOutput = maxfilename.ToString();

            return fm1.size_adjust_number(sOutput, fm1.Class_property.get_No_code_size());

        }

    }
}
