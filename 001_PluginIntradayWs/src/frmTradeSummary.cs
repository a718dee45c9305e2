/*
 * Renders an intraday buy/sell summary as HTML for one stock, one broker, or one stock-and-broker
 * pair, with sortable column headers and a totals footer. On load the form reads its settings from
 * the URI, writes its CSS into FormsStyle and builds the color query string. It then calls
 * CreateTradeSummaryInstance, which fetches rows from the session's IntradayWsProcess, sorts them
 * and returns the table markup that fills asuTextMemoSummary. Each sort link points back at this
 * form with the filter, sort key, direction and colors, so a click reloads the page.
 * CreateTradeSummaryNow is a second renderer driven by the StockCode/BrokerCode properties and the
 * mode bits they set, writing into both memos itself; Metric, DoubleNan and NetAverage are the
 * shared number helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using GALRIVIO.PlainWebCommonTools;


using DataFeedBei;

namespace PluginIntradayWs
{
    /// <summary>
    /// asuForm page whose per-request state lives in these fields: the memos hold output HTML,
    /// CProp holds the colors, and proc is the data source looked up from the session during load.
    /// </summary>
    public class frmTradeSummary : asuForm
    {
		
		/// <summary>
		/// Receives the title div written by CreateTradeSummaryNow.
		/// </summary>
		public asuTextMemo asuTextMemoHeader = new asuTextMemo();
		/// <summary>
		/// Receives the summary table HTML, either from CreateTradeSummaryInstance during load or
		/// from CreateTradeSummaryNow.
		/// </summary>
		public asuTextMemo asuTextMemoSummary = new asuTextMemo();
        /// <summary>
        /// Display settings such as colors; filled from the URI on load and then read by the CSS
        /// rules, paramColor and the row styling.
        /// </summary>
        public CommonFormProperties CProp = new CommonFormProperties();
		
		/// <summary>
		/// Source of the trade rows, taken from the session during load; both renderers call its
		/// TotalBuySellStockList or TotalBuySellBrokerList.
		/// </summary>
		IntradayWsProcess proc;
		
		asuEventInvoker Env = new asuEventInvoker();		
		/// <summary>
		/// Formats Cyan's ARGB value as eight hex digits, "ff00ffff", and drops the first two (the
		/// alpha byte), so the result is "#00ffff".
		/// </summary>
		public string HoverColor = "#" + System.Drawing.Color.Cyan.ToArgb().ToString("x8").Substring(2);
        /// <summary>
        /// Color query string appended to every sort link so the colors survive a reload; it stays
        /// empty until the load handler builds it.
        /// </summary>
        private string paramColor = "";
        /// <summary>
        /// Stock/broker query part built by evalParamStockBroker and used in the sort links of
        /// CreateTradeSummaryNow.
        /// </summary>
        private string paramStockBroker = "";

		private string stock = "";
		/// <summary>
		/// Setting StockCode, even to an empty string, ORs bit 1 into mode; nothing in this class
		/// clears a bit, so once set the stock filter stays on for the life of the form.
		/// </summary>
		public string StockCode
		{
			get
			{
				return this.stock;
			}
			set
			{
				this.stock = value;
				this.mode |= 1;
			}
		}

		/// <summary>
		/// Setting BrokerCode ORs bit 2 into mode; together with a stock code this makes mode 3.
		/// </summary>
		private string broker = "";
		public string BrokerCode
		{
			get
			{
				return this.broker;
			}
			set
			{
				this.broker = value;
				this.mode |= 2 ; 
			}
		}

		private string buytype = "";
		/// <summary>
		/// BuyType and SellType leave mode alone; CreateTradeSummaryNow passes them to the process
		/// as row filters.
		/// </summary>
		public string BuyType
		{
			get
			{
				return this.buytype;
			}
			set
			{
				this.buytype = value;
			}
		}
		private string selltype = "";
		public string SellType
		{
			get
			{
				return this.selltype;
			}
			set
			{
				this.selltype = value;
			}
		}
		/// <summary>
		/// Bit set built by the StockCode (1) and BrokerCode (2) setters: 0 means neither was set,
		/// 1 stock only, 2 broker only, 3 both. evalParamStockBroker and CreateTradeSummaryNow
		/// switch on it.
		/// </summary>
		private int mode;
		/// <summary>
		/// Turns mode into the stock/broker part of a query string, stored in paramStockBroker,
		/// escaping each code through QueryValue; with mode 0 no case matches and the field keeps
		/// its previous value.
		/// </summary>
		private void evalParamStockBroker()
		{
			switch (this.mode)
			{
				case 1:
					paramStockBroker = "stock=" + QueryValue(this.StockCode);
					break;
				case 2:
					paramStockBroker = "broker=" + QueryValue(this.BrokerCode);
					break;
				case 3:
					// Example: stock "ABCD" and broker "XY" give "stock=ABCD&broker=XY".
					paramStockBroker = "stock=" + QueryValue(this.StockCode) + "&broker=" + QueryValue(this.BrokerCode);
					break;
			}
		}

		/// <summary>
		/// Percent-escapes a value for use in a query string; null becomes an empty string instead
		/// of reaching Uri.EscapeDataString, so a missing code yields "stock=" rather than an
		/// exception.
		/// </summary>
		private static string QueryValue(string value)
		{
			if (value == null)
			{
				return "";
			}
			// Example: "A&B C" escapes to "A%26B%20C", so an '&' inside a code cannot split the
			// query into extra parameters.
			return Uri.EscapeDataString(value);
		}


        /// <summary>
        /// Only hooks the load event; the setup reads UriParameter and MySession, so it runs in
        /// frmTradeSummary_Onload.
        /// </summary>
        public frmTradeSummary()
        {
            OnLoad += new EventHandler<EventArgs>(frmTradeSummary_Onload);
        }

        /// <summary>
        /// Load handler: reads settings and filters from the URI, emits the CSS, builds paramColor
        /// and renders the summary, in that order.
        /// </summary>
        private void frmTradeSummary_Onload(object sender, EventArgs e)
        {
            // Subscribes to later page events only once the form has loaded.
            OnNewEvent += new EventHandler<AsuEventEArgs>(frmTradeSummary_OnNewEvent);
            // Copies settings from the URI into CProp; this has to come before the CSS and
            // paramColor below, which read CProp.
            CommonFormProperties.FillFromUriParam(this.UriParameter, this.CProp);

            // The session must hold an IntradayWsProcess under "PROC"; an object of another type
            // makes this cast throw InvalidCastException.
            proc = (IntradayWsProcess)this.MySession.Objects["PROC"];

            // These locals shadow the StockCode, BrokerCode, SellType and BuyType properties, so
            // reading the URI here changes neither those properties nor the mode bits; the values
            // go straight to CreateTradeSummaryInstance. A missing parameter becomes "".
            string StockCode = this.UriParameter["stock"] == null ? "" : this.UriParameter["stock"].ToString();
            string BrokerCode = this.UriParameter["broker"] == null ? "" : this.UriParameter["broker"].ToString();
            string SellType = this.UriParameter["selltype"] == null ? "" : this.UriParameter["selltype"].ToString();
            string BuyType = this.UriParameter["buytype"] == null ? "" : this.UriParameter["buytype"].ToString();
            string sortby = this.UriParameter["sortby"] == null ? "" : this.UriParameter["sortby"].ToString();
            string sDirection = this.UriParameter["asc"] == null ? "" : this.UriParameter["asc"].ToString();

            // Only an explicit asc=0 selects descending; a missing parameter or any other value
            // keeps ascending.
            bool asc = true;
			if (sDirection == "0"){
				asc = false;
			}
            // Each style rule is built by concatenating CProp colors straight into the CSS text,
            // so a color is inserted exactly as CProp holds it.
            FormsStyle.Append("body { background-color: " + CProp.BackgroundColor + ";margin:0;padding:0; width:100%; min-width:850px; font-family:Arial; font-size:12px; }");
            FormsStyle.Append(".frm { background-color: " + CProp.BackgroundColor + "; width:100%;min-width:850px; font-family:Trebuchet MS;font-size:12px;}");
            FormsStyle.Append(".tdH {width:25%;} ");
            FormsStyle.Append("table { font-size:12px; font-family:Arial;color:" + CProp.PriceUpColor + "; background-color:" + CProp.BackgroundColor + "; font-weight:bold; width:100%;border:1px solid #BBBBBB;}");
            FormsStyle.Append("a:link{text-decoration:none;}");
            FormsStyle.Append("a:visited{text-decoration:none;}");
            FormsStyle.Append("a img{border:0;}");
            FormsStyle.Append("tr:hover {background-color: " + CProp.ForegroundColor + ";}");
            FormsStyle.Append(".Header { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 11px; font-weight: bold; border-left: 1px outset #BBBBBB;border-right: 1px outset #BBBBBB; border-bottom: 1px outset #BBBBBB;border-top: 1px outset #BBBBBB;}");
            FormsStyle.Append(".title { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold;}");
            FormsStyle.Append(".H { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".HStock {width:5%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB;  }");
            // Buy-side cells (BF, BV, BA, BAvg) take PriceUpColor and sell-side cells (SF, SV, SA,
            // SAvg) take PriceDnColor; these class names match the per-column classes used in
            // CreateTradeSummaryInstance.
            FormsStyle.Append(".BF { width:4%; color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".BV { width:9%; color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".BA { width:9%; color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;  }");
            FormsStyle.Append(".BAvg {width:5%; color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".SF { width:4%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".SV { width:9%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".SA { width:9%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right; font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".SAvg { width:5%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right; font-weight: bold;border:1px dotted #BBBBBB;}");
            // The Min/Plus pairs color a net cell by sign; the renderers pick Plus for values
            // above zero and Min otherwise, zero included.
            FormsStyle.Append(".NetLotMin {width:9%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right; font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".NetLotPlus {width:9%;color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".NetValueMin {width:9%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".NetValuePlus {width:9%;color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".NetAvgMin {width:5%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right; font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".NetAvgPlus {width:5%;color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");            
            FormsStyle.Append(".Total { width:5%;color: " + CProp.ForegroundColor + "; font-size: 11; text-align: center;font-weight: bold; border:1px dotted #BBBBBB;}");
            // The Total* classes style the footer cells written at the end of
            // CreateTradeSummaryInstance.
            FormsStyle.Append(".TotalBuyFreq { background-color: " + CProp.BackgroundColor + ";text-align:right; width:4%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalBuyVol { background-color: " + CProp.BackgroundColor + ";text-align:right; width:9%; color: " + CProp.ForegroundColor + ";font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalBuyVal { background-color: " + CProp.BackgroundColor + ";text-align:right; width:9%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalBuyAvg { background-color: " + CProp.BackgroundColor + ";text-align:right; width:5%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalSellFreq { background-color: " + CProp.BackgroundColor + ";text-align:right; width:4%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalSellVol { background-color: " + CProp.BackgroundColor + ";text-align:right; width:9%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalSellVal { background-color: " + CProp.BackgroundColor + ";text-align:right; width:9%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalSellAvg { background-color: " + CProp.BackgroundColor + ";text-align:right; width:5%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalNetVol { background-color: " + CProp.BackgroundColor + ";text-align:right; width:9%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalNetVal { background-color: " + CProp.BackgroundColor + ";text-align:right; width:9%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalNetAvg { background-color: " + CProp.BackgroundColor + ";text-align:right; width:5%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".BrokerD { color: #008800; font-size: 11; font-weight: bold; }");
            FormsStyle.Append(".Stock { color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; }");
            FormsStyle.Append(".BrokerF {color: #FBF304; font-size: 11; font-weight: bold; width:10%}");
            // Scroller starts 35px down so the first data rows are not hidden under the fixed Head
            // block, while its own content scrolls vertically.
            FormsStyle.Append(".Scroller { width: 100%;min-width:850px; overflow-y: auto; overflow-x: hidden;margin-top:35px;}");
            FormsStyle.Append(".Hover-Table tbody tr:hover td, .Hover-Table tbody tr:hover th {background-color: #A1DCF2;}");
            // Head and Footer use position:fixed, so the column headers and the totals stay in
            // view while the Scroller content moves.
            FormsStyle.Append(".Head { width: 100%; position:fixed; top:0;bottom:0;left:0;right:0;}");
            FormsStyle.Append(".Footer { width: 100%;min-width:850px; position:fixed;bottom:0;left:0;right:0;}");
            // Cell1 and Cell2 are the alternating row backgrounds picked by row index parity.
            FormsStyle.Append(".Cell1 { background-color: " + CProp.Cell1Color + ";font-size: 12px; font-weight: bold;}");
            FormsStyle.Append(".Cell2 { background-color: " + CProp.Cell2Color + ";font-size: 12px; font-weight: bold;}");            
            // Sector classes, used in broker mode to color a stock code by the numeric range of
            // its sector.
            FormsStyle.Append(".AGRI {width:5%; color: " + CProp.AgriColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".MINING { width:5%;color: "+ CProp.MiningColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BASICIND { width:5%;color: " + CProp.BasicIndColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".MISCIND { width:5%;color: " + CProp.MiscIndColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".CONSUMER {width:5%; color: " + CProp.ConsumerIndColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".PROPERTY { width:5%;color: " + CProp.PropertyColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".INFRASTRUC { width:5%;color: " + CProp.InfrastrucColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".FINANCE { width:5%;color: " + CProp.FinanceColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".TRADE { width:5%;color: " + CProp.TradeColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            // Broker classes, used in stock mode when a broker code is found in the BrokerGreen,
            // BrokerYellow or BrokerPink lists.
            FormsStyle.Append(".BROKERG { width:5%;color: " + CProp.BrokerGreenColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BROKERY { width:5%;color: " + CProp.BrokerYellowColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BROKERP { width:5%;color: " + CProp.BrokerPinkColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");

            // Builds the color part of every sort link; Substring(1) drops each color's first
            // character, so "#1A2B3C" travels as "CLBG=1A2B3C". Each color needs at least one
            // character, because Substring(1) on an empty string throws
            // ArgumentOutOfRangeException.
            paramColor = "CLBG=" + QueryValue(CProp.BackgroundColor.Substring(1))
                + "&CLFG=" + QueryValue(CProp.ForegroundColor.Substring(1))
                + "&CLP=" + QueryValue(CProp.PriceColor.Substring(1))
                + "&CLPDN=" + QueryValue(CProp.PriceDnColor.Substring(1))
                + "&CLPUP=" + QueryValue(CProp.PriceUpColor.Substring(1))
                + "&CLC1=" + QueryValue(CProp.Cell1Color.Substring(1))
                + "&CLC2=" + QueryValue(CProp.Cell2Color.Substring(1))
                + "&CLBF=" + QueryValue(CProp.BrokerColorF.Substring(1))
                + "&CLBD=" + QueryValue(CProp.BrokerColorD.Substring(1));

            // Runs last because CreateTradeSummaryInstance appends paramColor to every sort link;
            // calling it before the paramColor assignment would leave the color part of the links
            // empty.
            this.asuTextMemoSummary.Text = CreateTradeSummaryInstance(StockCode, BrokerCode, BuyType, SellType, sortby, asc, proc);
        }

        /// <summary>
        /// True when the code equals an entry of CommonFormProperties.BrokerGreen; string.Equals
        /// compares ordinally and case-sensitively, so "ab" does not match "AB".
        /// </summary>
        private bool BrokerGreen(string broker)
        {
            string[] count = Array.FindAll<string>(CommonFormProperties.BrokerGreen, delegate(string p) {
                return p.Equals(broker);
            });
            if (count.Length > 0) return true;
            else return false;
        }
        /// <summary>
        /// Same test against CommonFormProperties.BrokerYellow.
        /// </summary>
        private bool BrokerYellow(string broker)
        {
            string[] count = Array.FindAll<string>(CommonFormProperties.BrokerYellow, delegate(string p)
            {
                return p.Equals(broker);
            });
            if (count.Length > 0) return true;
            else return false;
        }
        /// <summary>
        /// Same test against CommonFormProperties.BrokerPink.
        /// </summary>
        private bool BrokerPink(string broker)
        {
            string[] count = Array.FindAll<string>(CommonFormProperties.BrokerPink, delegate(string p)
            {
                return p.Equals(broker);
            });
            if (count.Length > 0) return true;
            else return false;
        }

        private void frmTradeSummary_OnNewEvent(object sender, AsuEventEArgs e)
        {
            string sortby = e.Request.GetParam("sortby");
            string direction = e.Request.GetParam("asc");
        }
		 /// <summary>
		 /// Second renderer driven by the form's own StockCode, BrokerCode, BuyType and SellType
		 /// properties and the mode bits. It fetches and filters rows the same way as
		 /// CreateTradeSummaryInstance, but writes the title into asuTextMemoHeader and the table
		 /// into asuTextMemoSummary, and it shows volumes in lots of 100.
		 /// </summary>
		 public  void CreateTradeSummaryNow(string sortby, bool asc, IntradayWsProcess proc)
        {
			 TotalBuySellBy[] listTotal = null;
			 List<TotalBuySellBy> totalBy = new List<TotalBuySellBy>();
			 // Looked up from StockCode; its SharesPerLot is read only by the buylot, sellvol and
			 // netlot sort keys.
			 DataFeedBei.StockRecord stk = DataFeedBei.DataFeedContainer.GetStockRecord(this.StockCode);
				switch (mode)
				{
					case 1:
						// Mode 1 takes every row the process returns for the stock under the
						// current BuyType/SellType filters.
						listTotal = proc.TotalBuySellStockList(this.StockCode, this.BuyType, this.SellType);
						totalBy.AddRange(listTotal);
						break;
					case 2:
						listTotal = proc.TotalBuySellBrokerList(this.BrokerCode, this.BuyType, this.SellType);
						totalBy.AddRange(listTotal);
						break;
					case 3:
						listTotal = proc.TotalBuySellStockList(this.StockCode, this.BuyType, this.SellType);
						// Mode 3 asks for the stock's rows and keeps only those whose Broker
						// equals BrokerCode under an exact ordinal ==, so only that broker's rows
						// remain.
						for (int i = 0; i < listTotal.Length; i++)
						{
							if (listTotal[i].Broker == this.BrokerCode)
							{
								totalBy.Add(listTotal[i]);
							}
						}
						break;
					default:
						// Mode 0 (neither code set) returns without touching either memo, so the
						// previous content stays on the page.
						return;
				}

				StringBuilder block = new StringBuilder();
				// Title example: stock "ABCD" and broker "XY" give "Trade Summary of ABCD by XY ";
				// each part is left out when its code is null or empty.
				block.Append("Trade Summary ");
				if (!string.IsNullOrEmpty(this.StockCode))
				{
					block.Append("of " + this.StockCode + " ");
				}

				if (!string.IsNullOrEmpty(this.BrokerCode))
				{
					block.Append("by " + this.BrokerCode + " ");
				}
				this.asuTextMemoHeader.Text = GALRIVIO.PlainWebCommonTools.Tpl.Div("", "title", block.ToString());

                // Each sort header gets an up link and a down link back to frmTradeSummary
                // carrying paramStockBroker, the sort key, the direction flag and paramColor.
                // paramStockBroker holds whatever evalParamStockBroker last built and is empty
                // until then; paramColor is filled during load.
                string stockasc = "frmTradeSummary?" + paramStockBroker + "&sortby=stock&asc=1&"+ paramColor;
                string stockdsc = "frmTradeSummary?" + paramStockBroker + "&sortby=stock&asc=0&"+ paramColor;
				string stocksort = GALRIVIO.PlainWebCommonTools.Tpl.Link(stockasc, "up_g.gif;")
                                 + GALRIVIO.PlainWebCommonTools.Tpl.Link(stockdsc, "down_r.gif;");								

                string brokerasc = "frmTradeSummary?" + paramStockBroker + "&sortby=broker&asc=1&"+ paramColor;
                string brokerdsc = "frmTradeSummary?" + paramStockBroker + "&sortby=broker&asc=0&"+ paramColor;
				string brokersort = GALRIVIO.PlainWebCommonTools.Tpl.Link(brokerasc, "up_g.gif;")
                                  + GALRIVIO.PlainWebCommonTools.Tpl.Link(brokerdsc, "down_r.gif;");

                string buyfreqasc = "frmTradeSummary?" + paramStockBroker + "&sortby=buyfreq&asc=1&"+ paramColor;
                string buyfreqdsc = "frmTradeSummary?" + paramStockBroker + "&sortby=buyfreq&asc=0&"+ paramColor;
				string buyfreq = GALRIVIO.PlainWebCommonTools.Tpl.Link(buyfreqasc, "up_g.gif;")
							   + GALRIVIO.PlainWebCommonTools.Tpl.Link(buyfreqdsc, "down_r.gif;");

                string showinglotasc = "frmTradeSummary?" + paramStockBroker + "&sortby=buyvol&asc=1&"+ paramColor;
                string showinglotdsc = "frmTradeSummary?" + paramStockBroker + "&sortby=buyvol&asc=0&"+ paramColor;
				string showinglot = GALRIVIO.PlainWebCommonTools.Tpl.Link(showinglotasc, "up_g.gif;")
								  + GALRIVIO.PlainWebCommonTools.Tpl.Link(showinglotdsc, "down_r.gif;");

                string buyvalueasc = "frmTradeSummary?" + paramStockBroker + "&sortby=buyval&asc=1&"+ paramColor;
                string buyvalueadesc = "frmTradeSummary?" + paramStockBroker + "&sortby=buyval&asc=0&"+ paramColor;
				string buyvalue = GALRIVIO.PlainWebCommonTools.Tpl.Link(buyvalueasc, "up_g.gif;")
								+ GALRIVIO.PlainWebCommonTools.Tpl.Link(buyvalueadesc, "down_r.gif;");

                string avgbuyprice = "frmTradeSummary?" + paramStockBroker + "&sortby=buyavg&asc=1&"+ paramColor;
                string avgsellprice = "frmTradeSummary?" + paramStockBroker + "&sortby=buyavg&asc=0&"+ paramColor;
				string avgprice = GALRIVIO.PlainWebCommonTools.Tpl.Link(avgbuyprice, "up_g.gif;")
								+ GALRIVIO.PlainWebCommonTools.Tpl.Link(avgsellprice, "down_r.gif;");

                string sellfreqasc = "frmTradeSummary?" + paramStockBroker + "&sortby=sellfreq&asc=1&"+ paramColor;
                string sellfreqdsc = "frmTradeSummary?" + paramStockBroker + "&sortby=sellfreq&asc=0&"+ paramColor;
				string sellfreq = GALRIVIO.PlainWebCommonTools.Tpl.Link(sellfreqasc, "up_g.gif;")
								+ GALRIVIO.PlainWebCommonTools.Tpl.Link(sellfreqdsc, "down_r.gif;");

                string sellvolasc = "frmTradeSummary?" + paramStockBroker + "&sortby=sellvol&asc=1&"+ paramColor;
                string sellvoldsc = "frmTradeSummary?" + paramStockBroker + "&sortby=sellvol&asc=0&"+ paramColor;
				string sellvol = GALRIVIO.PlainWebCommonTools.Tpl.Link(sellvolasc, "up_g.gif;")
								+ GALRIVIO.PlainWebCommonTools.Tpl.Link(sellvoldsc, "down_r.gif;");
			
                string valuesellasc = "frmTradeSummary?" + paramStockBroker + "&sortby=sellval&asc=1&"+ paramColor;
                string valuesellsc = "frmTradeSummary?" + paramStockBroker + "&sortby=sellval&asc=0&"+ paramColor;
				string sellvalue= GALRIVIO.PlainWebCommonTools.Tpl.Link(valuesellasc, "up_g.gif;")
								+ GALRIVIO.PlainWebCommonTools.Tpl.Link(valuesellsc, "down_r.gif;");

                string avgsellasc = "frmTradeSummary?" + paramStockBroker + "&sortby=sellavg&asc=1&"+ paramColor;
                string avgvoldsc = "frmTradeSummary?" + paramStockBroker + "&sortby=vg&asc=0&"+ paramColor;
				string avgsell = GALRIVIO.PlainWebCommonTools.Tpl.Link(avgsellasc, "up_g.gif;")
								+ GALRIVIO.PlainWebCommonTools.Tpl.Link(avgvoldsc, "down_r.gif;");
			
                string totalnetasc = "frmTradeSummary?" + paramStockBroker + "&sortby=netlot&asc=1"+ paramColor;
                string totalnetdsc = "frmTradeSummary?" + paramStockBroker + "&sortby=netlot&asc=0"+ paramColor;
				string totalnet = GALRIVIO.PlainWebCommonTools.Tpl.Link(totalnetasc, "up_g.gif;")
                                + GALRIVIO.PlainWebCommonTools.Tpl.Link(totalnetdsc, "down_r.gif;");

                string netvalueasc = "frmTradeSummary?" + paramStockBroker + "&sortby=netvalue&asc=1"+ paramColor;
                string netvaluedsc = "frmTradeSummary?" + paramStockBroker + "&sortby=netvalue&asc=0"+ paramColor;
				string netvalue = GALRIVIO.PlainWebCommonTools.Tpl.Link(netvalueasc, "up_g.gif;")
								+ GALRIVIO.PlainWebCommonTools.Tpl.Link(netvaluedsc, "down_r.gif;");
				
				// Header row with one cell per sortable column, each followed by its two sort
				// links.
				StringBuilder sb = new StringBuilder();
				sb.Append("<table border='0' cellspacing='0' class='frm'>");
				sb.Append("<tr>");
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='H'", "Stock " + stocksort));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='H'", "Broker " + brokersort));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='H'", "Buy# " + buyfreq));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='H'", "Buy Lot " + showinglot));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='H'", "Buy Val " + buyvalue));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='H'", "Sell# " + sellfreq));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='H'", "Sell Lot " + sellvol));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='H'", "Sell Val " + sellvalue));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='H'", "Net Lot " + totalnet));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='H'", "Net Val " + netvalue));
				sb.Append("</tr>");
				// Sorting is an if/else chain on sortby; a key that matches none of the branches
				// leaves the rows in the order the process returned them. LINQ OrderBy is stable,
				// so rows with equal keys also keep that order.
				if (sortby == "stock")
				{
					if (asc){
						totalBy = totalBy.OrderBy(m => m.Stock).ToList();
					}else{
						totalBy = totalBy.OrderByDescending(m => m.Stock).ToList();
					}
				}
				else if (sortby == "broker")
				{
					if (asc)
					{
						totalBy = totalBy.OrderBy(m => m.Broker).ToList();
					}
					else
					{
						totalBy = totalBy.OrderByDescending(m => m.Broker).ToList();
					}
				}
				else if (sortby == "buyfreq")
				{
					if (asc)
					{
						totalBy = totalBy.OrderBy(m => m.BuyFreq).ToList();
					}else
					{
						totalBy = totalBy.OrderByDescending(m => m.BuyFreq).ToList();
					}
				}
				else if (sortby == "buylot")
				{
					if (asc)
					{
						
						// The lot key divides volume by the stock record's SharesPerLot; for
						// example, 25,000 shares at 100 per lot sort as 250.
						totalBy = totalBy.OrderBy(m => (m.BuyVol/stk.SharesPerLot)).ToList();
					}
					else
					{
						totalBy = totalBy.OrderByDescending(m => (m.BuyVol/stk.SharesPerLot)).ToList();
					}
				}
				else if (sortby == "buyval")
				{
					if (asc)
					{
						totalBy = totalBy.OrderBy(m => m.BuyVal).ToList();
					}
					else
					{
						totalBy = totalBy.OrderByDescending(m => m.BuyVal).ToList();
					}
				}
				else if (sortby == "buyavg")
				{
					if (asc)
					{
						
						totalBy = totalBy.OrderBy(m => m.BuyAvg).ToList();
					}
					else
					{
						totalBy = totalBy.OrderByDescending(m => m.BuyAvg).ToList();
					}
				}
				else if (sortby == "sellfreq")
				{
					if (asc)
					{
						
						totalBy = totalBy.OrderBy(m => m.SellFreq).ToList();
					}
					else
					{
						totalBy = totalBy.OrderByDescending(m => m.SellFreq).ToList();
					}
				}
				else if (sortby == "sellvol")
				{
					if (asc)
					{
						totalBy = totalBy.OrderBy(m => m.SellVol/stk.SharesPerLot).ToList();
					}
					else
					{
						totalBy = totalBy.OrderByDescending(m => m.SellVol/stk.SharesPerLot).ToList();
					}
				}
				else if (sortby == "sellval")
				{
					if (asc)
					{
						totalBy = totalBy.OrderBy(m => m.SellVal).ToList();
					}
					else
					{
						totalBy = totalBy.OrderByDescending(m => m.SellVal).ToList();
					}
				}
				else if (sortby == "sellavg")
				{
					if (asc)
					{
						totalBy = totalBy.OrderBy(m => m.SellAvg).ToList();
					}
					else
					{
						totalBy = totalBy.OrderByDescending(m => m.SellAvg).ToList();
					}
				}
				else if (sortby == "netlot")
				{
					if (asc)
					{
						// For netlot and netvalue the flag runs the other way: asc=1 puts the
						// largest net first and asc=0 the smallest.
						totalBy = totalBy.OrderByDescending(m => (m.BuyVol - m.SellVol)/stk.SharesPerLot).ToList();
					}
					else
					{
						totalBy = totalBy.OrderBy(m => (m.BuyVol - m.SellVol)/stk.SharesPerLot).ToList();
					}
				}
				else if (sortby == "netvalue")
				{
					if (asc)
					{
						totalBy = totalBy.OrderByDescending(m => m.BuyVal-m.SellVal).ToList();
					}
					else
					{
						totalBy = totalBy.OrderBy(m => m.BuyVal-m.SellVal).ToList();
					}
				}
				//end order by


				double total_buy_freq = 0;
				// Running sums for the totals row; they are doubles, so the totals averages below
				// divide in floating point.
				double total_buy_val = 0;
				double total_buy_vol = 0;
				double total_sell_freq = 0;
				double total_sell_val = 0;
				double total_sell_vol = 0;
				double total_lot_net = 0;
				double total_net_value = 0;

				double buyavgd = 0;
				double sellavgd = 0;
				double buyavgf = 0;
				double sellavgf = 0;

				double buyLot = 0;
				double buyLotd = 0;
				double buyLotf = 0;

				double sellLot = 0;
				double sellLotd = 0;
				double sellLotf = 0;

				double netLot = 0;
				double netLotd = 0;
				double netLotf = 0;

				for (int i = 0; i < totalBy.Count; i++)
				{
					TotalBuySellBy t = totalBy[i];			
					DataFeedBei.BrokerRecord rBroker = DataFeedBei.DataFeedContainer.GetBrokerRecord(t.Broker);

					// Per-row average prices for the D and F parts are value divided by volume.
					buyavgd = t.BuyValD / t.BuyVolD;
					sellavgd = t.SellValD / t.SellVolD;

					// Volumes are shown in lots by dividing by 100, so 25,000 becomes 250; here
					// the divisor is the constant 100, not SharesPerLot.
					buyLotd = t.BuyVolD / 100;
					sellLotd = t.SellVolD / 100;
					netLotd = buyLotd - sellLotd;

					buyavgf = t.BuyValF / t.BuyVolF;
					sellavgf = t.SellValF / t.SellVolF;

					buyLotf = t.BuyVolF / 100;
					sellLotf = t.SellVolF / 100;
					netLotf = buyLotf - sellLotf;

					// Combined lots add the D and F parts, so 250 D and 40 F buy lots give a
					// buyLot of 290; netLot is buy lots minus sell lots.
					buyLot = buyLotd + buyLotf;
					sellLot = sellLotd + sellLotf;
					netLot = netLotd + netLotf;

					// Even indexes get Cell1 and odd ones Cell2, so the first row always uses
					// Cell1.
					if (i % 2 == 0)
					{
						sb.Append("<tr class='Cell1'>");
					}
					else
					{
						sb.Append("<tr class='Cell2'>");
					}

					// The stock field starts as "", so this check passes unless StockCode was set
					// to null; the row then leads with the stock code, and the broker branches
					// below run only for a null stock.
					if (this.stock != null)
					{
						sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='St'", t.Stock));
					}
					else if (t.BuyType == 'F')
					{
						// A row whose BuyType is 'F' styles the broker code with BrokerF; any
						// other value uses Broker.
						sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("align='right'", GALRIVIO.PlainWebCommonTools.Tpl.Div("", "BrokerF", t.Broker)));
					}
					else
					{
						sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("align='right'", GALRIVIO.PlainWebCommonTools.Tpl.Div("", "Broker", t.Broker)));
					}

					// Zero counts and amounts are left blank instead of printed as 0.
					sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BF'", t.BuyFreq == 0 ? "" : Metric(t.BuyFreq)));
					sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BV'", t.BuyVol == 0 ? "" : buyLot.ToString()));
					sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BA'", t.BuyVal == 0 ? "" : Metric(t.BuyVal)));
					sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SF'", t.SellFreq == 0 ? "" : Metric(t.SellFreq)));
					sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SV'", t.SellVol == 0 ? "" : sellLot.ToString()));
					sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SA'", t.SellVal == 0 ? "" : Metric(t.SellVal)));

					// netLot above zero uses NetLotPlus; zero and below use NetLotMin, where zero
					// prints blank and a negative loses its minus sign, so -12.5 shows as " 12.5"
					// and the color alone carries the sign.
					if (netLot > 0)
					{
						sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("align='right'", GALRIVIO.PlainWebCommonTools.Tpl.Div("", "NetLotPlus", netLot == 0 ? "" : netLot.ToString())));
					}
					else
					{
						sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("align='right'", GALRIVIO.PlainWebCommonTools.Tpl.Div("", "NetLotMin", netLot == 0 ? "" : netLot.ToString().Replace("-", " "))));
					}

					// The row's net value comes from NetValueFD; its sign picks the class and, as
					// with net lots, the minus sign is replaced by a space.
					if (t.NetValueFD > 0)
					{
						sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("align='right'", GALRIVIO.PlainWebCommonTools.Tpl.Div("", "NetValuePlus", t.NetValueFD == 0 ? "" : Metric(t.NetValueFD))));
					}
					else
					{
						sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("align='right'", GALRIVIO.PlainWebCommonTools.Tpl.Div("", "NetValueMin", t.NetValueFD == 0 ? "" : Metric(t.NetValueFD).Replace("-", " "))));
					}
					sb.Append("</tr>");

					// Totals add the lot figures (buyLot, sellLot, netLot) rather than raw
					// volumes, so the volume columns of the totals row are in lots.
					total_buy_freq += t.BuyFreq;
					total_buy_vol += buyLot;
					total_buy_val += t.BuyVal;
					total_sell_freq += t.SellFreq;
					total_sell_vol += sellLot;
					total_sell_val += t.SellVal;
					total_lot_net += netLot;
					total_net_value += t.NetValueFD;
				}
				sb.Append("<tr>");
				// TOTAL spans the two leading columns.
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("colspan='2' align='right' class='TOT'", "TOTAL"));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TOT'", Metric(total_buy_freq)));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TOT'", Metric(total_buy_vol)));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TOT'", Metric(total_buy_val)));
				// The overall average is total value over total lots, so 5,000,000 over 50 lots
				// gives 100,000. With no rows both totals are 0, 0/0 is NaN in double arithmetic,
				// and Metric prints NaN through its N0 branch.
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TOT'", Metric(total_buy_val / total_buy_vol)));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TOT'", Metric(total_sell_freq)));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TOT'", Metric(total_sell_vol)));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TOT'", Metric(total_sell_val)));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TOT'", Metric(total_sell_val / total_sell_vol)));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TOT'", Metric(total_lot_net)));
				sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TOT'", Metric(total_net_value)));
				sb.Append("</tr>");
                sb.Append("</table>");
                // Replaces the summary memo's whole content with the finished table.
                this.asuTextMemoSummary.Text = sb.ToString();
			
        }
        /// <summary>
        /// Formats a number for a cell: magnitudes of a billion or more become billions with two
        /// decimals and a " B" suffix, and anything smaller goes through "N0", which adds group
        /// separators and drops decimals.
        /// </summary>
        public static string Metric(double number)
        {
            if ((number >= 1000000000))
            {
                // 2,500,000,000 / 1,000,000,000 = 2.5, printed as "2.50 B"; exactly 1,000,000,000
                // gives "1.00 B".
                double maMilyar = (number / 1000000000);

                return maMilyar.ToString("F2") + " B";
            }
            else
            {
                // The negative billions keep their sign, so -2,500,000,000 comes back as
                // "-2.50 B".
                if (number <= (-1000000000))
                {
                    double maMilyar = (number / (1000000000));
                    return maMilyar.ToString("F2") + " B";

                }
                else
                {
                    // Example: 1234567.6 becomes "1,234,568" in a culture that groups with commas.
                    // 0 and small positive values such as 0.3 come out as "0", the text the
                    // callers' == "0" tests look for; NaN also ends up here.
                    return number.ToString("N0");
                }
            }
        }

        /// <summary>
        /// Main renderer: picks the data set by which codes are non-empty, fetches rows from proc,
        /// sorts them by sortby/asc within the BuyType/SellType view, and returns markup for a
        /// fixed header, a scrolling body and a fixed totals footer. Its parameters shadow the
        /// form's properties of the same names, so those properties and the mode field are neither
        /// read nor changed. paramColor must be filled first because every sort link ends with it.
        /// </summary>
        public string CreateTradeSummaryInstance(
            string StockCode, string BrokerCode, string BuyType, string SellType, string sortby, bool asc, IntradayWsProcess proc)
        {
            TotalBuySellBy[] listTotal = null;
            List<TotalBuySellBy> totalBy = new List<TotalBuySellBy>();
            DataFeedBei.StockRecord stk = DataFeedBei.DataFeedContainer.GetStockRecord(StockCode);
            StringBuilder block = new StringBuilder();
            StringBuilder sb = new StringBuilder();
            // A local mode, separate from the field: stock only gives 1, broker only 2, both 3,
            // and neither 0. The three conditions exclude each other, so at most one of them
            // applies.
            int mode = 0;
            if(!string.IsNullOrEmpty(StockCode)&& string.IsNullOrEmpty(BrokerCode))
            {
                mode|=1;
            }
            if(string.IsNullOrEmpty(StockCode)&&!string.IsNullOrEmpty(BrokerCode))
            {
                mode |= 2;
            }
            if (!string.IsNullOrEmpty(StockCode) && !string.IsNullOrEmpty(BrokerCode))
            {
                // mode is still 0 when this runs, so |= 3 yields 3.
                mode |= 3;
            }
            string param = "";
            switch (mode)
            {
                case 1:
                    listTotal = proc.TotalBuySellStockList(StockCode, BuyType, SellType);
                    totalBy.AddRange(listTotal);
                    // param re-encodes the filters for the sort links, each value escaped; an
                    // empty filter travels as "buytype=" with nothing after it.
                    param = "stock=" + QueryValue(StockCode) + "&buytype=" + QueryValue(BuyType) + "&selltype=" + QueryValue(SellType);
                    break;
                case 2:
                    listTotal = proc.TotalBuySellBrokerList(BrokerCode, BuyType, SellType);
                    totalBy.AddRange(listTotal);
                    param = "broker=" + QueryValue(BrokerCode) + "&buytype=" + QueryValue(BuyType) + "&selltype=" + QueryValue(SellType);
                    break;
                case 3:
                    // Same stock-then-broker filtering as mode 3 in CreateTradeSummaryNow: only
                    // rows whose Broker equals BrokerCode exactly are kept.
                    listTotal = proc.TotalBuySellStockList(StockCode, BuyType, SellType);
                    for (int i = 0; i < listTotal.Length; i++)
                    {
                        if (listTotal[i].Broker == BrokerCode)
                        {
                            totalBy.Add(listTotal[i]);
                        }
                    }
                    param = "stock=" + QueryValue(StockCode) + "&broker=" + QueryValue(BrokerCode) + "&buytype=" + QueryValue(BuyType) + "&selltype=" + QueryValue(SellType);
                    break;
                default:
                    // With neither code given the method returns "" before building any markup, so
                    // the summary memo ends up empty.
                    return "";
            }

            // pc starts with a bare "?", a query-only relative reference, so each link reloads the
            // current page with the new query, e.g.
            // "?stock=ABCD&buytype=&selltype=&CLBG=...&sortby=stock&asc=1".
            string pc = "?" + param + "&" + paramColor;
            string stockasc = pc + "&sortby=stock&asc=1";
            string stockdsc = pc + "&sortby=stock&asc=0";
            // Each sortable header gets an up link (asc=1) and a down link (asc=0), separated by a
            // space and built the same way for every column below.
            string stocksort = GALRIVIO.PlainWebCommonTools.Tpl.Link(stockasc, GALRIVIO.PlainWebCommonTools.Tpl.Img("up.gif", "")) + " "
                                 + GALRIVIO.PlainWebCommonTools.Tpl.Link(stockdsc, GALRIVIO.PlainWebCommonTools.Tpl.Img("down.gif", ""));

            string brokerasc = pc + "&sortby=broker&asc=1";
            string brokerdsc = pc + "&sortby=broker&asc=0";
            string brokersort = GALRIVIO.PlainWebCommonTools.Tpl.Link(brokerasc, GALRIVIO.PlainWebCommonTools.Tpl.Img("up.gif", "")) + " "
                                  + GALRIVIO.PlainWebCommonTools.Tpl.Link(brokerdsc, GALRIVIO.PlainWebCommonTools.Tpl.Img("down.gif", ""));

            string buyfreqasc = pc + "&sortby=buyfreq&asc=1";
            string buyfreqdsc = pc + "&sortby=buyfreq&asc=0";
            string buyfreq = GALRIVIO.PlainWebCommonTools.Tpl.Link(buyfreqasc, GALRIVIO.PlainWebCommonTools.Tpl.Img("up.gif", "")) + " "
                               + GALRIVIO.PlainWebCommonTools.Tpl.Link(buyfreqdsc, GALRIVIO.PlainWebCommonTools.Tpl.Img("down.gif", ""));

            string showinglotasc = pc + "&sortby=buyvol&asc=1";
            string showinglotdsc = pc + "&sortby=buyvol&asc=0";
            string showinglot = GALRIVIO.PlainWebCommonTools.Tpl.Link(showinglotasc, GALRIVIO.PlainWebCommonTools.Tpl.Img("up.gif", "")) + " "
                              + GALRIVIO.PlainWebCommonTools.Tpl.Link(showinglotdsc, GALRIVIO.PlainWebCommonTools.Tpl.Img("down.gif", ""));

            string buyvalueasc = pc + "&sortby=buyval&asc=1";
            string buyvalueadesc = pc + "&sortby=buyval&asc=0";
            string buyvalue = GALRIVIO.PlainWebCommonTools.Tpl.Link(buyvalueasc, GALRIVIO.PlainWebCommonTools.Tpl.Img("up.gif", "")) + " "
                            + GALRIVIO.PlainWebCommonTools.Tpl.Link(buyvalueadesc, GALRIVIO.PlainWebCommonTools.Tpl.Img("down.gif", ""));

            string avgbuyprice = pc + "&sortby=buyavg&asc=1";
            string avgsellprice = pc + "&sortby=buyavg&asc=0";
            string avgprice = GALRIVIO.PlainWebCommonTools.Tpl.Link(avgbuyprice, GALRIVIO.PlainWebCommonTools.Tpl.Img("up.gif", "")) + " "
                            + GALRIVIO.PlainWebCommonTools.Tpl.Link(avgsellprice, GALRIVIO.PlainWebCommonTools.Tpl.Img("down.gif", ""));

            string sellfreqasc = pc + "&sortby=sellfreq&asc=1";
            string sellfreqdsc = pc + "&sortby=sellfreq&asc=0";
            string sellfreq = GALRIVIO.PlainWebCommonTools.Tpl.Link(sellfreqasc, GALRIVIO.PlainWebCommonTools.Tpl.Img("up.gif", "")) + " "
                            + GALRIVIO.PlainWebCommonTools.Tpl.Link(sellfreqdsc, GALRIVIO.PlainWebCommonTools.Tpl.Img("down.gif", ""));

            string sellvolasc = pc + "&sortby=sellvol&asc=1";
            string sellvoldsc = pc + "&sortby=sellvol&asc=0";
            string sellvol = GALRIVIO.PlainWebCommonTools.Tpl.Link(sellvolasc, GALRIVIO.PlainWebCommonTools.Tpl.Img("up.gif", "")) + " "
                            + GALRIVIO.PlainWebCommonTools.Tpl.Link(sellvoldsc, GALRIVIO.PlainWebCommonTools.Tpl.Img("down.gif", ""));

            string valuesellasc = pc + "&sortby=sellval&asc=1";
            string valuesellsc = pc + "&sortby=sellval&asc=0";
            string sellvalue = GALRIVIO.PlainWebCommonTools.Tpl.Link(valuesellasc, GALRIVIO.PlainWebCommonTools.Tpl.Img("up.gif", "")) + " "
                            + GALRIVIO.PlainWebCommonTools.Tpl.Link(valuesellsc, GALRIVIO.PlainWebCommonTools.Tpl.Img("down.gif", ""));

            string avgsellasc = pc + "&sortby=sellavg&asc=1";
            string avgvoldsc = pc + "&sortby=sellavg&asc=0";
            string avgsell = GALRIVIO.PlainWebCommonTools.Tpl.Link(avgsellasc, GALRIVIO.PlainWebCommonTools.Tpl.Img("up.gif", "")) + " "
                            + GALRIVIO.PlainWebCommonTools.Tpl.Link(avgvoldsc, GALRIVIO.PlainWebCommonTools.Tpl.Img("down.gif", ""));

            // The net volume links use the key netvol, which the sort chain below handles.
            string totalnetasc = pc + "&sortby=netvol&asc=1";
            string totalnetdsc = pc + "&sortby=netvol&asc=0";
            string totalnet = GALRIVIO.PlainWebCommonTools.Tpl.Link(totalnetasc, GALRIVIO.PlainWebCommonTools.Tpl.Img("up.gif", "")) + " "
                            + GALRIVIO.PlainWebCommonTools.Tpl.Link(totalnetdsc, GALRIVIO.PlainWebCommonTools.Tpl.Img("down.gif", ""));

            string netvalueasc = pc + "&sortby=netvalue&asc=1";
            string netvaluedsc = pc + "&sortby=netvalue&asc=0";
            string netvalue = GALRIVIO.PlainWebCommonTools.Tpl.Link(netvalueasc, GALRIVIO.PlainWebCommonTools.Tpl.Img("up.gif", "")) + " "
                            + GALRIVIO.PlainWebCommonTools.Tpl.Link(netvaluedsc, GALRIVIO.PlainWebCommonTools.Tpl.Img("down.gif", ""));

            // The header sits in the fixed Head div as two rows. Row one holds the code column,
            // the Buy and Sell groups of four columns each, and the three net columns spanning
            // both rows; row two holds Freq, Vol, Val and Avg under each group, 12 columns in all.
            sb.Append("<div class ='Head'>");
            sb.Append("<table cellspacing='0' cellpadding='0' border='0'>");
            sb.Append("<tr>");
            // The code column shows the other side of the filter: brokers when a stock is given,
            // with or without a broker, and stocks when only a broker is given.
            if (StockCode != "" && BrokerCode != "")
            {
                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='5%' rowspan='2' ", "Broker" + brokersort));
            }
            else if (BrokerCode != "")
            {
                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='5%' rowspan='2' ", "Stock" + stocksort));
            } else if (StockCode != "")
            {
                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='5%' rowspan='2' ", "Broker" + brokersort));
            }
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='32%' colspan='4'", "Buy"));
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='32%' colspan='4'", "Sell"));
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='9%' rowspan='2'", "Net Vol " + totalnet));
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='9%' rowspan='2'", "Net Val " + netvalue));
            // The Net Avg header carries the net value links, so clicking it sorts by netvalue.
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='5%' rowspan='2'", "Net Avg " + netvalue));
            sb.Append("</tr>");
            sb.Append("<tr>");

            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='4%'", "Freq " + buyfreq));
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='9%'", "Vol " + showinglot));
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='9%'", "Val " + buyvalue));
            // Both Avg headers carry the buy value links, so clicking them sorts by buyval; the
            // buyavg and sellavg keys below are reached only through a URL that names them.
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='5%'", "Avg " + buyvalue));
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='4%'", "Freq " + sellfreq));
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='9%'", "Vol " + sellvol));
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='9%'", "Val " + sellvalue));
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='center' width='5%'", "Avg " + buyvalue));
            sb.Append("</tr>");
            sb.Append("</table>");
            sb.Append("</div>");
            // Sort chain: stock and broker sort by code in the requested direction. For the
            // numeric keys the field set follows the filters: F/F uses the F fields, D/D the D
            // fields, and both empty the combined fields. Any other pair, such as F with D or only
            // one filter set, leaves the order as returned by the process.
            if (sortby == "stock")
            {
                if (asc)
                {
                    totalBy = totalBy.OrderBy(m => m.Stock).ToList();
                }
                else
                {
                    totalBy = totalBy.OrderByDescending(m => m.Stock).ToList();
                }
            }
            else if (sortby == "broker")
            {
                if (asc)
                {
                    totalBy = totalBy.OrderBy(m => m.Broker).ToList();
                }
                else
                {
                    totalBy = totalBy.OrderByDescending(m => m.Broker).ToList();
                }
            }
            else if (sortby == "buyfreq")
            {
                //buy on buy, sell on sell
                if (BuyType == "F" && SellType == "F")
                {
                    // For every numeric key in this chain asc=1 sorts descending (largest first)
                    // and asc=0 ascending, the reverse of the stock and broker keys.
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyFreqF).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyFreqF).ToList();
                    }
                }
                else if (BuyType == "D" && SellType == "D")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyFreqD).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyFreqD).ToList();
                    }
                }
                else if (BuyType == "" && SellType == "")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyFreq).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyFreq).ToList();
                    }
                }

            }
            else if (sortby == "buyvol")
            {
                //buy on buy, sell on sell
                if (BuyType == "F" && SellType == "F")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyVolF).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyVolF).ToList();
                    }
                }
                else if (BuyType == "D" && SellType == "D")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyVolD).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyVolD).ToList();
                    }
                }
                else if (BuyType == "" && SellType == "")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyVol).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyVol).ToList();
                    }
                }
            }
            else if (sortby == "buyval")
            {
                //buy on buy, sell on sell
                if (BuyType == "F" && SellType == "F")
                {

                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyValF).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyValF).ToList();
                    }
                }
                else if (BuyType == "D" && SellType == "D")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyValD).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyValD).ToList();
                    }
                }
                else if (BuyType == "" && SellType == "")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyVal).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyVal).ToList();
                    }
                }

            }
            else if (sortby == "buyavg")
            {

                //buy on buy, sell on sell
                if (BuyType == "F" && SellType == "F")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyValF / m.BuyVolF).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyValF / m.BuyVolF).ToList();
                    }
                }
                else if (BuyType == "D" && SellType == "D")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyValD / m.BuyVolD).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyValD / m.BuyVolD).ToList();
                    }
                }
                else if (BuyType == "" && SellType == "")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyValD / m.BuyVol).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyValD / m.BuyVol).ToList();
                    }
                }

            }
            else if (sortby == "sellfreq")
            {
                //buy on buy, sell on sell
                if (BuyType == "F" && SellType == "F")
                {

                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.SellFreqF).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.SellFreqF).ToList();
                    }
                }
                else if (BuyType == "D" && SellType == "D")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.SellFreqD).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.SellFreqD).ToList();
                    }
                }
                else if (BuyType == "" && SellType == "")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.SellFreq).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.SellFreq).ToList();
                    }
                }

            }
            else if (sortby == "sellvol")
            {
                //buy on buy, sell on sell
                if (BuyType == "F" && SellType == "F")
                {

                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.SellVolF).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.SellVolF).ToList();
                    }
                }
                else if (BuyType == "D" && SellType == "D")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.SellVolD).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.SellVolD).ToList();
                    }
                }
                else if (BuyType == "" && SellType == "")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.SellVol).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.SellVol).ToList();
                    }
                }

            }
            else if (sortby == "sellval")
            {
                //buy on buy, sell on sell
                if (BuyType == "F" && SellType == "F")
                {

                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.SellValF).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.SellValF).ToList();
                    }
                }
                else if (BuyType == "D" && SellType == "D")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.SellValD).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.SellValD).ToList();
                    }
                }
                else if (BuyType == "" && SellType == "")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.SellVal).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.SellVal).ToList();
                    }
                }

            }
            else if (sortby == "sellavg")
            {

                //buy on buy, sell on sell
                if (BuyType == "F" && SellType == "F")
                {

                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.SellValF / m.SellVolF).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.SellValF / m.SellVolF).ToList();
                    }
                }
                else if (BuyType == "D" && SellType == "D")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.SellValD / m.SellVolD).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.SellValD / m.SellVolD).ToList();
                    }
                }
                else if (BuyType == "" && SellType == "")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.SellVal / m.SellVol).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.SellVal / m.SellVol).ToList();
                    }
                }

            }
            else if (sortby == "netvol")
            {
                //buy on buy, sell on sell
                if (BuyType == "F" && SellType == "F")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyVolF - m.SellVolF).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyVolF - m.SellVolF).ToList();
                    }
                }
                else if (BuyType == "D" && SellType == "D")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyVolD - m.SellVolD).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyVolD - m.SellVolD).ToList();
                    }
                }
                else if (BuyType == "" && SellType == "")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyVol - m.SellVol).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyVol - m.SellVol).ToList();
                    }
                }

            }
            else if (sortby == "netvalue")
            {
                //buy on buy, sell on sell
                if (BuyType == "F" && SellType == "F")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyValF - m.SellValF).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyValF - m.SellValF).ToList();
                    }
                }
                else if (BuyType == "D" && SellType == "D")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyValD - m.SellValD).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyValD - m.SellValD).ToList();
                    }
                }
                else if (BuyType == "" && SellType == "")
                {
                    if (asc)
                    {
                        totalBy = totalBy.OrderByDescending(m => m.BuyVal - m.SellVal).ToList();
                    }
                    else
                    {
                        totalBy = totalBy.OrderBy(m => m.BuyVal - m.SellVal).ToList();
                    }
                }

            }
            //end order by


            double total_buy_freq = 0;
            // Footer accumulators. total_buy_vol and total_sell_vol are summed, but the footer's
            // volume cells read the running sums buyvol/buyvold/buyvolf and
            // sellvolall/sellvold/sellvoldf instead.
            double total_buy_vol = 0;
            double total_buy_val = 0;
            double total_sell_freq = 0;
            double total_sell_vol = 0;
            double total_sell_val = 0;
            double total_lot_net = 0;
            double total_net_value = 0;

            // Running volume sums across all rows, whatever the filters; the footer prints one buy
            // and one sell sum chosen by BuyType/SellType.
            double buyvol = 0;
            double buyvold = 0;
            double buyvolf = 0;
            double sellvolall = 0;
            double sellvoldf = 0;
            double sellvold = 0;

            // Per-row averages. The three net averages live outside the loop and only the one
            // matching BuyType is recomputed each row, so the others keep their last value, 0 if
            // never set.
            double buyavgd = 0;
            double sellavgd = 0;
            double netavgd = 0;
            double buyavgf = 0;
            double sellavgf = 0;
            double netavgf = 0;
            double buyavg = 0;
            double sellavg = 0;
            double netavg = 0;

            double buyLot = 0;
            double buyLotd = 0;
            double buyLotf = 0;

            double sellLot = 0;
            double sellLotd = 0;
            double sellLotf = 0;

            double netLot = 0;
            double netLotd = 0;
            double netLotf = 0;
            double netLotAll = 0;

            sb.Append("<div class='Scroller'>");
            sb.Append("<table class='Hover-Table' cellspacing='0' cellpadding='0' border='0'>");

            for (int i = 0; i < totalBy.Count; i++)
            {
                TotalBuySellBy t = totalBy[i];
                // The stock record supplies the Sector that colors the stock code in broker mode.
                DataFeedBei.StockRecord rStock = DataFeedBei.DataFeedContainer.GetStockRecord(t.Stock);
                DataFeedBei.BrokerRecord rBroker = DataFeedBei.DataFeedContainer.GetBrokerRecord(t.Broker);

                // DoubleNan turns a NaN quotient into 0, so a side with no trades, value 0 over
                // volume 0, reads as an average of 0 and prints as "0".
                buyavgd = DoubleNan(t.BuyValD / t.BuyVolD);
                sellavgd = DoubleNan(t.SellValD / t.SellVolD);

                // These lot figures divide by 100; the displayed net columns use the unscaled
                // volume differences below.
                buyLotd = t.BuyVolD / 100;
                sellLotd = t.SellVolD / 100;
                // netLotd is a raw volume difference: BuyVolD 30,000 and SellVolD 45,000 give
                // -15,000.
                netLotd = t.BuyVolD - t.SellVolD;


                buyavgf = DoubleNan(t.BuyValF / t.BuyVolF);
                sellavgf = DoubleNan(t.SellValF / t.SellVolF);

                buyLotf = t.BuyVolF / 100;
                sellLotf = t.SellVolF / 100;

                // netLotf is in lots, after the division by 100, unlike netLot below, which is the
                // raw F volume difference shown by the F/F cells.
                netLotf = buyLotf - sellLotf;

                netLot = t.BuyVolF - t.SellVolF;


                buyavg = DoubleNan(t.BuyVal / t.BuyVol);
                sellavg = DoubleNan(t.SellVal / t.SellVol);
                buyLot = t.BuyVol / 100;
                sellLot = t.SellVol / 100;
                // netLotAll is the raw combined difference shown when no type pair is selected.
                netLotAll = t.BuyVol - t.SellVol;

                // NetAverage example: a buy average of 1,000 and a sell average of 1,100 give
                // 1,050; with a zero sell side the buy average alone is used.
                if (BuyType == "D")
                {
                    netavgd = NetAverage(buyavgd, sellavgd);
                }
                else if (BuyType == "F")
                {
                    netavgf = NetAverage(buyavgf, sellavgf);
                }
                else if (string.IsNullOrEmpty(BuyType))
                {
                    netavg = NetAverage(buyavg, sellavg);
                }


                // The running sums grow by this row's volumes on every row, whichever branch
                // renders it.
                buyvol += t.BuyVol;
                buyvold += t.BuyVolD;
                buyvolf += t.BuyVolF;
                sellvolall += t.SellVol;
                sellvoldf += t.SellVolF;
                sellvold += t.SellVolD;

                if (i % 2 == 0)
                {
                    sb.Append("<tr class='Cell1'>");
                }
                else
                {
                    sb.Append("<tr class='Cell2'>");
                }
                //stock & broker
                if (!string.IsNullOrEmpty(StockCode))
                {

                    // Stock mode (a stock given, a broker possibly too): each row is a broker.
                    // With both filters set only F/F and D/D render cells, so a mixed pair such as
                    // F and D produces a row with no cells; with either filter empty the combined
                    // fields are shown.
                    if (!string.IsNullOrEmpty(BuyType) && !string.IsNullOrEmpty(SellType))
                    {
                        if (BuyType == "F" && SellType == "F")
                        {
                            // The color lists are checked in the order green, yellow, pink, so a
                            // broker in more than one list takes the first match; brokers in none
                            // get HStock.
                            if (BrokerGreen(t.Broker))
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BROKERG'", t.Broker));
                            }
                            else if (BrokerYellow(t.Broker))
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BROKERY'", t.Broker));
                            }
                            else if (BrokerPink(t.Broker))
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BROKERP'", t.Broker));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='HStock'", t.Broker));
                            }

                            // Freq uses "#,##", which formats 0 as an empty string, hence the
                            // explicit zero test; 12345 prints as "12,345".
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BF'", t.BuyFreqF == 0 ? "0" : t.BuyFreqF.ToString("#,##")));
                            // Volume and value go through Metric; when Metric yields "0" the cell
                            // prints "0", otherwise the Metric text, e.g. 3,200,000,000 as "3.20
                            // B".
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BV'", Metric(t.BuyVolF) == "0" ? "0" : Metric(t.BuyVolF)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BA'", Metric(t.BuyValF) == "0" ? "0" : Metric(t.BuyValF)));
                            // Average prices are rounded to whole numbers by "#,##" with zero
                            // printed as "0", so 1234.6 shows as "1,235".
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BAvg'", buyavgf == 0 ? "0" : buyavgf.ToString("#,##")));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SF'", t.SellFreqF == 0 ? "0" : t.SellFreqF.ToString("#,##")));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SV'", Metric(t.SellVolF) == "0" ? "0" : Metric(t.SellVolF)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SA'", Metric(t.SellValF) == "0" ? "0" : Metric(t.SellValF)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SAvg'", sellavgf == 0 ? "0" : sellavgf.ToString("#,##")));

                            // The sign of the net volume picks NetLotPlus for above zero and
                            // NetLotMin otherwise; the minus sign is replaced by a space, so
                            // -15,000 shows as " 15,000" in the down color.
                            if (netLot > 0)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetLotPlus'", Metric(netLot) == "0" ? "0" : Metric(netLot)));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetLotMin'", Metric(netLot) == "0" ? "0" : Metric(netLot).Replace("-", " ")));
                            }

                            // Net value follows the same sign rule with NetValueF, again printing
                            // a negative without its minus.
                            if (t.NetValueF > 0)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetValuePlus'", Metric(t.NetValueF) == "0" ? "0" : Metric(t.NetValueF)));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetValueMin'", Metric(t.NetValueF) == "0" ? "0" : Metric(t.NetValueF).Replace("-", " ")));
                            }

                            // The Net Avg class follows the sign of the net value, not of the
                            // average; a value whose text is "NaN" prints as "0".
                            if (t.NetValueF > 0)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetAvgPlus'", netavgf.ToString() == "NaN" ? "0" : Metric(netavgf)));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetAvgMin'", netavgf.ToString() == "NaN" ? "0" : Metric(netavgf).Replace("-", " ")));
                            }
                            // Totals for this row use the same F fields as its cells.
                            total_buy_freq += t.BuyFreqF;
                            total_buy_vol += buyvolf;
                            total_buy_val += t.BuyValF;
                            total_sell_freq += t.SellFreqF;
                            total_sell_vol += sellvoldf;
                            total_sell_val += t.SellValF;
                            total_lot_net += netLot;
                            total_net_value += t.NetValueF;
                        }
                        else if (BuyType == "D" && SellType == "D")
                        {
                            if (BrokerGreen(t.Broker))
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BROKERG'", t.Broker));
                            }
                            else if (BrokerYellow(t.Broker))
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BROKERY'", t.Broker));
                            }
                            else if (BrokerPink(t.Broker))
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BROKERP'", t.Broker));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='HStock'", t.Broker));
                            }

                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BF'", t.BuyFreqD == 0 ? "0" : t.BuyFreqD.ToString("#,##")));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BV'", Metric(t.BuyVolD) == "0" ? "0" : Metric(t.BuyVolD)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BA'", Metric(t.BuyValD) == "0" ? "0" : Metric(t.BuyValD)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BAvg'", buyavgd == 0 ? "0" : buyavgd.ToString("#,##")));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SF'", t.SellFreqD == 0 ? "0" : t.SellFreqD.ToString("#,##")));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SV'", Metric(t.SellVolD) == "0" ? "0" : Metric(t.SellVolD)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SA'", Metric(t.SellValD) == "0" ? "0" : Metric(t.SellValD)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SAvg'", sellavgd == 0 ? "0" : sellavgd.ToString("#,##")));

                            // The D/D branch mirrors F/F with the D fields; its net volume is
                            // netLotd.
                            if (netLotd > 0)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetLotPlus'", Metric(netLotd) == "0" ? "0" : Metric(netLotd)));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetLotMin'", Metric(netLotd) == "0" ? "0" : Metric(netLotd).Replace("-", " ")));
                            }

                            if (t.NetValueD > 0)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetValuePlus'", Metric(t.NetValueD) == "0" ? "0" : Metric(t.NetValueD)));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetValueMin'", Metric(t.NetValueD) == "0" ? "0" : Metric(t.NetValueD).Replace("-", " ")));
                            }


                            if (t.NetValueD > 0)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetAvgPlus'", netavgd.ToString() == "NaN" ? "0" : Metric(netavgd)));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetAvgMin'", netavgd.ToString() == "NaN" ? "0" : Metric(netavgd).Replace("-", " ")));
                            }


                            total_buy_freq += t.BuyFreqD;
                            total_buy_vol += buyvold;
                            total_buy_val += t.BuyValD;
                            total_sell_freq += t.SellFreqD;
                            total_sell_vol += sellvold;
                            total_sell_val += t.SellValD;
                            total_lot_net += netLotd;
                            total_net_value += t.NetValueD;
                        }
                    }
                    else
                    {
                        // With either filter empty the cells use the combined fields, net volume
                        // from netLotAll and net value from NetValueFD.
                        if (BrokerGreen(t.Broker))
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BROKERG'", t.Broker));
                        }
                        else if (BrokerYellow(t.Broker))
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BROKERY'", t.Broker));
                        }
                        else if (BrokerPink(t.Broker))
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BROKERP'", t.Broker));
                        }
                        else
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='HStock'", t.Broker));
                        }

                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BF'", t.BuyFreq == 0 ? "0" : t.BuyFreq.ToString("#,##")));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BV'", Metric(t.BuyVol) == "0" ? "0" : Metric(t.BuyVol)));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BA'", Metric(t.BuyVal) == "0" ? "0" : Metric(t.BuyVal)));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BAvg'", buyavg == 0 ? "0" : buyavg.ToString("#,##")));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SF'", t.SellFreq == 0 ? "0" : t.SellFreq.ToString("#,##")));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SV'", Metric(t.SellVol) == "0" ? "0" : Metric(t.SellVol)));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SA'", Metric(t.SellVal) == "0" ? "0" : Metric(t.SellVal)));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SAvg'", sellavg == 0 ? "0" : sellavg.ToString("#,##")));

                        if (netLotAll > 0)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetLotPlus'", Metric(netLotAll) == "0" ? "0" : Metric(netLotAll)));
                        }
                        else
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetLotMin'", Metric(netLotAll) == "0" ? "0" : Metric(netLotAll).Replace("-", " ")));
                        }


                        if (t.NetValueFD > 0)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetValuePlus'", Metric(t.NetValueFD) == "0" ? "0" : Metric(t.NetValueFD)));
                        }
                        else
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetValueMin'", Metric(t.NetValueFD) == "0" ? "0" : Metric(t.NetValueFD).Replace("-", " ")));
                        }

                        if (t.NetValueFD > 0)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetAvgPlus'", netavg.ToString() == "NaN" ? "0" : Metric(netavg)));
                        }
                        else
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetAvgMin'", netavg.ToString() == "NaN" ? "0" : Metric(netavg).Replace("-", " ")));
                        }
                        total_buy_freq += t.BuyFreq;
                        total_buy_vol += buyvol;
                        total_buy_val += t.BuyVal;
                        total_sell_freq += t.SellFreq;
                        total_sell_vol += sellvolall;
                        total_sell_val += t.SellVal;
                        total_lot_net += netLotAll;
                        total_net_value += t.NetValueFD;
                    }
                }
                else if (!string.IsNullOrEmpty(BrokerCode))
                {

                    // Broker mode: each row is a stock, colored by sector, with the same F/F, D/D
                    // and combined split as stock mode, including the row without cells for a
                    // mixed pair.
                    if (!string.IsNullOrEmpty(BuyType) && !string.IsNullOrEmpty(SellType))
                    {

                        if (BuyType == "F" && SellType == "F")
                        {
                            // The sector is converted to an integer and bucketed by tens, open at
                            // both ends: 11–19 AGRI, 21–29 MINING, and so on up to 81–89 FINANCE,
                            // with TRADE above 90. Exact multiples of ten up to 90, and anything
                            // 10 or lower, fall to HStock, so 35 gives BASICIND and 40 gives
                            // HStock.
                            int sectorF = Convert.ToInt32(rStock.Sector);
                            if (sectorF > 10 && sectorF < 20)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='AGRI'", t.Stock));
                            }
                            else if (sectorF > 20 && sectorF < 30)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='MINING'", t.Stock));
                            }
                            else if (sectorF > 30 && sectorF < 40)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BASICIND'", t.Stock));
                            }
                            else if (sectorF > 40 && sectorF < 50)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='MISCIND'", t.Stock));
                            }
                            else if (sectorF > 50 && sectorF < 60)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='CONSUMER'", t.Stock));
                            }
                            else if (sectorF > 60 && sectorF < 70)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='PROPERTY'", t.Stock));
                            }
                            else if (sectorF > 70 && sectorF < 80)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='INFRASTRUC'", t.Stock));
                            }
                            else if (sectorF > 80 && sectorF < 90)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='FINANCE'", t.Stock));
                            }
                            else if (sectorF > 90)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TRADE'", t.Stock));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='HStock'", t.Stock));
                            }

                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BF'", t.BuyFreqF == 0 ? "0" : t.BuyFreqF.ToString("#,##")));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BV'", Metric(t.BuyVolF) == "0" ? "0" : Metric(t.BuyVolF)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BA'", Metric(t.BuyValF) == "0" ? "0" : Metric(t.BuyValF)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BAvg'", buyavgf == 0 ? "0" : buyavgf.ToString("#,##")));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SF'", t.SellFreqF == 0 ? "0" : t.SellFreqF.ToString("#,##")));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SV'", Metric(t.SellVolF) == "0" ? "0" : Metric(t.SellVolF)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SA'", Metric(t.SellValF) == "0" ? "0" : Metric(t.SellValF)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SAvg'", sellavgf == 0 ? "0" : sellavgf.ToString("#,##")));

                            if (netLot > 0)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetLotPlus'", Metric(netLot) == "0" ? "0" : Metric(netLot)));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetLotMin'", Metric(netLot) == "0" ? "0" : Metric(netLot).Replace("-", " ")));
                            }

                            if (t.NetValueF > 0)
                            {
                                // Here a positive F net value is printed with "#,##" instead of
                                // Metric, so 2,500,000,000 shows in full as "2,500,000,000" rather
                                // than "2.50 B".
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetValuePlus'", Metric(t.NetValueF) == "0" ? "0" : t.NetValueF.ToString("#,##")));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetValueMin'", Metric(t.NetValueF) == "0" ? "0" : Metric(t.NetValueF).Replace("-", " ")));
                            }

                            if (t.NetValueF > 0)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetAvgPlus'", netavgf.ToString() == "NaN" ? "0" : Metric(netavgf)));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetAvgMin'", netavgf.ToString() == "NaN" ? "0" : Metric(netavgf).Replace("-", " ")));
                            }
                            total_buy_freq += t.BuyFreqF;
                            total_buy_vol += buyvolf;
                            total_buy_val += t.BuyValF;
                            total_sell_freq += t.SellFreqF;
                            total_sell_vol += sellvoldf;
                            total_sell_val += t.SellValF;
                            total_lot_net += netLot;
                            total_net_value += t.NetValueF;
                        }
                        else if (BuyType == "D" && SellType == "D")
                        {
                            // Same sector bucketing for the D/D view.
                            int sectorD = Convert.ToInt32(rStock.Sector);
                            if (sectorD > 10 && sectorD < 20)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='AGRI'", t.Stock));
                            }
                            else if (sectorD > 20 && sectorD < 30)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='MINING'", t.Stock));
                            }
                            else if (sectorD > 30 && sectorD < 40)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BASICIND'", t.Stock));
                            }
                            else if (sectorD > 40 && sectorD < 50)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='MISCIND'", t.Stock));
                            }
                            else if (sectorD > 50 && sectorD < 60)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='CONSUMER'", t.Stock));
                            }
                            else if (sectorD > 60 && sectorD < 70)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='PROPERTY'", t.Stock));
                            }
                            else if (sectorD > 70 && sectorD < 80)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='INFRASTRUC'", t.Stock));
                            }
                            else if (sectorD > 80 && sectorD < 90)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='FINANCE'", t.Stock));
                            }
                            else if (sectorD > 90)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TRADE'", t.Stock));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='HStock'", t.Stock));
                            }


                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BF'", t.BuyFreqD == 0 ? "0" : t.BuyFreqD.ToString("#,##")));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BV'", Metric(t.BuyVolD) == "0" ? "0" : Metric(t.BuyVolD)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BA'", Metric(t.BuyValD) == "0" ? "0" : Metric(t.BuyValD)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BAvg'", buyavgd == 0 ? "0" : buyavgd.ToString("#,##")));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SF'", t.SellFreqD == 0 ? "0" : t.SellFreqD.ToString("#,##")));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SV'", Metric(t.SellVolD) == "0" ? "0" : Metric(t.SellVolD)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SA'", Metric(t.SellValD) == "0" ? "0" : Metric(t.SellValD)));
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SAvg'", sellavgd == 0 ? "0" : sellavgd.ToString("#,##")));

                            if (netLotd > 0)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetLotPlus'", Metric(netLotd) == "0" ? "0" : Metric(netLotd)));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetLotMin'", Metric(netLotd) == "0" ? "0" : Metric(netLotd).Replace("-", " ")));
                            }

                            if (t.NetValueD > 0)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetValuePlus'", Metric(t.NetValueD) == "0" ? "0" : Metric(t.NetValueD)));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetValueMin'", Metric(t.NetValueD) == "0" ? "0" : Metric(t.NetValueD).Replace("-", " ")));
                            }


                            if (t.NetValueD > 0)
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetAvgPlus'", netavgd.ToString() == "NaN" ? "0" : Metric(netavgd)));
                            }
                            else
                            {
                                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetAvgMin'", netavgd.ToString() == "NaN" ? "0" : Metric(netavgd).Replace("-", " ")));
                            }

                            total_buy_freq += t.BuyFreqD;
                            total_buy_vol += buyvold;
                            total_buy_val += t.BuyValD;
                            total_sell_freq += t.SellFreqD;
                            total_sell_vol += sellvold;
                            total_sell_val += t.SellValD;
                            total_lot_net += netLotd;
                            total_net_value += t.NetValueD;
                        }
                    }
                    else
                    {
                        // Same sector bucketing for the combined view.
                        int sector = Convert.ToInt32(rStock.Sector);
                        if (sector > 10 && sector < 20)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='AGRI'", t.Stock));
                        }
                        else if (sector > 20 && sector < 30)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='MINING'", t.Stock));
                        }
                        else if (sector > 30 && sector < 40)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BASICIND'", t.Stock));
                        }
                        else if (sector > 40 && sector < 50)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='MISCIND'", t.Stock));
                        }
                        else if (sector > 50 && sector < 60)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='CONSUMER'", t.Stock));
                        }
                        else if (sector > 60 && sector < 70)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='PROPERTY'", t.Stock));
                        }
                        else if (sector > 70 && sector < 80)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='INFRASTRUC'", t.Stock));
                        }
                        else if (sector > 80 && sector < 90)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='FINANCE'", t.Stock));
                        }
                        else if (sector > 90)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TRADE'", t.Stock));
                        }
                        else
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='HStock'", t.Stock));
                        }

                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BF'", t.BuyFreq == 0 ? "0" : t.BuyFreq.ToString("#,##")));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BV'", Metric(t.BuyVol) == "0" ? "0" : Metric(t.BuyVol)));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BA'", Metric(t.BuyVal) == "0" ? "0" : Metric(t.BuyVal)));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='BAvg'", buyavg == 0 ? "0" : buyavg.ToString("#,##")));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SF'", t.SellFreq == 0 ? "0" : t.SellFreq.ToString("#,##")));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SV'", Metric(t.SellVol) == "0" ? "0" : Metric(t.SellVol)));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SA'", Metric(t.SellVal) == "0" ? "0" : Metric(t.SellVal)));
                        sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='SAvg'", sellavg == 0 ? "0" : sellavg.ToString("#,##")));

                        if (netLotAll > 0)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetLotPlus'", Metric(netLotAll) == "0" ? "0" : Metric(netLotAll)));
                        }
                        else
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetLotMin'", Metric(netLotAll) == "0" ? "0" : Metric(netLotAll).Replace("-", " ")));
                        }

                        if (t.NetValueFD > 0)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetValuePlus'", Metric(t.NetValueFD) == "0" ? "0" : Metric(t.NetValueFD)));
                        }
                        else
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetValueMin'", Metric(t.NetValueFD) == "0" ? "0" : Metric(t.NetValueFD).Replace("-", " ")));
                        }

                        if (t.NetValueFD > 0)
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetAvgPlus'", netavg.ToString() == "NaN" ? "0" : Metric(netavg)));
                        }
                        else
                        {
                            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='NetAvgMin'", netavg.ToString() == "NaN" ? "0" : Metric(netavg).Replace("-", " ")));
                        }
                        total_buy_freq += t.BuyFreq;
                        total_buy_vol += buyvol;
                        total_buy_val += t.BuyVal;
                        total_sell_freq += t.SellFreq;
                        total_sell_vol += sellvolall;
                        total_sell_val += t.SellVal;
                        total_lot_net += netLotAll;
                        total_net_value += t.NetValueFD;
                    }
                }
                // The row is closed even when no branch added cells to it.
                sb.Append("</tr>");
            }
            // Footer: one fixed row with TOTAL followed by the same 11 value columns as the
            // header.
            sb.Append("</table>");
            sb.Append("</div>");
            sb.Append("<div class='Footer'>");
            sb.Append("<table cellspacing='0' cellpadding='0' border='1'>");
            sb.Append("<tr>");
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Total'", "TOTAL"));
            // A zero frequency total prints "0" because "#,##" would give an empty string.
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalBuyFreq'", total_buy_freq == 0 ? "0" : total_buy_freq.ToString("#,##")));

            // The footer volume follows the filter pair: D/D prints buyvold, F/F prints buyvolf,
            // and anything else prints buyvol, the sum over all rows.
            if (BuyType == "D" && SellType == "D")
            {
                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalBuyVol'", Metric(buyvold) == "0" ? "0" : Metric(buyvold)));
            }
            else if (BuyType == "F" && SellType == "F")
            {
                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalBuyVol'", Metric(buyvolf) == "0" ? "0" : Metric(buyvolf)));
            }
            else
            {
                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalBuyVol'", Metric(buyvol) == "0" ? "0" : Metric(buyvol)));
            }
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalBuyVal'", Metric(total_buy_val) == "0" ? "0" : Metric(total_buy_val)));
            // Footer average columns show "-" whenever the value total is non-zero and "0"
            // otherwise; no average is computed for them.
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalBuyAvg'", Metric(total_buy_val) == "0" ? "0" : "-"));
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalSellFreq'", total_sell_freq == 0 ? "0" : total_sell_freq.ToString("#,##")));

            if (BuyType == "D" && SellType == "D")
            {
                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalSellVol'", Metric(sellvold) == "0" ? "0" : Metric(sellvold)));
            }
            else if (BuyType == "F" && SellType == "F")
            {
                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalSellVol'", Metric(sellvoldf) == "0" ? "0" : Metric(sellvoldf)));
            }
            else
            {
                sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalSellVol'", Metric(sellvolall) == "0" ? "0" : Metric(sellvolall)));
            }
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalSellVal'", Metric(total_sell_val) == "0" ? "0" : Metric(total_sell_val)));
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalSellAvg'", Metric(total_sell_val) == "0" ? "0" : "-"));

            // The net totals add each rendered row's net volume and net value; rows of a mixed
            // filter pair add nothing.
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalNetVol'", Metric(total_lot_net) == "0" ? "0" : Metric(total_lot_net)));

            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalNetVal'", Metric(total_net_value) == "0" ? "0" : Metric(total_net_value)));
            sb.Append(GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TotalNetAvg'", Metric(total_net_value) == "0" ? "0" : "-"));
            sb.Append("</tr>");
            sb.Append("</table>");
            sb.Append("</div>");

            // Header, body and footer markup are returned as one string for the caller to place in
            // a memo.
            return sb.ToString();
        }
        /// <summary>
        /// Maps NaN to 0 and passes every other value, infinities included, through unchanged.
        /// </summary>
        private static double DoubleNan(double d) {
			if (  Double.IsNaN(d)) {
				return 0;
			}
			return d;
		}
		
		/// <summary>
		/// Combines buy and sell averages: the mean when both are non-zero, the single non-zero one
		/// otherwise, and 0 when both are zero. For example, 980 and 1,020 give 1,000, while 980
		/// and 0 give 980.
		/// </summary>
		private static double NetAverage(double BuyAvg,double SellAvg)
		{
			double res = 0;
			if(BuyAvg != 0 && SellAvg != 0)
			{
				res = (BuyAvg+SellAvg)/2;
			}else if(BuyAvg != 0)
			{
				res = BuyAvg;
			}else if(SellAvg != 0)
			{
				res = SellAvg;
			}
			return res;
		}
	}


}
