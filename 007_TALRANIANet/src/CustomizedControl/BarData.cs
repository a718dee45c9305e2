using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// BarData Structure use to contain barchart data information for CSC API.
    /// </summary> 
    [StructLayout(LayoutKind.Sequential)]
    internal struct BarData
    {
        #region STATIC VARIABLE
        /// <summary>
        /// Day counting starts on 31 December 1582, which maps to ORIGIN_JULIAN.
        /// </summary>
        static int ORIGIN_YEAR = 1583;
        static int ORIGIN_JULIAN = 2299238;
        /// <summary>
        /// February is 28 here; DaysFromDate adds the leap day separately.
        /// </summary>
        static int[] monthDays = { 31, 28, 31, 30, 31, 30, 
                                     31, 31, 30, 31, 30, 31 };
        #endregion
        #region PUBLIC VARIABLE
        /// <summary>
        /// A stock date in Julian Format
        /// </summary>
        public double jDate;
        /// <summary>
        /// The open price of a given stock at a given date
        /// </summary>
        public double OpenPrice;
        /// <summary>
        /// The high price of a given stock at a given date
        /// </summary>
        public double HighPrice;
        /// <summary>
        /// The low price of a given stock at a given date
        /// </summary>
        public double LowPrice;
        /// <summary>
        /// The close price of a given stock at a given date
        /// </summary>
        public double ClosePrice;
        /// <summary>
        /// The volume
        /// </summary>
        public double Volume;
        #endregion

        #region STATIC METHOD(s) TO HASIL KOMPRESI DATA HARIAN
        /// <summary>
        /// Melakukan Kompresi Data Harian untuk menjadi data mingguan
        /// </summary>
        /// <param name="daily"> Data Harian</param>
        /// <returns>Data Mingguan</returns>
        public static BarData[] CompressWeekly(BarData[] daily) {

            // The list is a copy and is sorted by jDate, so the caller's array keeps its order and
            // the input may be unsorted.
            List<BarData> barDataList = new List<BarData>(daily);
            barDataList.Sort(CompareBarData);
            //Tanggal mulai disesuaikan menjadi Senin terdekat
            DateTime wDateTime = FromJulianDate(barDataList[0].jDate);
            // Walk back to the Monday on or before the first bar; adding 7 days gives the
            // exclusive end of that first week.
            while (wDateTime.DayOfWeek != DayOfWeek.Monday) { wDateTime = wDateTime.AddDays(-1); }

            wDateTime = wDateTime.AddDays(7);
            List<BarData> retval=new List<BarData>();
            BarData temporaryBarData = new BarData();
            foreach (BarData item in barDataList)
            {
                DateTime currentDate = FromJulianDate(item.jDate);
                if (currentDate >= wDateTime)
                {
                    // A bar with jDate 0 is still unset and is not emitted.
                    if (temporaryBarData.jDate > 0)
                        retval.Add(temporaryBarData);
                    temporaryBarData = new BarData();
                    // Steps past any weeks that had no data, so empty weeks produce no bar.
                    while (currentDate >= wDateTime) { wDateTime = wDateTime.AddDays(7); }
                }
                // Zero marks an unset field. Low and open take the first bar's value. If that
                // value is 0, the next bar's value fills it.
                if (temporaryBarData.LowPrice == 0) { temporaryBarData.LowPrice = item.LowPrice; }
                if (temporaryBarData.jDate == 0) { temporaryBarData.jDate = item.jDate; }
                if (temporaryBarData.OpenPrice == 0) { temporaryBarData.OpenPrice = item.OpenPrice; }
                // High starts at 0, so only positive highs count; the result is the largest
                // positive high in the week.
                if ((temporaryBarData.HighPrice < item.HighPrice) && (item.HighPrice > 0)) { temporaryBarData.HighPrice = item.HighPrice; }
                if ((temporaryBarData.LowPrice > item.LowPrice) && (item.LowPrice > 0)) { temporaryBarData.LowPrice = item.LowPrice; }
                // Close comes from the last bar in the period and volume is the sum. The bar's
                // jDate is the date of the first bar in the period.
                temporaryBarData.ClosePrice = item.ClosePrice;
                temporaryBarData.Volume += item.Volume;
            }
            // Emits the last open period, which the loop never closes.
            if (temporaryBarData.jDate != 0)
                retval.Add(temporaryBarData);
            return retval.ToArray();
        }

        /// <summary>
        /// Melakukan Kompresi Data Harian untuk menjadi data bulanan
        /// </summary>
        /// <param name="daily"> Data Harian</param>
        /// <returns>Data Bulanan</returns>
        public static BarData[] CompressMonthly(BarData[] daily)
        {

            // Same bucketing as CompressWeekly, with calendar months. An empty input fails when it
            // reads barDataList[0].
            List<BarData> barDataList = new List<BarData>(daily);
            barDataList.Sort(CompareBarData);
            //Tanggal mulai disesuaikan menjadi tanggal pertama yang sesuai
            DateTime wDateTime = FromJulianDate(barDataList[0].jDate);
            // Back to day 1 of the first bar's month; adding one month gives the exclusive end of
            // that month.
            while (wDateTime.Day != 1) { wDateTime = wDateTime.AddDays(-1); }
            wDateTime = wDateTime.AddMonths(1);
            List<BarData> retval = new List<BarData>();
            BarData temporaryBarData = new BarData();
            foreach (BarData item in barDataList)
            {
                DateTime currentDate = FromJulianDate(item.jDate);
                if (currentDate >= wDateTime)
                {
                    if (temporaryBarData.jDate > 0)
                        retval.Add(temporaryBarData);
                    temporaryBarData = new BarData();
                    while (currentDate >= wDateTime) { wDateTime = wDateTime.AddMonths(1); }
                }
                if (temporaryBarData.LowPrice == 0) { temporaryBarData.LowPrice = item.LowPrice; }
                if (temporaryBarData.jDate == 0) { temporaryBarData.jDate = item.jDate; }
                if (temporaryBarData.OpenPrice == 0) { temporaryBarData.OpenPrice = item.OpenPrice; }
                if ((temporaryBarData.HighPrice < item.HighPrice) && (item.HighPrice > 0)) { temporaryBarData.HighPrice = item.HighPrice; }
                if ((temporaryBarData.LowPrice > item.LowPrice) && (item.LowPrice > 0)) { temporaryBarData.LowPrice = item.LowPrice; }
                temporaryBarData.ClosePrice = item.ClosePrice;
                temporaryBarData.Volume += item.Volume;
            }
            if (temporaryBarData.jDate != 0)
                retval.Add(temporaryBarData);
            return retval.ToArray();
        }

        /// <summary>
        /// Melakukan Kompresi Data Harian untuk menjadi data triwulanan
        /// </summary>
        /// <param name="daily"> Data Harian</param>
        /// <returns>Data Triwulanan</returns>
        public static BarData[] CompressQuarterly(BarData[] daily)
        {

            List<BarData> barDataList = new List<BarData>(daily);
            barDataList.Sort(CompareBarData);
            //Tanggal mulai disesuaikan menjadi tanggal pertama di kuartal yang sesuai
            DateTime wDateTime = FromJulianDate(barDataList[0].jDate);
            // Moves back to the quarter's first month (1, 4, 7 or 10), then back to day 1.
            while ((wDateTime.Month - 1) % 3 > 0) { wDateTime = wDateTime.AddMonths(-1); }
            while (wDateTime.Day != 1) { wDateTime = wDateTime.AddDays(-1); }
            // End of the first quarter, exclusive; e.g. a first bar on 15 May gives the range 1
            // April to 1 July.
            wDateTime = wDateTime.AddMonths(3);

            List<BarData> retval = new List<BarData>();
            BarData temporaryBarData = new BarData();
            foreach (BarData item in barDataList)
            {
                DateTime currentDate = FromJulianDate(item.jDate);
                if (currentDate >= wDateTime)
                {

                    if (temporaryBarData.jDate > 0)
                        retval.Add(temporaryBarData);

                    temporaryBarData = new BarData();

                    while (currentDate >= wDateTime) { wDateTime = wDateTime.AddMonths(3); }
                }
                if (temporaryBarData.LowPrice == 0) { temporaryBarData.LowPrice = item.LowPrice; }
                if (temporaryBarData.jDate == 0) { temporaryBarData.jDate = item.jDate; }
                if (temporaryBarData.OpenPrice == 0) { temporaryBarData.OpenPrice = item.OpenPrice; }
                if ((temporaryBarData.HighPrice < item.HighPrice) && (item.HighPrice > 0)) { temporaryBarData.HighPrice = item.HighPrice; }
                if ((temporaryBarData.LowPrice > item.LowPrice) && (item.LowPrice > 0)) { temporaryBarData.LowPrice = item.LowPrice; }
                temporaryBarData.ClosePrice = item.ClosePrice;
                temporaryBarData.Volume += item.Volume;
            }
            if (temporaryBarData.jDate != 0)
                retval.Add(temporaryBarData);
            return retval.ToArray();
        }

        /// <summary>
        /// Melakukan Kompresi Data Harian untuk menjadi data tahunan
        /// </summary>
        /// <param name="daily"> Data Harian</param>
        /// <returns>Data Tahunan</returns>
        public static BarData[] CompressYearly(BarData[] daily)
        {

            List<BarData> barDataList = new List<BarData>(daily);
            barDataList.Sort(CompareBarData);
            //Tanggal mulai disesuaikan menjadi tanggal pertama di tahun yang sesuai
            DateTime wDateTime = FromJulianDate(barDataList[0].jDate);
            // Back to 1 January of the first bar's year; the first bucket ends on 1 January of the
            // next year.
            while (wDateTime.Month != 1) { wDateTime = wDateTime.AddMonths(-1); }
            while (wDateTime.Day != 1) { wDateTime = wDateTime.AddDays(-1); }
            wDateTime = wDateTime.AddYears(1);

            List<BarData> retval = new List<BarData>();
            BarData temporaryBarData = new BarData();
            foreach (BarData item in barDataList)
            {
                DateTime currentDate = FromJulianDate(item.jDate);
                if (currentDate >= wDateTime)
                {

                    if (temporaryBarData.jDate > 0)
                        retval.Add(temporaryBarData);

                    temporaryBarData = new BarData();

                    while (currentDate >= wDateTime) { wDateTime = wDateTime.AddYears(1); }
                }
                if (temporaryBarData.LowPrice == 0) { temporaryBarData.LowPrice = item.LowPrice; }
                if (temporaryBarData.jDate == 0) { temporaryBarData.jDate = item.jDate; }
                if (temporaryBarData.OpenPrice == 0) { temporaryBarData.OpenPrice = item.OpenPrice; }
                if ((temporaryBarData.HighPrice < item.HighPrice) && (item.HighPrice > 0)) { temporaryBarData.HighPrice = item.HighPrice; }
                if ((temporaryBarData.LowPrice > item.LowPrice) && (item.LowPrice > 0)) { temporaryBarData.LowPrice = item.LowPrice; }
                temporaryBarData.ClosePrice = item.ClosePrice;
                temporaryBarData.Volume += item.Volume;
            }
            if (temporaryBarData.jDate != 0)
                retval.Add(temporaryBarData);
            return retval.ToArray();
        }

        /// <summary>
        /// Orders bars by ascending jDate for the Sort calls above.
        /// </summary>
        private static int CompareBarData(BarData x, BarData y)
        {
            return x.jDate.CompareTo(y.jDate);
        }

        #endregion

        #region METHODs TO DO CONVERSION FROM JULIAN INTO NORMAL DATETIME
        //carry out check for leap years
        /// <summary>
        /// Method untuk mengecek apakah tahun yang diterima merupakan tahun kabisat atau bukan
        /// </summary>
        /// <param name="year">tahun yang bakal dicek, dengan format YYYY</param>
        /// <returns>Balik nilai True jika tahun itu tahun kabisat</returns>
        static bool IsLeap(int year)
        {
            // Gregorian rule: 1900 is not a leap year, but 2000 is.
            return (year % 4 == 0 && year % 100 != 0) || year % 400 == 0;
        }// end function IsLeap

        // function to work out the number of days from the origin date
        //   - (31st December 1582)
        // need to work out the number of days by 
        // working out the number of days from permanent years 
        // then apply the number of extra leap days

        /// <summary>
        /// Method untuk mencari jumlah hari terhitung dari tanggal awal yang diketahui 31 Desember 1582
        /// </summary>
        /// <param name="year">tahun yang akan dihitung dalam YYYY</param>
        /// <param name="month">bulan yang dicari</param>
        /// <param name="day">tanggal</param>
        /// <returns>Method akan mengembalikan jumlah hari sejak 31 Desember 1582</returns>
        static int DaysFromDate(int year, int month, int day)
        {
            // Returns a whole day number. For example, 1 January 1583 gives 0 + 0 + 1 + 2299238 =
            // 2299239.
            int daysSum = 0;
            for (int i = ORIGIN_YEAR; i < year; i++)
            {
                daysSum += 365;
                if (IsLeap(i)) daysSum++;
            }
            // The leap day counts only once February has passed in the target year.
            if (IsLeap(year) && month > 2)
                daysSum++;
            // loop which adds in the days for past 
            //   whole months in the current year
            for (int i = 1; i < month; i++)
                daysSum += monthDays[i - 1];
            // finally add the days of this month in to the calculation
            //  and return the total value
            daysSum += day;
            return daysSum + ORIGIN_JULIAN;
        }// end DaysFromDate()

        /// <summary>
        /// Method untuk mengubah tanggal normal ke dalam Julian Date, dengan inputnya berupa tanggal,bulan,tahun serta waktu tersebut.
        /// </summary>
        /// <param name="year">tahun yang akan diubah</param>
        /// <param name="month">bulan yang akan diubah</param>
        /// <param name="day">tanggal yang akan diubah</param>
        /// <param name="hour">jam</param>
        /// <param name="minute">menit</param>
        /// <param name="second">detik</param>
        /// <param name="millisecond">milidetik</param>
        /// <returns>Dikembalikan Julian Datenya</returns>
        public static double ToJulianDate(int year, int month, int day, int hour, int minute, int second, int millisecond)
        {
            double juDate; // declare function variable
            int milli = millisecond;
            // Milliseconds 996 to 999 count as 0.
            if (millisecond > 995)
                milli = 0; // round down to zero if milliseconds > 995

            juDate = DaysFromDate(year, month, day); // get whole number
            // add in the hours, minutes, seconds and milli in julian date syntax (1/24 etc...)
            juDate += (hour + (minute + (second + (milli + 0.5) / 1000) / 60) / 60) / 24d;
            return juDate - 0.5; // need to subtract 1/2 as julian day caluclations begin at Noon
        }// end ToJulianDate()

        /// <summary>
        /// Method untuk mengubah tanggal normal ke dalam Julian Date, kali ini input berupa DateTime CSharp
        /// </summary>
        /// <param name="dateInput">Waktu yang akan diubah ke dalam format JulianDate, dalam bentuk <see cref="DateTime"/></param>
        /// <returns>Dikembalikan Julian Datenya</returns>
        public static double ToJulianDate(DateTime dateInput)
        {
            int year = dateInput.Year;
            int month = dateInput.Month;
            int day = dateInput.Day;
            int hour = dateInput.Hour;
            int minute = dateInput.Minute;
            int second = dateInput.Second;
            int millisecond = dateInput.Millisecond;
            double juDate; // declare function variable
            int milli = millisecond;
            if (millisecond > 995)
                milli = 0; // round down to zero if milliseconds > 995

            juDate = DaysFromDate(year, month, day); // get whole number
            // add in the hours, minutes, seconds and milli in julian date syntax (1/24 etc...)
            juDate += (hour + (minute + (second + (milli + 0.5) / 1000) / 60) / 60) / 24d;
            return juDate - 0.5; // need to subtract 1/2 as julian day caluclations begin at Noon
        }// end ToJulianDate()

        /// <summary>
        /// Method yang sebaliknya dari ToJulianDate(), method ini untuk mengubah nilai JulianDate menjadi DateTime CSharp
        /// </summary>
        /// <param name="jDate">JulianDate yang akan diubah</param>
        /// <returns>Dikembalikan Tanggal dalam bentuk <see cref="DateTime"/></returns>
        public static DateTime FromJulianDate(double jDate)
        {
            // tmp becomes the day count past the origin. The loop removes whole years until only
            // the day of the year is left.
            double tmp = jDate - ORIGIN_JULIAN; // caluclate julian day number from stating day point (1583)
            bool found = false;
            int year = ORIGIN_YEAR; // Year can/cannot be leap

            // need to subtract 365 (non-leap year) each time
            // this varies if leap or not
            // difference leap and non-leap year
            // need to work out current year
            while (!found)
            {
                if (tmp >= 365) // tmp is the subtractor value
                {
                    // In a leap year, 365 is a valid day of the year (31 December), so the loop
                    // stops there instead of moving to the next year.
                    if (tmp == 365 && IsLeap(year))
                        found = true;
                    else
                    {
                        tmp -= 365; // incrememet tmp
                        if (IsLeap(year))
                            tmp--; // remove taking into account leap year - recallc actual day int value
                        year++;
                    }
                }
                else
                    found = true;
            }

            // tmp now equals the actual day integer value
            // can work out month
            int day = Convert.ToInt32(tmp);
            DateTime result = new DateTime(year, 1, 1); // set result date to 1 Jan year found
            // Day 1 is 1 January, so one is subtracted before adding the day.
            result = result.AddDays(day - 1); // subtract 1 day (not 0 day of year - 1/1/year)
            return result;
        }// end FromJulianDate()
        #endregion
    }
}
