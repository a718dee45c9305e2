/*
 * Serves one-minute OHLC bars for a stock or index as semicolon-separated text. On load the form
 * reads stock, hour and minute from the URI parameters, with hour and minute defaulting to 0, and
 * puts the result of CreateIntradayData into its memo. CreateIntradayData looks the code up first
 * as a stock, then as an index, and asks the owning IntradayPagesServer's proc for bars starting
 * at the given time. It writes a "MinuteOHLC" line, the requested code, a header line, then one
 * line per bar. A missing stock parameter, or a code matching neither a stock nor an index, gives
 * an empty string.
 */
using System;
using System.Linq;
using System.Text;
using GALRIVIO.PlainWebCommonTools;
using DataFeedBei;

namespace PluginIntradayWs
{
    public class frmIntradayOHLC : asuForm
    {
        public asuTextMemo asuTextMemoIntradayOHLC = new asuTextMemo();

        public frmIntradayOHLC()
        {
            OnLoad += new EventHandler<EventArgs>(frmIntradayOHLC_OnLoad);
        }

        private void frmIntradayOHLC_OnLoad(object sender, EventArgs e)
        {
            // An absent stock parameter stays null, which makes CreateIntradayData return "".
            // Non-numeric hour or minute text makes Convert.ToInt32 throw FormatException.
            string stock = UriParameter["stock"] == null ? null : UriParameter["stock"].ToString();
            string hour = UriParameter["hour"] == null ? "0" : UriParameter["hour"].ToString();
            string minute = UriParameter["minute"] == null ? "0" : UriParameter["minute"].ToString();
            // The cast requires the owning request processor to be an IntradayPagesServer; any
            // other type throws InvalidCastException.
            asuTextMemoIntradayOHLC.Text = CreateIntradayData(stock, (IntradayPagesServer)OwnerProcessRequest, Convert.ToInt32(hour), Convert.ToInt32(minute));
        }

        public static string CreateIntradayData(string stock, IntradayPagesServer parent, int fromHour, int fromMinute)
        {
            // The stock lookup takes priority: a code found as both a stock and an index is served
            // through the stock branch.
            StockRecord stk = DataFeedContainer.GetStockRecord(stock);
            IndicesRecord ind = DataFeedContainer.GetIndicesRecord(stock);

            StringBuilder sb = new StringBuilder();
            if (stock == null) return "";

            if (stock != null)
            {
                if (stk != null)
                {
                    // Bars are requested with the record's StockCode, while line two of the output
                    // echoes the raw requested code.
                    MinuteOHLC[] arr = parent.proc.MinuteOHLCList(stk.StockCode, fromHour, fromMinute);
                    sb.AppendLine("MinuteOHLC");
                    sb.AppendLine(stock);
                    sb.Append("At;");
                    sb.Append("Open;");
                    sb.Append("High;");
                    sb.Append("Low;");
                    sb.Append("Close;");
                    sb.Append("Vol;");
                    sb.Append("Freq;");
                    sb.AppendLine("Val;");
                    for (int i = 0; i < arr.Length; i++)
                    {
                        MinuteOHLC rec = arr[i];
                        // Example row: a bar at 9:05 with open 100, high 102, low 99, close 101,
                        // vol 5000, freq 12 and val 505000 becomes
                        // "09:05;100;102;99;101;5000;12;505000;". Every line, header included,
                        // ends with a semicolon.
                        sb.Append(rec.AtHour.ToString("d2") + ":" + rec.AtMinute.ToString("d2") + ";");
                        sb.Append(rec.Open.ToString() + ";");
                        sb.Append(rec.High.ToString() + ";");
                        sb.Append(rec.Low.ToString() + ";");
                        sb.Append(rec.Close.ToString() + ";");
                        sb.Append(rec.Vol.ToString() + ";");
                        sb.Append(rec.Freq.ToString() + ";");
                        sb.AppendLine(rec.Val.ToString() + ";");
                    }
                }
                else if (ind != null)
                {
                    // Same layout as the stock branch, but the bars are requested with
                    // ind.IndexCode.
                    MinuteOHLC[] arr = parent.proc.MinuteOHLCList(ind.IndexCode, fromHour, fromMinute);
                    sb.AppendLine("MinuteOHLC");
                    sb.AppendLine(stock);
                    sb.Append("At;");
                    sb.Append("Open;");
                    sb.Append("High;");
                    sb.Append("Low;");
                    sb.Append("Close;");
                    sb.Append("Vol;");
                    sb.Append("Freq;");
                    sb.AppendLine("Val;");
                    for (int i = 0; i < arr.Length; i++)
                    {
                        MinuteOHLC rec = arr[i];
                        sb.Append(rec.AtHour.ToString("d2") + ":" + rec.AtMinute.ToString("d2") + ";");
                        sb.Append(rec.Open.ToString() + ";");
                        sb.Append(rec.High.ToString() + ";");
                        sb.Append(rec.Low.ToString() + ";");
                        sb.Append(rec.Close.ToString() + ";");
                        sb.Append(rec.Vol.ToString() + ";");
                        sb.Append(rec.Freq.ToString() + ";");
                        sb.AppendLine(rec.Val.ToString() + ";");
                    }
                }
            }

            // Empty when neither lookup found a record.
            return sb.ToString();
        }
    }
}
