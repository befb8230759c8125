/*
 * My_datE.cs turns a "yyyy/mm/dd hh:mm:ss" string into a zero-padded yyyymmdd code and a display
 * form. The display form comes from Class_Convert_datE.cv_strdate. Input that is not three integer
 * parts leaves both fields empty.
 */
namespace Invoice_controll_system
{
    /// <summary>
    /// 帳票ごとの日付（codetime:yyyymmdd  disptime:表示用）
    /// </summary>
    public class My_datE
    {
        public string codetime = string.Empty;
        public string disptime = string.Empty;

        /// <summary>
        /// "yyyy/mm/dd 00:00:00" を読み込む。日付でなければ日付無し
        /// </summary>
        /// <param name="sstr"></param>
        public void load_My_datE(string sstr)
        {
            // Both fields are cleared first, so a failed parse leaves no earlier date behind. An
            // empty string splits into one part and counts as no date, while a null string throws.
            // "2026/1/31 00:00:00" gives "20260131".
            codetime = string.Empty;
            disptime = string.Empty;
            string[] ymd = sstr.Split(' ')[0].Split('/');
            int yyyy, mm, dd;
            if (ymd.Length == 3 && int.TryParse(ymd[0], out yyyy) && int.TryParse(ymd[1], out mm) && int.TryParse(ymd[2], out dd))
            {
                codetime = string.Format("{0:0000}{1:00}{2:00}", yyyy, mm, dd);
                disptime = new Class_Convert_datE().cv_strdate(codetime);
            }
        }
    }
}
