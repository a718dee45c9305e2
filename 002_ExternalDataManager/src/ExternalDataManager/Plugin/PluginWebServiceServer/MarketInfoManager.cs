/*
 * Listens to a market feed connection for trade and quote frames. Each new trade becomes a
 * DataTrade record handed to four in-memory modules, and each quote that touches a watched field
 * saves the stock's open, high, low, close, volume and value to MySQL through a stored procedure.
 * Static database helpers load bars from the period history tables, create MEMORY tables, call a
 * stored procedure that uploads the day's history, and rebuild weekly, monthly, quarterly and
 * yearly bars from daily rows. The rebuild folds each daily row into four static grids of DataBar,
 * keyed by symbol and period-start stamp, then writes every filled cell back through one stored
 * procedure per period. The constructor subscribes the frame handlers, clears the modules and
 * sends the first trade request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using IqpClient;
using TALRANIA.ProtocolFraming.IqpFraming;
using MySql.Data.MySqlClient;
using System.Linq;

namespace ExternalDataManager.Plugin.PluginWebServiceServer
{
    public class MarketInfoManager
    {
        public static MarketInfoManager Instance = null;

        private IqpClientClass ClientConnection;
        /// <summary>
        /// Builds the outbound frame bytes for the trade request sent by the constructor and again
        /// on every reconnect.
        /// </summary>
        private IqpProtocolFraming frm = new IqpProtocolFraming();

        /// <summary>
        /// Quote field ids, kept as strings because they are compared with each unit's FieldId. The
        /// quote handler reads FullQuoteData with the same numbers written as integer literals, so
        /// changing a code here also means changing the matching index there.
        /// </summary>
        private const string OpenPriceCode = "54";
        private const string LastPriceCode = "56";
        private const string HighPriceCode = "57";
        private const string LowPriceCode = "59";
        private const string VolumeCode = "64";
        private const string ValueCode = "65";

        // Save to Database
        private static string DBDateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// The one shared connection used by dbSaveToDatabase. dbConnection opens it lazily, while
        /// the other database methods each open their own connection.
        /// </summary>
        private static MySqlConnection dbconn = null;
        /// <summary>
        /// When true, dbSaveToDatabase prints a progress line for each save. Nothing in this class
        /// sets it to true.
        /// </summary>
        private static bool debugSaveToDatabase = false;

        public MarketInfoManager(IqpClientClass Connection)
        {
            // Client Connection Initializing
            ClientConnection = Connection;
            // The handlers are attached before the request below is sent, so trade frames that
            // answer it already reach ClientConnection_OnTradeFrame.
            ClientConnection.OnTradeFrame += new EventHandler<TradeEventArgs>(ClientConnection_OnTradeFrame);
            ClientConnection.OnQuoteFrame += new EventHandler<QuoteEventArgs>(ClientConnection_OnQuoteFrame);

            // clear onmemory data
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Clearing All Modules ..");
            // Emptying AllDataTrade matters for the duplicate check in
            // ClientConnection_OnTradeFrame, which ignores any trade number that this module
            // already holds.
            AllDataTrade.Clear();
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine("     AllTrade Cleared.");
            AllDataNetBuySell.Clear();
            Console.WriteLine("     NetBuySell Cleared.");
            AllDataPriceVsTotalVolume.Clear();
            Console.WriteLine("     VolumeByPrice Cleared.");
            AllDataOHLCIntraday.Clear();
            Console.WriteLine("     OHLC Intraday Cleared.");

            // request initial data from gateway
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Request all livetrade");
            TradeFrameData tfd = new TradeFrameData();
            tfd.Status = "REQ";
            tfd.TradeData.TradeNumber = "0"; // from begining
            ClientConnection.Send(frm.CreateFrame(tfd, 0));
            // A new connection to the feed (after it restarts) asks again from the last trade held.
            ClientConnection.OnConnected += delegate
            {
                // The delegate captures the same tfd object, so each reconnect overwrites its
                // TradeNumber and sends it again. A trade that was already held and comes back is
                // skipped by the null check in ClientConnection_OnTradeFrame.
                tfd.TradeData.TradeNumber = AllDataTrade.LastTradeNumber.ToString();
                ClientConnection.Send(frm.CreateFrame(tfd, 0));
            };
        }

        private void ClientConnection_OnTradeFrame(object sender, TradeEventArgs e)
        {
            // Unlike the field conversions below, this conversion is not wrapped. A trade number
            // that does not parse as an integer throws out of the handler before anything is
            // stored.
            int tradeNumber = Convert.ToInt32(e.TradeData.TradeData.TradeNumber);
            // Trades are keyed by their number, so a frame whose number is already held is dropped
            // whole, even if its other fields differ.
            DataTrade originaldata = AllDataTrade.Get(tradeNumber);
            if (originaldata == null)
            {
                TradeUnitData trunit = e.TradeData.TradeData;
                DataTrade dt = new DataTrade();
                // Each field is converted inside its own try. A value that fails to parse leaves
                // that DataTrade member at its default while the other fields still fill; for
                // example, a Price of "abc" leaves Price unset but Volume is still read.
                try { dt.AveragePrice = Convert.ToInt32(trunit.AveragePrice); } catch { }
                dt.Buyer = trunit.Buyer;
                // Empty order numbers are skipped up front, so they stay at the default without
                // going through a failed conversion.
                if (!string.IsNullOrEmpty(trunit.BuyerOrderNumber))
                {
                    try { dt.BuyerOrderNumber = Convert.ToInt32(trunit.BuyerOrderNumber); }
                    catch { }
                }
                dt.BuyerType = trunit.BuyerType;
                try { dt.ChangePrice = Convert.ToInt32(trunit.Change); } catch { }
                try { dt.Price = Convert.ToInt32(trunit.Price); } catch { }
                dt.Seller = trunit.Seller;
                if (!string.IsNullOrEmpty(trunit.SellerOrderNumber))
                {
                    try { dt.SellerOrderNumber = Convert.ToInt32(trunit.SellerOrderNumber); }
                    catch { }
                }
                dt.SellerType = trunit.SellerType;
                // The stock id comes from the frame's Code, not from the trade unit.
                dt.StockId = e.TradeData.Code;
                dt.TradeCommand = trunit.TradeCommand;
                try { dt.TradeNumber = Convert.ToInt32(trunit.TradeNumber); } catch { }
                try
                {
                    // Date must be eight digits in yyyyMMdd form and Time six digits in HHmmss
                    // form. Any other shape fails the exact parse, and TradeTime keeps its
                    // default.
                    dt.TradeTime = DateTime.ParseExact(trunit.Date + trunit.Time, 
                        "yyyyMMddHHmmss", null);
                }
                catch { }
                try { dt.Volume = Convert.ToInt32(trunit.Volume); } catch { }

                // AllDataTrade is filled first, so the Get lookup above finds this trade on any
                // later frame with the same number. The other three modules receive the same
                // object.
                AllDataTrade.AddTradeData(dt);
                AllDataPriceVsTotalVolume.AddTradeData(dt);
                AllDataNetBuySell.AddTradeData(dt);
                AllDataOHLCIntraday.AddTradeData(dt);
            }
        }

        private void ClientConnection_OnQuoteFrame(object sender, QuoteEventArgs e)
        {
            // The flag becomes true if any unit in the frame carries one of the six watched field
            // ids. Every unit is still scanned after the first match.
            bool tobesave = false;
            string open = "0", high = "0", low = "0";
            string close = "0", vol = "0", val = "0";

            QuoteFrameData qfd = e.QuoteData;
            // Units with other field ids leave the flag alone. A frame that only changes, for
            // example, a bid field causes no database write.
            for (int i = 0; i < qfd.QuoteData.Count; i++)
            {
                QuoteUnitData qd = qfd.QuoteData[i];
                
                // cek if open or high or low or close or volume changed
                if (qd.FieldId == OpenPriceCode)
                    tobesave = true;
                else if (qd.FieldId == HighPriceCode)
                    tobesave = true;
                else if (qd.FieldId == LowPriceCode)
                    tobesave = true;
                else if (qd.FieldId == LastPriceCode)
                    tobesave = true;
                else if (qd.FieldId == VolumeCode)
                    tobesave = true;
                else if (qd.FieldId == ValueCode)
                    tobesave = true;
            }

            // save to database
            if (tobesave)
            {
                // The values come from FullQuoteData of the quote that IqpDataPoint.QuoteBuffer
                // returns for this code, not from this frame's units. A frame that changes only
                // the volume therefore still saves the open, high, low and close held in that
                // stored quote.
                QuoteFrameData data = IqpDataPoint.QuoteBuffer.GetById(qfd.Code);
                open = data.FullQuoteData[54];
                if (string.IsNullOrEmpty(open)) open = "0";
                // A stock whose open is empty or exactly "0" is not saved at all, whatever else
                // changed. Open is tested first because the other fields are only read when it has
                // a value.
                if (open != "0")
                {
                    high = data.FullQuoteData[57];
                    low = data.FullQuoteData[59];
                    close = data.FullQuoteData[56];
                    vol = data.FullQuoteData[64];
                    val = data.FullQuoteData[65];
                    // Empty fields become "0", so the stored procedure always receives a numeric
                    // string for each value.
                    if (string.IsNullOrEmpty(high)) high = "0";
                    if (string.IsNullOrEmpty(low)) low = "0";
                    if (string.IsNullOrEmpty(close)) close = "0";
                    if (string.IsNullOrEmpty(vol)) vol = "0";
                    if (string.IsNullOrEmpty(val)) val = "0";

                    // The values stay strings here; dbSaveToDatabase passes them to MySQL as
                    // command parameters.
                    dbSaveToDatabase(qfd.Code, open, high, low, close, vol, val);
                }
            }
        }

        #region Database

        private static MySqlConnection dbConnection()
        {
            // One shared connection is opened on first use and is reused for every quote save. It
            // is opened again whenever it is missing or no longer open.
            if (dbconn == null || dbconn.State != System.Data.ConnectionState.Open)
            {
                MySqlConnection conn = new MySqlConnection(Properties.Settings.Default.DatabaseConnection);
                conn.Open();
                dbconn = conn;
            }
            return dbconn;
        }

        /// <summary>
        /// Returns a DataMarket for one stock. It holds the bars of the chosen period table whose
        /// Stamp lies between from and to, both ends inclusive.
        /// </summary>
        public static DataMarket dbLoadFromDatabase(string stockId, DateTime from, DateTime to, string dataType)
        {
            DataMarket ret = new DataMarket();
            ret.StockId = stockId;

            string tablename = "";
            // Type codes map to tables as D daily, W weekly, M monthly, Q quarterly, Y yearly. Any
            // other code leaves the name empty, the query then fails, and the catch below returns
            // the stock with no bars.
            if (dataType == "D")
                tablename = "history";
            else if (dataType == "W")
                tablename = "history_weekly";
            else if (dataType == "M")
                tablename = "history_monthly";
            else if (dataType == "Q")
                tablename = "history_quarterly";
            else if (dataType == "Y")
                tablename = "history_yearly";

            try
            {
                MySqlConnection conn = new MySqlConnection(Properties.Settings.Default.DatabaseConnection);
                conn.Open();

                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = conn;
                // The stock id is bound as a parameter, while both bounds are written into the
                // text in yyyy-MM-dd HH:mm:ss form.
                cmd.CommandText = "select Stamp, StockId, Open, High, Low, Close, Volume, Value"
                    + " from " + tablename
                    + " where StockId = @stockId"
                    + " and Stamp >= '" + from.ToString(DBDateTimeFormat) + "'"
                    + " and Stamp <= '" + to.ToString(DBDateTimeFormat) + "';";
                cmd.Parameters.AddWithValue("@stockId", stockId);
                MySqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    DataMarket.Bar bar = new DataMarket.Bar();
                    // The direct casts expect the columns to be DATETIME and DOUBLE. Any other
                    // column type throws InvalidCastException, which the catch logs, and the bars
                    // added before that point stay in the result.
                    bar.Stamp = (DateTime)reader["Stamp"];
                    bar.Open = (double)reader["Open"];
                    bar.High = (double)reader["High"];
                    bar.Low = (double)reader["Low"];
                    bar.Close = (double)reader["Close"];
                    bar.Volume = (double)reader["Volume"];
                    bar.Value = (double)reader["Value"];

                    ret.Bars.Add(bar);
                }
                reader.Close();
                conn.Close();
            }
            catch (Exception exp)
            {
                // On any failure the error is only printed. The caller still gets ret, so an empty
                // Bars list can mean either no rows or an error.
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("dbLoadFromDatabase EXCEPTION " + exp.Message);
                Console.ResetColor();
            }

            return ret;
        }
        public static void dbSaveToDatabase(string stockId, string open, string high, string low, string close, string volume, string value)
        {
            // Ids shorter than four characters are ignored. For example, "ABC" is not saved, while
            // "ABCD" is.
            if (stockId.Length < 4) return;

            if (debugSaveToDatabase)
            {
                Console.ForegroundColor = ConsoleColor.Yellow;
                Console.Write("Save " + stockId + " to Database ... ");
            }

            try
            {
                MySqlCommand cmd = new MySqlCommand();
                // This uses the shared connection from dbConnection and does not close it, so the
                // next save reuses it.
                cmd.Connection = dbConnection();
                // Every value goes through the update_historytemp procedure as a bound parameter,
                // in the order stock, open, high, low, close, volume, value.
                cmd.CommandText = "call update_historytemp(@stockId, "
                    + "@open, @high, @low, @close, "
                    + "@volume, @value);";
                cmd.Parameters.AddWithValue("@stockId", stockId);
                cmd.Parameters.AddWithValue("@open", open);
                cmd.Parameters.AddWithValue("@high", high);
                cmd.Parameters.AddWithValue("@low", low);
                cmd.Parameters.AddWithValue("@close", close);
                cmd.Parameters.AddWithValue("@volume", volume);
                cmd.Parameters.AddWithValue("@value", value);
                cmd.ExecuteNonQuery();

                if (debugSaveToDatabase)
                {
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("OK");
                }
            }
            catch (Exception exp)
            {
                // A failed save is only printed, and the quote is not retried. If the shared
                // connection dropped, the next call's dbConnection opens a new one because the
                // state is no longer Open.
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("SaveToDatabase FAIL !!! " + exp.Message);
            }
        }
        public static void dbUploadHistory(DateTime lastUpdate)
        {
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Uploading History " + lastUpdate.ToString("HH:mm:ss") + " ...");
            try
            {
                MySqlConnection conn = new MySqlConnection(Properties.Settings.Default.DatabaseConnection);
                conn.Open();

                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = conn;
                // The first argument is midnight of the local current day, and the second is
                // lastUpdate in yyyy-MM-dd HH:mm:ss form.
                cmd.CommandText = "call upload_history('"
                    + DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00" + "', '" + lastUpdate.ToString(DBDateTimeFormat) + "');";
                cmd.ExecuteNonQuery();
                conn.Close();

                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine("     Upload History finished");
            }
            catch (Exception exp)
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("     Upload History FAIL !!! " + exp.Message);
            }
        }
        /// <summary>
        /// Rebuilds all period bars from daily history newer than firstYearProcessed, then saves
        /// them. Any failure ends the whole rebuild with a printed message.
        /// </summary>
        public static void dbBuildHistoryAll(DateTime firstYearProcessed)
        {
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Building History ..");

            MySqlDataReader reader = null;

            try
            {
                MySqlConnection conn = new MySqlConnection(Properties.Settings.Default.DatabaseConnection);
                conn.Open();

                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = conn;
                // The bound is strict, so rows stamped exactly at firstYearProcessed are left out.
                // Ordering by StockId then Stamp makes each stock's days fold in time order, which
                // DataBar.Add relies on to keep the first open and the last close.
                cmd.CommandText = "select Stamp, StockId, Open, High, Low, Close, Volume, Value"
                    + " from history where Stamp>'" 
                    + firstYearProcessed.ToString(DBDateTimeFormat) + "'"
                    + " order by StockId, Stamp;";
                reader = cmd.ExecuteReader();
                Console.ForegroundColor = ConsoleColor.Yellow;
                Console.WriteLine("     Loading History Daily from Database");
                // This nulls every cell of the four grids before loading. The symbol and stamp
                // index lists are not cleared, so keys seen in an earlier run keep their old
                // slots.
                DataBar.Clear(); 
                // Rows are buffered in a queue first, so the reader and connection are closed
                // before any folding starts.
                Queue<DataBar> Bars = new Queue<DataBar>();
                while (reader.Read())
                {
                    DateTime stamp = (DateTime)reader["Stamp"];
                    string stockID = (string)reader["StockId"];
                    DataBar bar = new DataBar(stamp, stockID);
                    bar.OpenPx = (double)reader["Open"];
                    bar.HighPx = (double)reader["High"];
                    bar.LowPx = (double)reader["Low"];
                    bar.ClosePx = (double)reader["Close"];
                    bar.Vol = (double)reader["Volume"];
                    bar.Val = (double)reader["Value"];

                    // rebuild
                    Bars.Enqueue(bar);
                }
                reader.Close();
                conn.Close();
                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine("     Data History Daily loaded = " + Bars.Count.ToString());

                // processed bar
                string proc = "";
                // The count is taken once before the loop, because each Dequeue lowers Bars.Count.
                int n = Bars.Count();
                for (int i = 0; i < n; i++)
                {
                    // process it
                    DataBar bar = Bars.Dequeue();
                    updateHistoryDetail(bar);
                    // Because rows arrive sorted by stock, this prints once for each stock.
                    if (proc != bar.StockId)
                    {
                        Console.WriteLine("     PROCESS " + bar.StockId);
                        proc = bar.StockId;
                    }
                }

                // Saving runs only after every daily bar is folded, so each period cell is written
                // once with its final totals.
                dbSaveHistoryAll();
                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine("     Build History finished");
            }
            catch (Exception exp)
            {
                if (reader != null)
                    reader.Close();
                
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("     Build History FAIL !!! " + exp.Message);
            }
        }
        /// <summary>
        /// Creates the MEMORY table historytemp, keyed on stock plus stamp and on stamp alone. IF
        /// NOT EXISTS leaves an existing table as it is, and any error is silently ignored.
        /// </summary>
        public static void dbCreateTabelMemory_historytemp()
        {
            Console.ForegroundColor = ConsoleColor.Cyan;
            Console.WriteLine("Create historytemp table");
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("CREATE TABLE IF NOT EXISTS `historytemp` (");
                sb.Append("`Stamp` datetime NOT NULL DEFAULT '2000-01-01 00:00:00',");
                sb.Append("`DataType` varchar(16) NOT NULL DEFAULT '',");
                sb.Append("`StockId` varchar(32) NOT NULL DEFAULT '',");
                sb.Append("`Open` double NOT NULL DEFAULT '0',");
                sb.Append("`High` double NOT NULL DEFAULT '0',");
                sb.Append("`Low` double NOT NULL DEFAULT '0',");
                sb.Append("`Close` double NOT NULL DEFAULT '0',");
                sb.Append("`Volume` double NOT NULL DEFAULT '0',");
                sb.Append("`Value` double NOT NULL DEFAULT '0',");
                sb.Append("KEY `historytemp_IDX` (`StockId`,`Stamp`),");
                sb.Append("KEY `historytemp_StampIDX` (`Stamp`)");
                sb.Append(") ENGINE=MEMORY DEFAULT CHARSET=latin1");

                MySqlConnection conn = new MySqlConnection(Properties.Settings.Default.DatabaseConnection);
                conn.Open();
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = sb.ToString();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch { }
        }
        /// <summary>
        /// The period text is appended to the table name; for example, "weekly" gives
        /// history_weekly, a table that dbLoadFromDatabase reads for type W. Errors are silently
        /// ignored.
        /// </summary>
        public static void dbCreateTabelMemory_history_(string periode)
        {
            Console.ForegroundColor = ConsoleColor.Cyan;
            Console.WriteLine("Create history_" + periode + " table");
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("CREATE TABLE IF NOT EXISTS `history_" + periode + "` (");
                sb.Append("`Stamp` datetime NOT NULL,");
                sb.Append("`DataType` varchar(1) NOT NULL,");
                sb.Append("`StockId` varchar(45) NOT NULL,");
                sb.Append("`Open` double NOT NULL,");
                sb.Append("`High` double NOT NULL,");
                sb.Append("`Low` double NOT NULL,");
                sb.Append("`Close` double NOT NULL,");
                sb.Append("`Volume` double NOT NULL,");
                sb.Append("`Value` double NOT NULL,");
                sb.Append("KEY `IdxHistory` (`Stamp`,`StockId`)");
                sb.Append(") ENGINE=MEMORY DEFAULT CHARSET=latin1;");

                MySqlConnection conn = new MySqlConnection(Properties.Settings.Default.DatabaseConnection);
                conn.Open();
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = sb.ToString();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch { }
        }
        public static void dbSaveHistoryAll()
        {
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Saving History ..");

            MySqlDataReader reader = null;

            try
            {
                MySqlConnection conn = new MySqlConnection(Properties.Settings.Default.DatabaseConnection);
                conn.Open();

                // The loop bounds are the counts of the two index lists. Each new entry takes
                // Index equal to the count before it was added, so these bounds cover every slot
                // handed out.
                for (int i = 0; i < DataBar.AllIndexSymbol.Count; i++)
                {
                    for (int j = 0; j < DataBar.AllIndexStamp.Count; j++)
                    {
                        // All four grids share one stamp index, so each grid is sparse. For
                        // example, a weekly cell exists only at week-start stamps, and null cells
                        // are skipped.
                        if (DataBar.AllWeeklyData[i, j] != null)
                            saveHistoryDetail(DataBar.AllWeeklyData[i, j], "update_history_weekly", conn);
                        if (DataBar.AllMonthlyData[i, j] != null)
                            saveHistoryDetail(DataBar.AllMonthlyData[i, j], "update_history_monthly", conn);
                        if (DataBar.AllQuarterlyData[i, j] != null)
                            saveHistoryDetail(DataBar.AllQuarterlyData[i, j], "update_history_quarterly", conn);
                        if (DataBar.AllYearlyData[i, j] != null)
                            saveHistoryDetail(DataBar.AllYearlyData[i, j], "update_history_yearly", conn);
                    }
                    Console.ForegroundColor = ConsoleColor.Gray;
                    Console.WriteLine("     Saved History of Stock " + DataBar.AllIndexSymbol[i].Key);
                }

                conn.Close();

                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine("     Save History finished");
            }
            catch (Exception exp)
            {
                if (reader != null)
                    reader.Close();

                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("     Save History FAIL !!! " + exp.Message);
            }
        }

        /// <summary>
        /// One bar of open, high, low, close, volume and value for a stock at a period start. The
        /// static grids store aggregated bars with row equal to the symbol slot and column equal to
        /// the stamp slot, for up to 1000 symbols and 10000 distinct stamps. A key beyond those
        /// limits throws IndexOutOfRangeException from GetDataBar.
        /// </summary>
        class DataBar
        {
            public const int MAXBUFFERSTOCK = 1000;
            public const int MAXBUFFER = 10000;
            public static MarketInfoManager.DataBar[,] AllWeeklyData = new MarketInfoManager.DataBar[MAXBUFFERSTOCK, MAXBUFFER];
            public static MarketInfoManager.DataBar[,] AllMonthlyData = new MarketInfoManager.DataBar[MAXBUFFERSTOCK, MAXBUFFER];
            public static MarketInfoManager.DataBar[,] AllQuarterlyData = new MarketInfoManager.DataBar[MAXBUFFERSTOCK, MAXBUFFER];
            public static MarketInfoManager.DataBar[,] AllYearlyData = new MarketInfoManager.DataBar[MAXBUFFERSTOCK, MAXBUFFER];
            public static List<StringItemList> AllIndexSymbol = new List<StringItemList>();
            public static List<StringItemList> AllIndexStamp = new List<StringItemList>();
            /// <summary>
            /// These are reused search keys. Their Key is overwritten on each lookup so that
            /// BinarySearch needs no new object.
            /// </summary>
            private static StringItemList toSearchSymbol = new StringItemList();
            private static StringItemList toSearchStamp = new StringItemList();

            #region Structure
            /// <summary>
            /// Pairs a text key with the grid slot it was given. Ordering uses Key alone, which
            /// keeps the list sorted for BinarySearch while Index stays fixed.
            /// </summary>
            public class StringItemList : IComparable<StringItemList>
            {
                public StringItemList() { }
                public StringItemList(string key) { Key = key; }
                public string Key;
                public int Index;
                #region IComparable Members
                /// <summary>
                /// Uses string.CompareTo. Stamp keys in yyyy-MM-dd HH:mm:ss form therefore sort
                /// chronologically as text.
                /// </summary>
                public int CompareTo(StringItemList other)
                {
                    return this.Key.CompareTo(other.Key);
                }
                #endregion
            }
            #endregion
            public DateTime Stamp;
            public string StockId;
            public double OpenPx;
            public double HighPx;
            public double LowPx;
            public double ClosePx;
            public double Vol;
            public double Val;
            public DataBar(DateTime stamp, string stock) { Stamp = stamp; StockId = stock; }
            /// <summary>
            /// Folds one period's values into this bar. Volume and value are summed, open is kept
            /// from the first non-zero open, high is the maximum, low is the minimum, and close is
            /// whatever was added last. For example, adding 100/110/95/105 then 104/112/98/108
            /// gives 100/112/95/108.
            /// </summary>
            public void Add(double openPx, double highPx, double lowPx, double closePx, double vol, double val)
            {
                Vol += vol;
                Val += val;
                if (this.OpenPx == 0) this.OpenPx = openPx;
                if (this.HighPx < highPx)
                    this.HighPx = highPx;

                // A LowPx of 0 counts as unset, so the first bar always sets it. A later bar with
                // a real low of 0 cannot lower it further.
                if (this.LowPx > lowPx || this.LowPx == 0)
                    this.LowPx = lowPx;
                this.ClosePx = closePx;
            }
            /// <summary>
            /// Applies the same folding rules as the overload above, taking the values from another
            /// bar. updateHistoryDetail passes each daily bar in.
            /// </summary>
            public void Add(DataBar bar)
            {
                Vol += bar.Vol;
                Val += bar.Val;
                if (this.OpenPx == 0) this.OpenPx = bar.OpenPx;
                if (this.HighPx < bar.HighPx)
                    this.HighPx = bar.HighPx;

                if (this.LowPx > bar.LowPx || this.LowPx == 0)
                    this.LowPx = bar.LowPx;
                this.ClosePx = bar.ClosePx;
            }
            /// <summary>
            /// Visits all 1000 times 10000 cells of each of the four grids. AllIndexSymbol and
            /// AllIndexStamp are left as they are.
            /// </summary>
            public static void Clear()
            {
                for (int i = 0; i < MAXBUFFERSTOCK; i++)
                    for (int j = 0; j < MAXBUFFER; j++)
                    {
                        MarketInfoManager.DataBar.AllWeeklyData[i, j] = null;
                        MarketInfoManager.DataBar.AllMonthlyData[i, j] = null;
                        MarketInfoManager.DataBar.AllQuarterlyData[i, j] = null;
                        MarketInfoManager.DataBar.AllYearlyData[i, j] = null;
                    }
            }
            /// <summary>
            /// Returns the bar in the given grid for this symbol and period start, creating it on
            /// first use. The stamp is keyed as text in DBDateTimeFormat.
            /// </summary>
            public static DataBar GetDataBar(string symbol, DateTime stamp, DataBar[,] source)
            {
                int i = getSymbolItemIndex(symbol);
                int j = getStampItemIndex(stamp.ToString(MarketInfoManager.DBDateTimeFormat));
                if (source[i, j] == null)
                    source[i, j] = new DataBar(stamp, symbol);
                return source[i, j];
            }
            /// <summary>
            /// A miss adds an entry whose slot is the list count before the add, then re-sorts by
            /// key. Slots therefore follow first appearance while list positions follow key order.
            /// For example, "BBBB" then "AAAA" give slots 0 and 1, held in the list as [AAAA:1,
            /// BBBB:0].
            /// </summary>
            private static int getSymbolItemIndex(string key)
            {
                toSearchSymbol.Key = key;
                int idx = AllIndexSymbol.BinarySearch(toSearchSymbol);
                if (idx < 0)
                {
                    // not available, create new
                    StringItemList sil = new StringItemList(key);
                    sil.Index = AllIndexSymbol.Count;
                    AllIndexSymbol.Add(sil);
                    AllIndexSymbol.Sort();
                    return sil.Index;
                }
                return AllIndexSymbol[idx].Index;
            }
            /// <summary>
            /// Works the same way as getSymbolItemIndex for stamp text. Every period grid shares
            /// these stamp slots.
            /// </summary>
            private static int getStampItemIndex(string key)
            {
                toSearchStamp.Key = key;
                int idx = AllIndexStamp.BinarySearch(toSearchStamp);
                if (idx < 0)
                {
                    // not available, create new
                    StringItemList sil = new StringItemList(key);
                    sil.Index = AllIndexStamp.Count;
                    AllIndexStamp.Add(sil);
                    AllIndexStamp.Sort();
                    return sil.Index;
                }
                return AllIndexStamp[idx].Index;
            }
        }
        /// <summary>
        /// Adds one daily bar to the week, month, quarter and year bars that contain its date, in
        /// that order. If a later step throws, the earlier periods have already taken the bar.
        /// </summary>
        private static void updateHistoryDetail(DataBar bar)
        {
            try
            {
                // daily
                DateTime tempDaily = new DateTime(bar.Stamp.Year, bar.Stamp.Month, bar.Stamp.Day, 0, 0, 0);

                // weekly
                DateTime tempWeekly = tempDaily;
                // Monday to Saturday step back to Monday; for example, Wednesday (3) moves back 2
                // days and Saturday (6) moves back 5. Sunday (0) is left on its own date.
                if ((int)tempWeekly.DayOfWeek > 0)
                    tempWeekly = tempWeekly.AddDays(1 - (int)tempWeekly.DayOfWeek);
                DataBar dataWeekly = DataBar.GetDataBar(bar.StockId, tempWeekly, DataBar.AllWeeklyData);
                dataWeekly.Add(bar);

                // monthly
                DateTime tempMonthly = new DateTime(tempDaily.Year, tempDaily.Month, 1, 0, 0, 0);
                // The month bar is keyed at the first day of the month at midnight.
                DataBar dataMonthly = DataBar.GetDataBar(bar.StockId, tempMonthly, DataBar.AllMonthlyData);
                dataMonthly.Add(bar);

                // quarterly
                DateTime tempQuarterly = new DateTime(tempDaily.Year, ((tempDaily.Month - 1) / 3) * 3 + 1, 1, 0, 0, 0);
                // (Month - 1) / 3 * 3 + 1 gives the quarter's first month. For example, August (8)
                // gives 7 / 3 = 2, then 2 * 3 + 1 = 7, which is July, and December gives 10.
                DataBar dataQuarterly = DataBar.GetDataBar(bar.StockId, tempQuarterly, DataBar.AllQuarterlyData);
                dataQuarterly.Add(bar);

                // yearly
                DateTime tempYearly = new DateTime(tempDaily.Year, 1, 1, 0, 0, 0);
                // The year bar is keyed at the first of January.
                DataBar dataYearly = DataBar.GetDataBar(bar.StockId, tempYearly, DataBar.AllYearlyData);
                dataYearly.Add(bar);
            }
            catch (Exception exp)
            {
                // An error, such as a full grid, is printed, and the rebuild carries on with the
                // next daily bar.
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("     EXP " + exp.Message);
            }
        }
        /// <summary>
        /// Writes one aggregated bar through the named procedure on the caller's open connection.
        /// The stock id is bound as a parameter, and the other values are written into the text.
        /// Exceptions are not caught here, so the first failure ends the loop in dbSaveHistoryAll.
        /// </summary>
        private static void saveHistoryDetail(DataBar bar, string spName, MySqlConnection conn)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("call " + spName + "(");
            sb.Append("@stockId,");
            // The stamp goes in as yyyy-MM-dd HH:mm:ss. The numbers use the invariant culture,
            // so the decimal separator is always a dot.
            sb.Append("'" + bar.Stamp.ToString(DBDateTimeFormat) + "',");
            sb.Append("'" + bar.OpenPx.ToString(System.Globalization.CultureInfo.InvariantCulture) + "',");
            sb.Append("'" + bar.HighPx.ToString(System.Globalization.CultureInfo.InvariantCulture) + "',");
            sb.Append("'" + bar.LowPx.ToString(System.Globalization.CultureInfo.InvariantCulture) + "',");
            sb.Append("'" + bar.ClosePx.ToString(System.Globalization.CultureInfo.InvariantCulture) + "',");
            sb.Append("'" + bar.Vol.ToString(System.Globalization.CultureInfo.InvariantCulture) + "',");
            sb.Append("'" + bar.Val.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'");
            sb.Append(");");

            MySqlCommand cmd = new MySqlCommand();
            cmd.Connection = conn;
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@stockId", bar.StockId);
            cmd.ExecuteNonQuery();
        }
        #endregion
    }
}
