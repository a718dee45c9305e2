using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using TALRANIA.Net.Communication;
using TALRANIA.Net.Data;
using TALRANIA.Net.FormParent;
using TALRANIA.Net.Properties;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.MIFrame;
using TALRANIA.SecureMultiSocket;

namespace TALRANIA.Net
{
    /// <summary>
    /// Start of the terminal and what its windows share: the data set, the one connection to the
    /// server with a handler on each channel, and the lists and states the windows read.
    /// </summary>
    public static class Program
    {
        public static S21DSet DSetTALRANIA;
        public static SecureClientSocket AllComm;
        public static IqpInterestManager IqpInfoComm;
        public static RTCommunication RTradeComm;
        public static GraphManager GraphComm;
        public static ARMSHandler ArmsHandler;
        public static FormMain AppFrmMain;
        public static Form LastActiveForm;

        /// <summary>True once the connection to the server has been made.</summary>
        public static bool Connected;
        public static EnumPINState PINState = EnumPINState.None;
        /// <summary>The order the amend windows (011, 012) open on.</summary>
        public static string OrderId = "";
        /// <summary>"Lot" puts the amend windows' focus on the lot instead of the price.</summary>
        public static string AmendLotPrice = "Price";
        /// <summary>How many windows show live trades; the first one switches them on.</summary>
        public static int InterestingLiveTrade;

        public static string LayoutsPath = Path.Combine(Application.StartupPath, "layouts") + Path.DirectorySeparatorChar;
        public static string TempsPath = Path.Combine(Application.StartupPath, "temps") + Path.DirectorySeparatorChar;
        public static string defaultWebServerIntraday = Settings.Default.WebServerIntraday;

        public static FontSettingEventArgs CurrentFontSetting = new FontSettingEventArgs(new Font("Microsoft Sans Serif", 8.25f), Color.Black);
        public static event EventHandler<FontSettingEventArgs> OnFonChanged;

        /// <summary>Stocks (codes and names at the same index) and boards, from the data set.</summary>
        public static List<string> ListStockID = new List<string>();
        public static List<string> ListStockName = new List<string>();
        public static List<string> ListBoardID = new List<string>();

        /// <summary>Index codes of the feed shown by the index windows (803, 804, 807).</summary>
        public static string[] ListSector = { "COMPOSITE", "AGRI", "MINING", "BASIC-IND", "MISC-IND", "CONSUMER", "PROPERTY", "INFRASTRUC", "FINANCE", "TRADE", "MANUFACTUR" };
        public static string[] ListRegional = { "DJIA", "NIKKEI", "HANGSENG", "STI", "KLCI" };
        public static string[] ListRegionalName = { "Dow Jones Industrial", "Nikkei 225", "Hang Seng", "Straits Times", "Kuala Lumpur Composite" };
        public static string[] ListForex = { "USD-IDR", "EUR-IDR", "JPY-IDR", "SGD-IDR" };
        public static string[] ListForexName = { "US Dollar", "Euro", "Japanese Yen", "Singapore Dollar" };

        /// <summary>The smart-order bots the server last listed (Form299).</summary>
        public static List<Bots> Bot
        {
            get { return ArmsHandler.GetAllBots(); }
        }

        private static readonly MIFraming miFraming = new MIFraming();

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Directory.CreateDirectory(LayoutsPath);
            Directory.CreateDirectory(TempsPath);
            // Every setting is set to its own value, so that saving one of them (Form901, 902,
            // 906) writes the others back as they are: Mono writes a setting left at its default
            // as empty.
            foreach (System.Configuration.SettingsProperty property in Settings.Default.Properties)
            {
                Settings.Default[property.Name] = Settings.Default[property.Name];
            }
            Setup();

            AppFrmMain = new FormMain();
            LastActiveForm = AppFrmMain;
            Timer tmrProcess = new Timer();
            tmrProcess.Interval = 100;
            tmrProcess.Tick += delegate { ProcessData(); };
            tmrProcess.Start();
            Application.Run(AppFrmMain);
        }

        /// <summary>
        /// Creates the data set and the connection, and joins each channel to its framing and the
        /// data set: Iqp through IqpInfoComm, RT through RTradeComm, MI through an MI framing,
        /// Admin to ClientPasswordManager, Graph to GraphManager, Arm to the bot list.
        /// </summary>
        public static void Setup()
        {
            DSetTALRANIA = new S21DSet();
            DSetTALRANIA.InitHelper();
            AllComm = new SecureClientSocket();
            AllComm.OnConnected += delegate { Connected = true; };
            DSetTALRANIA.ClientSocket = AllComm;

            IqpInfoComm = new IqpInterestManager();
            IqpInfoComm.Initialize(AllComm);
            IqpInfoComm.DataQueue = DSetTALRANIA;

            RTradeComm = new RTCommunication();
            RTradeComm.Initialize(AllComm);
            RTradeComm.DataQueue = DSetTALRANIA;

            miFraming.OnNewFrame += delegate (object sender, NewFrameEventArgs e) { DSetTALRANIA.PushCommand((MIData)e.Data); };
            AllComm.OnReceiveDataMI += delegate (object sender, ReceiveEventArgs e)
            {
                foreach (char c in e.Text) miFraming.ProcessStream(c);
            };

            ClientPasswordManager.Instance.Initialize(AllComm);

            GraphComm = new GraphManager();
            GraphComm.Initialize(AllComm);
            GraphComm.DataQueue = DSetTALRANIA;

            ArmsHandler = new ARMSHandler();
            DSetTALRANIA.OnARMSBotsData += delegate (object sender, Bots e) { ArmsHandler.AddBots(e); };
            AllComm.OnReceiveDataArm += AllComm_OnReceiveDataArm;
        }

        /// <summary>
        /// Connects to the server named in the settings; false when it cannot be reached.
        /// </summary>
        public static bool Connect()
        {
            try
            {
                AllComm.Connect(Settings.Default.ServerHost, Settings.Default.ServerPort);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// Applies what the channels have queued to the data set; run on the UI thread.
        /// </summary>
        public static void ProcessData()
        {
            DSetTALRANIA.ProcessQueueQuote();
            DSetTALRANIA.ProcessQueueTrade();
            DSetTALRANIA.ProcessQueueOrder();
            DSetTALRANIA.ProcessQueueTop20();
            DSetTALRANIA.ProcessQueueBestQuoteOrderBook();
            DSetTALRANIA.ProcessCommandRT();
            DSetTALRANIA.ProcessCommandMI();
            DSetTALRANIA.ProcessCommandARMSBots();
            DSetTALRANIA.ProcessDataGraph();
        }

        /// <summary>
        /// Bot records ("\x03"-separated, fields "\x02"-separated) go to the data set, which turns
        /// them into bots for the bot list. They are applied on the UI thread before Form299, which
        /// listens on the same channel, sees the list's end.
        /// </summary>
        private static void AllComm_OnReceiveDataArm(object sender, ReceiveEventArgs e)
        {
            DSetTALRANIA.PushQueueARMSBot(e.Text.Split('\u0003'));
            if (AppFrmMain != null && AppFrmMain.IsHandleCreated)
            {
                AppFrmMain.BeginInvoke(new MethodInvoker(DSetTALRANIA.ProcessCommandARMSBots));
            }
        }

        #region Shared helpers
        public static double LotInShare(string stockId)
        {
            return DSetTALRANIA.getLotSize(stockId);
        }

        /// <summary>
        /// The clipboard entry of the stock chosen last: the order book's when the last active
        /// window was the order book (Form600), else the stock view's.
        /// </summary>
        public static string ChosenClipboard(EnumClipboardName orderBook, EnumClipboardName stockView)
        {
            return DSetTALRANIA.CommonClipBoard.Get(LastActiveForm is FormChild.Form600 ? orderBook : stockView);
        }

        /// <summary>
        /// Adds a quote row for a code the feed does not list as a stock (regional indices,
        /// currencies), so the quote grids can name it before its first quote.
        /// </summary>
        public static void insertQuote(string code, string name, string status)
        {
            if (DSetTALRANIA.Quote.FindByCode(code) != null) return;
            S21DSet.QuoteRow row = DSetTALRANIA.Quote.NewQuoteRow();
            row.Code = code;
            row.Name = name;
            row.Status = status;
            row.ArrivalSequence = 0;
            DSetTALRANIA.Quote.AddQuoteRow(row);
        }

        /// <summary>
        /// The number in a menu item's or control's Tag, 0 when there is none.
        /// </summary>
        public static int GetTag(object sender)
        {
            object tag = null;
            if (sender is ToolStripItem) tag = ((ToolStripItem)sender).Tag;
            else if (sender is Control) tag = ((Control)sender).Tag;
            int id;
            return tag != null && int.TryParse(tag.ToString(), out id) ? id : 0;
        }

        /// <summary>
        /// Sets the grid font and tells the windows; the last active one applies it.
        /// </summary>
        public static void SetFont(Font font, Color color)
        {
            CurrentFontSetting = new FontSettingEventArgs(font, color);
            if (OnFonChanged != null) OnFonChanged(null, CurrentFontSetting);
        }

        /// <summary>
        /// Refills the stock and board lists when the data set holds a different number of them.
        /// </summary>
        public static void RefreshLists()
        {
            if (ListStockID.Count != DSetTALRANIA.Stock.Rows.Count)
            {
                ListStockID.Clear();
                ListStockName.Clear();
                foreach (S21DSet.StockRow row in DSetTALRANIA.Stock)
                {
                    ListStockID.Add(row.StockID);
                    ListStockName.Add(row.StockName);
                }
            }
            if (ListBoardID.Count != DSetTALRANIA.Board.Rows.Count)
            {
                ListBoardID.Clear();
                foreach (S21DSet.BoardRow row in DSetTALRANIA.Board)
                {
                    ListBoardID.Add(row.BoardID);
                }
            }
        }
        #endregion
    }
}
