/*
 * Fetches chart bars from two web-service wrappers, daily OHLC from the datafeed query server and
 * minute OHLC from the intraday server, converts them into S21ChartData and hands the result to
 * subscribers of onChartDataCompleted. The public GetDataChart and GetDataChartMinute methods
 * first record the stock and start time in fields, then call the private fetchers synchronously on
 * the caller's thread. A minute fetch raises a private event carrying each newer bar time, and its
 * handler moves intradayStart forward. The timer tick uses intradayStart and lastStockId to ask
 * for the next minute. Dispose unhooks that handler and disposes the timer.
 */
using System;
using Expemerent;
using System.Windows;
using System.Threading;
using System.Net.Sockets;
using System.Security;
using GALRIVIO.WsIDatafeedQuery;
using TALRANIA.Net.CustomizedControl;
using ExternalDataManager.Plugin.PluginWebServiceServer;
using GALRIVIO.WsIIntradayWsWsMgr;
using PluginIntradayWs;
using System.Windows.Forms;

namespace TALRANIA.Net
{
    public class ChartDataHadler : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread; the constructor sets its interval
        /// and handler.
        /// </summary>
        private System.Windows.Forms.Timer tmrProcess = new System.Windows.Forms.Timer();
        /// <summary>
        /// The stock most recently requested by either public method; the timer tick fetches minute
        /// data for this code.
        /// </summary>
        private string lastStockId = "";
        /// <summary>
        /// Time of the newest minute bar known so far. GetDataChartMinute sets it, the
        /// onLastTimeReceived handler moves it to later bar stamps, and a tick that finds it at
        /// least a minute old moves it forward one minute.
        /// </summary>
        private DateTime intradayStart = DateTime.Now;
        private string intradayServer = Properties.Settings.Default.DatafeedQueryServer;
        private string oneDayChartServer = Program.defaultWebServerIntraday;
        private DateTime startPoint = DateTime.Now;
        private DateTime stopPoint = DateTime.Now;
        /// <summary>
        /// Only GetDataChart sets this, yet minute results are stamped with it too, so a minute
        /// fetch reports the flag from the last daily request, or false if there has been none.
        /// </summary>
        private bool isCompareRequest;

        public ChartDataHadler()
        {
            // 60000 ms gives one tick per minute, which matches the one-minute step taken in
            // tmrProcess_Tick.
            tmrProcess.Interval = 60000;
            tmrProcess.Tick += new EventHandler(tmrProcess_Tick);
            onLastTimeReceived += new EventHandler<chartTimeData>(ChartDataHadler_onLastTimeReceived);
        }

        void ChartDataHadler_onLastTimeReceived(object sender, chartTimeData e)
        {
            try
            {
                intradayStart = e.LastDateTime;
            }
            catch { }
        }

        /// <summary>
        /// Example: intradayStart 10:05:00 and now 10:06:10 gives 10:06:00 &lt;= 10:06:10, so the
        /// start moves to 10:06 and minute data from 10:06 is fetched; at 10:05:30 nothing happens.
        /// A tick moves at most one minute, although the fetched bars can move the start further
        /// through the event.
        /// </summary>
        void tmrProcess_Tick(object sender, EventArgs e)
        {
            if (intradayStart.AddMinutes(1) <= DateTime.Now)
            {
                intradayStart = intradayStart.AddMinutes(1);
                GetDataChartMinute(lastStockId, intradayStart, intradayStart);
            }
        }

        private void destroyAllThread()
        {
            // Removing a freshly created delegate still detaches the original, because delegate
            // equality compares target and method.
            onLastTimeReceived -= new EventHandler<chartTimeData>(ChartDataHadler_onLastTimeReceived);
            if (tmrProcess != null) tmrProcess.Dispose();
        }

        private void startGetData(string Code, DateTime Start, DateTime End)
        {
            TALRANIA.Net.CustomizedControl.S21ChartData s21ChartData = null;

            IDatafeedQueryWrapper dataFeedQry = new IDatafeedQueryWrapper();
            dataFeedQry.ServerAddress = intradayServer;
            // When the service returns null, no bars are built and onChartDataCompleted is not
            // raised.
            DataMarket ohlc = dataFeedQry.GetOHLCDaily(Code, Start, End);

            if (ohlc != null)
            {
                s21ChartData = new TALRANIA.Net.CustomizedControl.S21ChartData();
                s21ChartData.StockId = Code;
                for (int i = 0; i < ohlc.Bars.Count; i++)
                {
                    // Weekend bars and bars with a zero close are dropped; every other field is
                    // copied unchanged.
                    if (ohlc.Bars[i].Stamp.DayOfWeek != DayOfWeek.Saturday &&
                        ohlc.Bars[i].Stamp.DayOfWeek != DayOfWeek.Sunday &&
                        ohlc.Bars[i].Close != 0)
                    {
                        TALRANIA.Net.CustomizedControl.S21ChartData.Bar bar = new TALRANIA.Net.CustomizedControl.S21ChartData.Bar();
                        bar.Close = ohlc.Bars[i].Close;
                        bar.Frequency = ohlc.Bars[i].Frequency;
                        bar.High = ohlc.Bars[i].High;
                        bar.Low = ohlc.Bars[i].Low;
                        bar.Open = ohlc.Bars[i].Open;
                        bar.Stamp = ohlc.Bars[i].Stamp;
                        bar.Value = ohlc.Bars[i].Value;
                        bar.Volume = ohlc.Bars[i].Volume;
                        s21ChartData.Bars.Add(bar);
                    }
                }
                // The event is raised synchronously, so subscribers run before GetDataChart
                // returns.
                if (onChartDataCompleted != null) 
                    onChartDataCompleted(this, new ABChartDataEArgs(s21ChartData, isCompareRequest));
            }
        }

        private class chartTimeData : EventArgs
        {
            public chartTimeData(DateTime lastDateTime)
            {
                this.LastDateTime = lastDateTime;
            }

            public DateTime LastDateTime { get; set; }
        }

        private event EventHandler<chartTimeData> onLastTimeReceived;

        private void startGetDataMinute(string Code, DateTime Start)
        {
            TALRANIA.Net.CustomizedControl.S21ChartData s21ChartData = null;

            IIntradayWsWsMgrWrapper oneDayDataFeed = new IIntradayWsWsMgrWrapper();
            oneDayDataFeed.ServerAddress = oneDayChartServer;
            // Only the hour and minute of Start go to the server; its date part is not sent.
            MinuteOHLC[] ohlc = oneDayDataFeed.MinuteOHLCList(Code, Start.Hour, Start.Minute);
            if (ohlc != null)
            {
                s21ChartData = new TALRANIA.Net.CustomizedControl.S21ChartData();
                s21ChartData.StockId = Code;
                for (int i = 0; i < ohlc.Length; i++)
                {
                    if (ohlc[i].Close != 0)
                    {
                        TALRANIA.Net.CustomizedControl.S21ChartData.Bar bar = new TALRANIA.Net.CustomizedControl.S21ChartData.Bar();
                        bar.Close = ohlc[i].Close;
                        bar.Frequency = ohlc[i].Freq;
                        bar.High = ohlc[i].High;
                        bar.Low = ohlc[i].Low;
                        bar.Open = ohlc[i].Open;
                        // Each stamp combines today's local date with the bar's hour and minute
                        // and zero seconds, whatever the date of Start.
                        bar.Stamp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, ohlc[i].AtHour, ohlc[i].AtMinute, 0);
                        bar.Value = ohlc[i].Val;
                        bar.Volume = ohlc[i].Vol;
                        // Start keeps a running maximum, and the event fires for each bar later
                        // than all before it, so the handler ends on the latest stamp. Example:
                        // with Start 09:30 and bars 09:31, 09:29, 09:33, events fire at 09:31 and
                        // 09:33 and intradayStart ends at 09:33. Earlier bars are still added.
                        if (Start < bar.Stamp)
                        {
                            Start = bar.Stamp;
                            if (onLastTimeReceived != null) onLastTimeReceived(null, new chartTimeData(Start));
                        }
                        s21ChartData.Bars.Add(bar);
                    }
                }
                if (onChartDataCompleted != null)
                    onChartDataCompleted(this, new ABChartDataEArgs(s21ChartData, isCompareRequest));
            }
        }

        public event EventHandler<ABChartDataEArgs> onChartDataCompleted;

        /// <summary>
        /// Stores the request state and then fetches daily bars synchronously; the result arrives
        /// only through onChartDataCompleted.
        /// </summary>
        public void GetDataChart(string stock, DateTime start, DateTime stop, bool isCompare)
        {
            lastStockId = stock;
            startPoint = start;
            stopPoint = stop;
            this.isCompareRequest = isCompare;
            startGetData(stock, start, stop);
        }

        public void GetDataChartMinute(string stock, DateTime start, DateTime stop)
        {
            lastStockId = stock;
            // Set before fetching so that the event raised during the fetch can still move it to
            // the newest bar time.
            intradayStart = start;
            startGetDataMinute(stock, start);
        }

        public void Dispose()
        {
            destroyAllThread();
        }
    }

    /// <summary>
    /// Event payload; in this class both fetchers create ChartData before raising the event, so it
    /// is non-null there.
    /// </summary>
    public class ABChartDataEArgs : EventArgs
    {
        public ABChartDataEArgs(TALRANIA.Net.CustomizedControl.S21ChartData data, bool isCompare)
        {
            this.ChartData = data;
            this.IsCompareData = isCompare;
        }

        public TALRANIA.Net.CustomizedControl.S21ChartData ChartData { get; set; }

        public bool IsCompareData { get; set; }
    }
}
