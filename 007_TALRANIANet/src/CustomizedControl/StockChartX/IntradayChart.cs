/*
 * A user control that shows one stock's intraday prices as a single line series in a StockChartX
 * chart. SetChartData merges each incoming S21ChartData into a stored copy in localData and pads
 * that copy with one-minute bars up to the session end. It then rebuilds the chart series from the
 * copy, converting each bar's Stamp to the chart's Julian-style date number. Data for a different
 * StockId discards the stored copy and starts over. The date helpers count days from ORIGIN_YEAR
 * using their own leap-year rule and month table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using STOCKCHARTXLib;

namespace TALRANIA.Net.CustomizedControl.StockChartX
{
    /// <summary>
    /// 盤中走勢圖控制項
    /// </summary>
    public partial class IntradayChart : UserControl
    {
        /// <summary>
        /// Holds the bars accumulated for the current StockId; it stays null until the first
        /// SetChartData call that passes its checks.
        /// </summary>
        private S21ChartData localData;
        private static int ORIGIN_YEAR = 1583;
        private static int ORIGIN_JULIAN = 2299238;
        /// <summary>
        /// Gives the days per month in a common year; DaysFromDate adds the leap day on its own.
        /// </summary>
        private static int[] monthDays = {
               31, //January
               28, //February
               31, //March
               30, //April
               31, //May
               30, //June
               31, //July
               31, //August
               30, //September
               31, //October
               30, //November
               31}; //December

        public IntradayChart()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 元件啟動起始事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IntradayChart_Load(object sender, EventArgs e)
        {
            // Sends two custom messages to the chart once, when the control loads and before any
            // data is set.
            chart1.SendCustomMsg(0, "ENABLE_STOCKCHARTX", "S21STOCKCHARTX");
            chart1.SendCustomMsg(1, "ENABLE_CUSTOM", "FALSE");
        }
        /// <summary>
        /// 儲存盤中走勢圖的內部當日資料
        /// </summary>
        /// <param name="data">新資訊</param>
        private void maintainLocalData(S21ChartData data)
        {
            int findIndex = -1;
            // The first data, or data for another stock, copies StockId and the min/max range and
            // adds the incoming bars as given. AddRange stores the same Bar objects, so later
            // updates also change the caller's bars.
            if (this.localData == null)
            {//一開始盤中走勢圖內部沒有任何的值
                this.localData = new S21ChartData();
                this.localData.Bars = new List<S21ChartData.Bar>();
                this.localData.StockId = data.StockId;
                this.localData.MaxValue = data.MaxValue;
                this.localData.MinValue = data.MinValue;
                this.localData.Bars.AddRange(data.Bars);
            }
            else
            {
                if (this.localData.StockId != data.StockId)
                {//股票ID與本機內儲存的ID不一致,重新構建
                    this.localData = new S21ChartData();
                    this.localData.Bars = new List<S21ChartData.Bar>();
                    this.localData.StockId = data.StockId;
                    this.localData.MaxValue = data.MaxValue;
                    this.localData.MinValue = data.MinValue;
                    this.localData.Bars.AddRange(data.Bars);
                }
                else
                {//股票ID一致,進行更新 
                    Predicate<S21ChartData.Bar> pred;
                    for (int i = 0; i < data.Bars.Count; i++)
                    {
                        // Bars are matched by exact Stamp equality. A match, including an earlier
                        // padding bar, has its prices, Volume, Value and Frequency overwritten. An
                        // unmatched bar is appended at the end, so list order follows arrival
                        // order.
                        pred = x => x.Stamp == data.Bars[i].Stamp;
                        findIndex = this.localData.Bars.FindIndex(pred);
                        if (findIndex < 0)
                        {//本機資料沒有該筆資料
                            this.localData.Bars.Add(data.Bars[i]);
                        }
                        else
                        {//本機資料已有該筆資料
                            this.localData.Bars[findIndex].Close = data.Bars[i].Close;
                            this.localData.Bars[findIndex].Frequency = data.Bars[i].Frequency;
                            this.localData.Bars[findIndex].High = data.Bars[i].High;
                            this.localData.Bars[findIndex].Low = data.Bars[i].Low;
                            this.localData.Bars[findIndex].Open = data.Bars[i].Open;
                            this.localData.Bars[findIndex].Value = data.Bars[i].Value;
                            this.localData.Bars[findIndex].Volume = data.Bars[i].Volume;
                        }
                    }
                }
            }

            double offset = 1;
            // The session runs from 8:45 to 12:00 on today's date; after 12:00 the end moves to
            // 16:15.
            DateTime start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 45, 0);
            DateTime stop = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 0, 0);
            if (DateTime.Now > stop)//盤後交易時間
            {
                stop = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 16, 15, 0);
            }

            // Padding starts at the last stored bar's Stamp, or at the session open when no bar is stored.
            if (this.localData.Bars.Count > 0)
                start = this.localData.Bars[this.localData.Bars.Count - 1].Stamp;
            TimeSpan span = stop - start;
            // Adds one bar per minute after start; e.g. start 8:45 and stop 12:00 give 195 bars,
            // 8:46 through 12:00. A fractional minute count adds one bar past stop, and a start
            // later than stop adds none.
            for (int i = 0; i < span.TotalMinutes; i++)
            {
                start = start.AddMinutes(offset);
                S21ChartData.Bar bar = new S21ChartData.Bar();
                bar.Stamp = start;
                // Padding bars carry this fixed negative value in each of Open, High, Low and
                // Close.
                bar.Open = 0 - 987654321d;
                bar.High = 0 - 987654321d;
                bar.Low = 0 - 987654321d;
                bar.Close = 0 - 987654321d;
                this.localData.Bars.Add(bar);
            }
        }
        /// <summary>
        /// 設定走勢圖資訊
        /// </summary>
        /// <param name="data"></param>
        public void SetChartData(S21ChartData data)
        {
            // Input without a StockId is ignored, which leaves the chart as it was.
            if (data == null || string.IsNullOrEmpty(data.StockId))
            {
                return;
            }
            this.maintainLocalData(data);
            if (this.localData == null)
            {
                return;
            }

            #region 重設相關的設定
            this.chart1.ClearAllSeries();
            this.chart1.RemoveAllSeries();
            this.chart1.ClearDrawings();
            #endregion

            #region 加入歷史序列
            int panel = 0;
            string sid = this.localData.StockId;
            // A panel is added only when the chart has none; otherwise the series goes to panel 0.
            if (this.chart1.PanelCount <= 0)
            {
                panel = this.chart1.AddChartPanel();
            }
            this.chart1.AddSeries(sid, SeriesType.ssLine, panel);

            DateTime stamp;
            double julian;
            // Appends every stored bar, padding included, as its Close at its Julian time, so the
            // line's x range covers the whole session.
            for (int pos = 0; pos < this.localData.Bars.Count; pos++)
            {
                stamp = this.localData.Bars[pos].Stamp;
                julian = ToJulianDate(stamp.Year, stamp.Month, stamp.Day,
                    stamp.Hour, stamp.Minute, stamp.Second, 0);
                this.chart1.AppendValue(sid, julian, this.localData.Bars[pos].Close);
            }
            this.chart1.Symbol = sid;
            this.chart1.Update();
            #endregion

            #region 圖面相關的設定
            this.chart1.ExtraTimePrecision = true;//增強的時間分辨率
            this.chart1.RealTimeXLabels = true;//控制刻度顯示的模式,若為True,則該控制項會自動的增減。
            this.chart1.DisplayTitles = true;
            this.chart1.DisplayInfoText = true;//在左上方顯示一個黃色訊息框
            this.chart1.UpColor = Color.Lime;//上漲的顏色
            this.chart1.DownColor = Color.Red;//下跌的顏色
            this.chart1.RightDrawingSpacePixels = 1;
            this.chart1.ScaleType = ScaleType.stLogarithmic;
            this.chart1.UseLineSeriesUpDownColors = true;
            double max = this.chart1.GetMaxValue(sid);
            double min = this.chart1.GetMinValue(sid);
            // Widens the Y range 1% beyond the series extremes; e.g. max 100 and min 50 give 101
            // and 49.5.
            this.chart1.SetYScale(panel, max + max * 0.01, min - min * 0.01);
            #endregion
        }
        /// <summary>
        /// 是否為閏年
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        private static bool IsLeap(int year)
        {
            // Applies the Gregorian rule: 2000 and 2024 are leap years, 1900 is not.
            return (((year % 4 == 0) && (year % 100 != 0)) || year % 400 == 0);
        }
        /// <summary>
        /// Counts days from January 1 of ORIGIN_YEAR through the given day (that day counts as 1)
        /// and adds ORIGIN_JULIAN. For example, March 1 of ORIGIN_YEAR, a common year, gives 31 +
        /// 28 + 1 = 60 days. The year loop runs once per year, so cost grows with distance from
        /// ORIGIN_YEAR.
        /// </summary>
        private static int DaysFromDate(int year, int month, int day)
        {
            int days = 0;
            for (int i = ORIGIN_YEAR; i < year; i++)
            {
                days += 365;
                if (IsLeap(i)) days++;
            }
            if (IsLeap(year) && month > 2) days++;
            for (int i = 1; i < month; i++)
                days += monthDays[i - 1];
            days += day;
            return days + ORIGIN_JULIAN;
        }
        private static double ToJulianDate(int year, int month, int day,
                    int hour, int minute, int second, int millisecond)
        {
            double jDate;
            int milli = millisecond;
            // Milliseconds above 995 are treated as 0; SetChartData always passes 0.
            if (millisecond > 995)
                milli = 0;
            jDate = DaysFromDate(year, month, day);
            // Adds the time of day as a fraction of a day, plus half a millisecond, then subtracts
            // half a day. Midnight therefore lands on n - 0.5, noon on about n, and 18:00 on n +
            // 0.25.
            jDate += ((((milli + 0.5) / 1000.0 + second) / 60.0 + minute) / 60.0 + hour) / 24.0;
            jDate -= 0.5;
            return jDate;
        }
        /// <summary>
        /// Reverses DaysFromDate for the date part only: it removes ORIGIN_JULIAN, subtracts whole
        /// years starting at ORIGIN_YEAR, and uses the rest as a day number within that year.
        /// Convert.ToInt32 drops the time fraction by rounding to the nearest whole number, with
        /// halves going to even.
        /// </summary>
        private static DateTime FromJulianDate(double jDate)
        {
            double days = jDate - ORIGIN_JULIAN;
            bool found = false;
            int year = ORIGIN_YEAR;
            while (!found)
            {
                if (days >= 365)
                {
                    // A count of exactly 365 in a leap year is December 31 of that year, so the
                    // loop stops instead of moving to the next year.
                    if (days == 365 && IsLeap(year))
                        found = true;
                    else
                    {
                        days -= 365;
                        if (IsLeap(year)) days--;
                        year++;
                    }
                }
                else
                    found = true;
            }
            Int32 intdays = System.Convert.ToInt32(days);
            DateTime dt = new DateTime(year, 1, 1);
            return dt.AddDays(intdays - 1);
        }

    }
}
