/*
 * Holds a from/to date range and tests whether a record's day falls inside it, starting with the
 * period that ends in the current month. The range ends on day base_SIMEBI, or on the month's last
 * day when base_SIMEBI is 0, and month_updown moves both ends by whole months. Each end is a
 * Kanri_datE whose fields, DateTime and yyyymmdd string must be refreshed together, because
 * check_kikan reads only the string while month_updown works from the DateTime.
 */
using System;

namespace Invoice_controll_system
{
    public class Class_Rireki_kikan_controlL
    {
        Form1 fm1;
        int base_SIMEBI;

        public Kanri_datE From_date = new Kanri_datE();
        public Kanri_datE To_date = new Kanri_datE();
        public Kanri_datE toujitsu = new Kanri_datE();
        /// <summary>
        /// Returns 1 when s0 is the earlier day, -1 when it is later and 0 when they are equal,
        /// checking year, then month, then day.
        /// </summary>
        int comp_Kanri_datE(Kanri_datE s0 , Kanri_datE s1)
        {
            int ret;

            if (s0.year < s1.year)
            {
                ret = 1;
            }
            else if (s0.year > s1.year)
            {
                ret = -1;
            }
            else
            {
                if (s0.month < s1.month)
                {
                    ret = 1;
                }
                else if (s0.month > s1.month)
                {
                    ret = -1;
                }
                else
                {
                    if (s0.day < s1.day)
                    {
                        ret = 1;
                    }
                    else if (s0.day > s1.day)
                    {
                        ret = -1;
                    }
                    else
                    {
                        ret = 0;
                    }
                }
            }
            return ret;
        }


        /// <summary>
        /// Its three forms are not kept in step automatically: update_wdt copies the fields into
        /// wdt, to_open copies wdt into the fields and cv_yyyymmdd rebuilds the string.
        /// </summary>
        public class Kanri_datE
        {
            public int year;
            public int month;
            public int day;

            public string yyyymmdd;

            public DateTime wdt;

            public Kanri_datE()
            {
                wdt = DateTime.Now;
                year = wdt.Year;
                month = wdt.Month;
                day = wdt.Day;
                cv_yyyymmdd();
            }

            public void cv_yyyymmdd()
            {
                // Zero-padding to 4, 2 and 2 digits makes string order match date order.
                yyyymmdd = string.Format("{0:0000}{1:00}{2:00}", year, month, day);
            }

            public void update_wdt()
            {
                wdt = new DateTime(year, month, day);

            }
            public void to_open()
            {
                year = wdt.Year;
                month = wdt.Month;
                day = wdt.Day;
                cv_yyyymmdd();
            }

            public string get_disp_date()
            {
                string ret = string.Format("{0:0000}/{1:00}/{2:00}", year, month, day);

                return ret;
            }


        }

        public Class_Rireki_kikan_controlL(Form1 sfm1)
        {
            fm1 = sfm1;

            base_SIMEBI = fm1.Class_property.get_SHIMEBI();

            DateTime dt = DateTime.Now;

            toujitsu = new Kanri_datE();

            toujitsu.year = dt.Year;
            toujitsu.month = dt.Month;
            toujitsu.day = dt.Day;

            From_date = new Kanri_datE();
            To_date = new Kanri_datE();

            

            // A base_SIMEBI of 0 makes the period the whole current calendar month.
            if (base_SIMEBI == 0)
            {
                From_date.day = 1;
                To_date.day = DateTime.DaysInMonth(To_date.year, To_date.month);
            }
            else
            {
                // With base_SIMEBI 20 this gives day 20 of this month, minus one month, plus one
                // day: day 21 of last month, while To_date becomes day 20 of this month. The
                // DateTime constructor throws if base_SIMEBI does not exist in the current month.
                From_date.wdt = new DateTime(From_date.year, From_date.month, base_SIMEBI);
                From_date.wdt = From_date.wdt.AddMonths(-1);
                From_date.wdt = From_date.wdt.AddDays(1);

                From_date.year = From_date.wdt.Year;
                From_date.month = From_date.wdt.Month;
                From_date.day = From_date.wdt.Day;

                To_date.day = base_SIMEBI;

            }
            // The fields were set directly above, so wdt and the string are rebuilt from them
            // here.
            From_date.update_wdt();
            From_date.cv_yyyymmdd();

            To_date.update_wdt();
            To_date.cv_yyyymmdd();

        }

        public void month_updown(int para)
        {

            //----------- date kanri ------

            From_date.wdt = From_date.wdt.AddMonths(para);

            From_date.year = From_date.wdt.Year;
            From_date.month = From_date.wdt.Month;
            From_date.day = From_date.wdt.Day;

            From_date.cv_yyyymmdd();

            To_date.wdt = To_date.wdt.AddMonths(para);
            // AddMonths clamps the day to the new month's length, so a month-end To_date is reset
            // to the last day; moving out of a 28-day month would otherwise leave it on day 28.
            if (base_SIMEBI == 0)
            {
                To_date.wdt = new DateTime(To_date.wdt.Year, To_date.wdt.Month, DateTime.DaysInMonth(To_date.wdt.Year, To_date.wdt.Month));
            }

            To_date.year = To_date.wdt.Year;
            To_date.month = To_date.wdt.Month;
            To_date.day = To_date.wdt.Day;

            To_date.cv_yyyymmdd();

        }
        // 取引き日付で期間内かどうかを応答する関数　応答 true → 期間内　　false → 期間外
        public bool check_kikan(string data_yyyymmdd)
        {
            bool ret = false;

            // Inclusive at both ends; the argument must use the same eight-digit form for the
            // string comparison to follow date order.
            if ((data_yyyymmdd.CompareTo(From_date.yyyymmdd) >= 0) && (To_date.yyyymmdd.CompareTo(data_yyyymmdd) >= 0))
            {
                ret = true;
            }

            return ret;
        }

    }
}
