/*
 * Builds a web page that lists foreign buy and sell totals per stock as a sortable HTML table. On
 * load, the form reads its color scheme from the request URI into CProp and turns those colors
 * back into a query string, so the sort links reproduce the same scheme. It then appends CSS rules
 * built from the colors, reads sortby and asc from the URI, takes the process object from the
 * session and puts the table markup into a text memo. CreateForeignByStockInstance fetches the
 * totals from that process, sorts them, tags each code cell with a sector class and formats
 * numbers through Metric. CreateForeignByStock builds a variant table with its own links and
 * orderings. CProp must be filled before anything reads its colors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

using GALRIVIO.HttpServer;
using GALRIVIO.PlainWebCommonTools;

using GALRIVIO.JsonWebService;

using DataFeedBei;

using S21DatafeedPlugin;

namespace PluginIntradayWs
{
    /// <summary>
    /// Form whose visible content is the HTML held in asuTextMemoFrgStock; all the building happens
    /// in the OnLoad handler wired in the constructor.
    /// </summary>
    public class frmForeignByStock : asuForm
    {
        /// <summary>
        /// Read only in CreateForeignByStock, where it is pasted right after the "?" of each sort
        /// link; a null or empty value adds nothing, giving "frmForeignByStock?&amp;sortby=...".
        /// </summary>
        public string StockCode { get; set; }
        /// <summary>
        /// Receives the finished table markup: OnLoad sets it from CreateForeignByStockInstance,
        /// and CreateForeignByStock overwrites it when called.
        /// </summary>
        public asuTextMemo asuTextMemoFrgStock = new asuTextMemo();
        /// <summary>
        /// Set from the session in OnLoad; both table builders take a process as a parameter rather
        /// than reading this field themselves.
        /// </summary>
        IntradayWsProcess proc;

        /// <summary>
        /// Color scheme for the page, filled from URI parameters in OnLoad before the query string,
        /// the CSS rules or the table builders read it.
        /// </summary>
        public CommonFormProperties CProp = new CommonFormProperties();

        //===[YOUR WEBFORM'S CLASSES]==
        private string paramColor = "";

        /// <summary>
        /// Drops the alpha byte from the ARGB hex: Cyan is 0xFF00FFFF, "x8" gives "ff00ffff", and
        /// Substring(2) leaves "00ffff", so the field holds "#00ffff".
        /// </summary>
        public string HoverColor = "#" + System.Drawing.Color.Cyan.ToArgb().ToString("x8").Substring(2);

        //===[YOUR WEBFORM CLASS INSTANTIATION & STYLING SECTION]

        public frmForeignByStock()
        {
            // Nothing is rendered at construction; the CSS and the table are produced only when
            // the form raises OnLoad.
            this.OnLoad += new EventHandler<EventArgs>(frmForeignByStock_OnLoad);
        }
        /// <summary>
        /// Builds all page output: CSS rules go into FormsStyle and the table markup into
        /// asuTextMemoFrgStock. The order is colors first, then what uses them, then the process
        /// and sort options, and the table last.
        /// </summary>
        private void frmForeignByStock_OnLoad(object sender, EventArgs e)
        {
            // Every later step reads CProp (paramColor, every style rule and the link query string
            // built in CreateForeignByStockInstance), so this fill has to come first.
            CommonFormProperties.FillFromUriParam(this.UriParameter, CProp);

            // Substring(1) drops each color's first character, so a value written as "#000000"
            // travels as CLBG=000000. These pairs are appended to the sort links in
            // CreateForeignByStock, so a re-sorted page is requested with the same colors.
            paramColor =
                "CLBG=" + CProp.BackgroundColor.Substring(1) +
                "&CLFG=" + CProp.ForegroundColor.Substring(1) +
                "&CLP=" + CProp.PriceColor.Substring(1) +
                "&CLPDN=" + CProp.PriceDnColor.Substring(1) +
                "&CLPUP=" + CProp.PriceUpColor.Substring(1) +
                "&CLC1=" + CProp.Cell1Color.Substring(1) +
                "&CLC2=" + CProp.Cell2Color.Substring(1) +
                "&CLBF=" + CProp.BrokerColorF.Substring(1) +
                "&CLBD=" + CProp.BrokerColorD.Substring(1);

            // The process object is shared through the session under the key "PROC"; it is looked
            // up on every load and passed to CreateForeignByStockInstance at the end.
            proc = (IntradayWsProcess)(MySession.Objects["PROC"]);

            // Missing parameters become empty strings; an empty or unknown sortby matches no sort
            // branch in the builders, so the rows keep the order the process returns.
            string sortby = UriParameter["sortby"] == null ? "" : UriParameter["sortby"].ToString();
            string ascend = UriParameter["asc"] == null ? "" : UriParameter["asc"].ToString();

            // Only the exact value "0" turns ascending off; a missing asc, "1" or any other text
            // leaves asc true.
            bool asc = true;

            if (ascend == "0")
            {
                asc = false;
            }
            // These rules interpolate CProp colors, so the same CSS text changes with the scheme
            // passed in the URI. The class names must match the class attributes the table
            // builders emit, or the cells fall back to default styling.
            this.FormsStyle.Append("body { background-color: " + this.CProp.BackgroundColor + ";" +
                "margin:0;padding:0; width:100%; min-width:700px; font-family:Arial; font-size:12px }");

            this.FormsStyle.Append(".frm { background-color: " + this.CProp.BackgroundColor + "; width:100%;" +
                "min-width:850px; font-family:Trebuchet MS;font-size:12px }");

            FormsStyle.Append(".tdH {width:25%;} ");

            this.FormsStyle.Append("table { font-size:12px; font-family:Arial;" +
                "color:" + this.CProp.PriceUpColor + "; background-color:" + this.CProp.BackgroundColor + "; " +
                "font-weight:bold; width:100%;border:1px solid #BBBBBB;}");

            this.FormsStyle.Append("a:link{text-decoration:none;}");
            this.FormsStyle.Append("a:visited{text-decoration:none;}");
            this.FormsStyle.Append("a img{border:0;}");

            // Row hover uses the foreground color as background; inside .Hover-Table, the later
            // rule paints the hovered cells with a fixed color instead.
            this.FormsStyle.Append("tr:hover {background-color: " + this.CProp.ForegroundColor + ";}");

            this.FormsStyle.Append(".Header { background-color: " + this.CProp.BackgroundColor + "; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border-left: 1px outset #BBBBBB;border-right: 1px outset #BBBBBB; border-bottom: 1px outset #BBBBBB;border-top: 1px outset #BBBBBB;}");
            this.FormsStyle.Append(".title { background-color: " + this.CProp.BackgroundColor + "; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold;}");
            this.FormsStyle.Append(".H { background-color: " + this.CProp.BackgroundColor + "; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".HStock {width:10%; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB;  }");

            // Up and buy-side classes (BFUp, BV, BA, BAvg) take PriceUpColor, while BFDown, BFreq,
            // BVol and the sell-side classes take PriceDnColor; in CreateForeignByStockInstance,
            // BA colors the Value column and BV the Buy Val column.
            this.FormsStyle.Append(".BFUp { width:10%; color: " + this.CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".BFDown { width:10%; color: " + this.CProp.PriceDnColor + "; font-size: 12px; text-align: right;font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".BFreq { width:8%; color: " + this.CProp.PriceDnColor + "; font-size: 12px; text-align: right;font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".BVol { width:10%; color: " + this.CProp.PriceDnColor + "; font-size: 12px; text-align: right;font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".BV { width:12%; color: " + this.CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".BA { width:12%; color: " + this.CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;  }");
            this.FormsStyle.Append(".BAvg {width:10%; color: " + this.CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".SF { width:10%;color: " + this.CProp.PriceDnColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".SV { width:12%;color: " + this.CProp.PriceDnColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".SA { width:12%;color: " + this.CProp.PriceDnColor + "; font-size: 12px; text-align: right; font-weight: bold;border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".SAvg { width:10%;color: " + this.CProp.PriceDnColor + "; font-size: 12px; text-align: right; font-weight: bold;border:1px dotted #BBBBBB;}");

            // The builders choose between the Plus and Min classes by the sign of NetVal, which
            // lets them drop the minus sign from negative values and leave the color to show it.
            this.FormsStyle.Append(".NetLotMin {width:13%;color: " + this.CProp.PriceDnColor + "; font-size: 12px; text-align: right; font-weight: bold;border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".NetLotPlus {width:13%;color: " + this.CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".NetValueMin {width:16%;color: " + this.CProp.PriceDnColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".NetValuePlus {width:16%;color: " + this.CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".Total { width:10%;color: " + this.CProp.ForegroundColor + "; font-size: 11; text-align: center;font-weight: bold; border:1px dotted #BBBBBB;}");

            this.FormsStyle.Append(".TotalBuyFreq { background-color: " + this.CProp.BackgroundColor + ";text-align:right; width:8%; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".TotalBuyVol { background-color: " + this.CProp.BackgroundColor + ";text-align:right; width:12%; color: " + this.CProp.ForegroundColor + ";font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".TotalBuyVal { background-color: " + this.CProp.BackgroundColor + ";text-align:right; width:12%; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".TotalBuyAvg { background-color: " + this.CProp.BackgroundColor + ";text-align:right; width:10%; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".TotalSellFreq { background-color: " + this.CProp.BackgroundColor + ";text-align:right; width:8%; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".TotalSellVol { background-color: " + this.CProp.BackgroundColor + ";text-align:right; width:12%; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".TotalSellVal { background-color: " + this.CProp.BackgroundColor + ";text-align:right; width:12%; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".TotalSellAvg { background-color: " + this.CProp.BackgroundColor + ";text-align:right; width:10%; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".TotalNetVol { background-color: " + this.CProp.BackgroundColor + ";text-align:right; width:13%; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            this.FormsStyle.Append(".TotalNetVal { background-color: " + this.CProp.BackgroundColor + ";text-align:right; width:13%; color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");

            // BrokerD and BrokerF use fixed colors rather than CProp, so the URI scheme does not
            // change them.
            this.FormsStyle.Append(".BrokerD { color: #008800; font-size: 12; font-weight: bold; }");
            this.FormsStyle.Append(".Stock { color: " + this.CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; }");
            this.FormsStyle.Append(".BrokerF {color: #FBF304; font-size: 12; font-weight: bold; width:10%}");

            // The body table starts 18px down, below the fixed .Head header row, and scrolls
            // vertically while horizontal overflow is hidden.
            this.FormsStyle.Append(".Scroller { width: 100%;min-width:700px; overflow-y: auto; overflow-x: hidden;margin-top:18px}");
            this.FormsStyle.Append(".Hover-Table tbody tr:hover td, .Hover-Table tbody tr:hover th {background-color: #A1DCF2;}");

            // Pins the column header at the top of the viewport while the body scrolls underneath
            // it.
            this.FormsStyle.Append(".Head { width: 100%; position:fixed; top:0;bottom:0;left:0;right:0;}");
            this.FormsStyle.Append(".Footer { width: 100%;min-width:700px; position:fixed;bottom:0;left:0;right:0;}");
            // Alternate body rows take Cell1 and Cell2 by even or odd row index.
            this.FormsStyle.Append(".Cell1 { background-color: " + this.CProp.Cell1Color + ";font-size: 12px; font-weight: bold;}");
            this.FormsStyle.Append(".Cell2 { background-color: " + this.CProp.Cell2Color + ";font-size: 12px; font-weight: bold;}");
            // One class per sector band, matched by the ranges checked in
            // CreateForeignByStockInstance; a code outside every band gets HStock instead.
            this.FormsStyle.Append(".AGRI { width:10%;color: " + this.CProp.AgriColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            this.FormsStyle.Append(".MINING { width:10%;color: " + this.CProp.MiningColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            this.FormsStyle.Append(".BASICIND { width:10%;color: " + this.CProp.BasicIndColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            this.FormsStyle.Append(".MISCIND { width:10%;color: " + this.CProp.MiscIndColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            this.FormsStyle.Append(".CONSUMER { width:10%;color: " + this.CProp.ConsumerIndColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            this.FormsStyle.Append(".PROPERTY { width:10%;color: " + this.CProp.PropertyColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            this.FormsStyle.Append(".INFRASTRUC { width:10%;color: " + this.CProp.InfrastrucColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            this.FormsStyle.Append(".FINANCE { width:10%;color: " + this.CProp.FinanceColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            this.FormsStyle.Append(".TRADE { width:10%;color: " + this.CProp.TradeColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            // Needs proc and the parsed sort options from above, and reads CProp again for its own
            // link query string.
            asuTextMemoFrgStock.Text =CreateForeignByStockInstance(sortby, asc, proc);

        }

        /// <summary>
        /// Formats a number for a cell. At one billion or more in magnitude it shows billions with
        /// two decimals: 2,500,000,000 gives "2.50 B", and -2,500,000,000 gives "-2.50 B". Below
        /// that magnitude it uses N0 with culture grouping, so 999,999,999 gives "999,999,999" and
        /// a negative keeps its minus sign.
        /// </summary>
        public static string Metric(double number)
        {
            if (number>= 1000000000)
            {
                double temp = number / 1000000000;
                // F2 rounds to two decimals: 1,234,567,890 becomes 1.23456789 and prints as "1.23
                // B".
                return temp.ToString("F2") +" B";
            }
            else if(number <= -1000000000)
            {
                // Same scaling on the negative side; the minus stays in the text, and the callers
                // that show NetValueMin replace it with a space.
                return (number / 1000000000).ToString("F2") + " B";
            }
            else
            {
                // This is also the path for zero and small fractions: 0 and 0.4 both give "0", the
                // text the callers compare against.
                return number.ToString("N0");
            }
        }

        /// <summary>
        /// Alternative builder that writes straight into asuTextMemoFrgStock instead of returning
        /// markup. Its sort links are full form URLs carrying StockCode and paramColor, so OnLoad
        /// must already have built paramColor, and its mapping of asc to order differs from
        /// CreateForeignByStockInstance.
        /// </summary>
        public void CreateForeignByStock(string sortby, bool asc,IntradayWsProcess proc)
        {
            // Same source list as CreateForeignByStockInstance uses.
            TotalForeignBuySellByStock[] Temp = proc.TotalForeignBuySellByStockList();

            DataFeedContainer.GetListOfStocks();

            // The List constructor copies the array's elements, so reassigning the list in the
            // sort branches leaves Temp as returned.
            System.Collections.Generic.List<TotalForeignBuySellByStock> FrgListByStock = new System.Collections.Generic.List<TotalForeignBuySellByStock>(Temp);

            // The Delta link carries asc=1 and the nabla link asc=0; with a StockCode of "ABC",
            // the first becomes frmForeignByStock?ABC&sortby=stock&asc=1&CLBG=... followed by the
            // other color pairs.
            string StockParamDesc = "frmForeignByStock?" + this.StockCode + "&sortby=stock&asc=1&" + paramColor;
            string StockParamAsc = "frmForeignByStock?" + this.StockCode + "&sortby=stock&asc=0&" + paramColor;
            string StockDiv = Tpl.Link(StockParamDesc, "&Delta;") + Tpl.Link(StockParamAsc, "&nabla;");

            string LastParamDesc = "frmForeignByStock?" + this.StockCode + "&sortby=last&asc=1&" + paramColor;
            string LastParamAsc = "frmForeignByStock?" + this.StockCode + "&sortby=last&asc=0&" + paramColor;
            string LastDiv = Tpl.Link(LastParamDesc, "&Delta;") + Tpl.Link(LastParamAsc, "&nabla;");

            string ChangeParamDesc = "frmForeignByStock?" + this.StockCode + "&sortby=change&asc=1&" + paramColor;
            string ChangeParamAsc = "frmForeignByStock?" + this.StockCode + "&sortby=change&asc=0&" + paramColor;
            string ChangeDiv = Tpl.Link(ChangeParamDesc, "&Delta;") + Tpl.Link(ChangeParamAsc, "&nabla;");

            string FreqParamDesc = "frmForeignByStock?" + this.StockCode + "&sortby=freq&asc=1&" + paramColor;
            string FreqParamAsc = "frmForeignByStock?" + this.StockCode + "&sortby=freq&asc=0&" + paramColor;
            string FreqDiv = Tpl.Link(FreqParamDesc, "&Delta;") + Tpl.Link(FreqParamAsc, "&nabla;");

            string VolParamDesc = "frmForeignByStock?" + this.StockCode + "&sortby=vol&asc=1&" + paramColor;
            string VolParamAsc = "frmForeignByStock?" + this.StockCode + "&sortby=vol&asc=0&" + paramColor;
            string VolDiv = Tpl.Link(VolParamDesc, "&Delta;") + Tpl.Link(VolParamAsc, "&nabla;");

            string ValParamDesc = "frmForeignByStock?" + this.StockCode + "&sortby=val&asc=1&" + paramColor;
            string ValParamAsc = "frmForeignByStock?" + this.StockCode + "&sortby=val&asc=0&" + paramColor;
            string ValDiv = Tpl.Link(ValParamDesc, "&Delta;") + Tpl.Link(ValParamAsc, "&nabla;");

            string BuyValParamDesc = "frmForeignByStock?" + this.StockCode + "&sortby=buyval&asc=1&" + paramColor;
            string BuyValParamAsc = "frmForeignByStock?" + this.StockCode + "&sortby=buyval&asc=0&" + paramColor;
            string BuyValDiv = Tpl.Link(BuyValParamDesc, "&Delta;") + Tpl.Link(BuyValParamAsc, "&nabla;");

            string SellValParamDesc = "frmForeignByStock?" + this.StockCode + "&sortby=sellval&asc=1&" + paramColor;
            string SellValParamAsc = "frmForeignByStock?" + this.StockCode + "&sortby=sellval&asc=0&" + paramColor;
            string SellValDiv = Tpl.Link(SellValParamDesc, "&Delta;") + Tpl.Link(SellValParamAsc, "&nabla;");

            string NetValueParamDesc = "frmForeignByStock?" + this.StockCode + "&sortby=netvalue&asc=1&" + paramColor;
            string NetValueParamAsc = "frmForeignByStock?" + this.StockCode + "&sortby=netvalue&asc=0&" + paramColor;
            string NetValueDiv = Tpl.Link(NetValueParamDesc, "&Delta;") + Tpl.Link(NetValueParamAsc, "&nabla;");

            // The header row and the data rows share one bordered table here, unlike the split
            // fixed-header and scrolling-body layout of CreateForeignByStockInstance.
            System.Text.StringBuilder FrgByStocksHtmlSection = new System.Text.StringBuilder();
            FrgByStocksHtmlSection.Append("<table border='1px' cellspacing='0' class='frm'>");
            FrgByStocksHtmlSection.Append("<tr>");

            FrgByStocksHtmlSection.Append(Tpl.TD("class='H'", "Code " + StockDiv));
            FrgByStocksHtmlSection.Append(Tpl.TD("class='H'", "Last " + LastDiv));
            FrgByStocksHtmlSection.Append(Tpl.TD("class='H'", "Change " + ChangeDiv));

            FrgByStocksHtmlSection.Append(Tpl.TD("class='H'", "Freq " + FreqDiv));
            FrgByStocksHtmlSection.Append(Tpl.TD("class='H'", "Volume " + VolDiv));
            FrgByStocksHtmlSection.Append(Tpl.TD("class='H'", "Value " + ValDiv));

            FrgByStocksHtmlSection.Append(Tpl.TD("class='H'", "Buy Val " + BuyValDiv));
            FrgByStocksHtmlSection.Append(Tpl.TD("class='H'", "Sell Val " + SellValDiv));

            FrgByStocksHtmlSection.Append(Tpl.TD("class='H'", "Net Val " + NetValueDiv));
            FrgByStocksHtmlSection.Append("</tr>");

            // In this method, asc=1 sorts ascending for stock, last, change, freq, buyval and
            // sellval, but descending for vol, val and netvalue; an unmatched sortby leaves the
            // process order. OrderBy is stable, so ties keep their earlier order.
            if (sortby == "stock")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.StockCode).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.StockCode).ToList();
                }
            }
            else if (sortby == "last")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.LastPrice).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.LastPrice).ToList();
                }
            }
            else if (sortby == "change")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.ChangePrice).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.ChangePrice).ToList();
                }
            }
            else if (sortby == "freq")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.Freq).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.Freq).ToList();
                }
            }
            else if (sortby == "vol")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.Vol).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.Vol).ToList();
                }
            }
            else if (sortby == "val")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.Val).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.Val).ToList();
                }
            }
            else if (sortby == "buyval")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.BuyVal).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.BuyVal).ToList();
                }
            }
            else if (sortby == "sellval")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.SellVal).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.SellVal).ToList();
                }
            }
            else if (sortby == "netvalue")
            {
                // NetVal has not been set yet at this point, because the loop below fills it, so
                // the key computes BuyVal - SellVal itself.
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.BuyVal - m.SellVal).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.BuyVal - m.SellVal).ToList();
                }
            }

            for (int i = 0; i < FrgListByStock.Count; i++)
            {
                TotalForeignBuySellByStock TFBSbS = FrgListByStock[i];
                // Stores the net on the record before formatting; for example, BuyVal
                // 3,000,000,000 and SellVal 500,000,000 give 2,500,000,000, shown as "2.50 B".
                TFBSbS.NetVal= TFBSbS.BuyVal - TFBSbS.SellVal;
                // Records with a last price of 0 produce no row at all.
                if(TFBSbS.LastPrice!=0)
                {
                    FrgByStocksHtmlSection.Append("<tr>");
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='St'", TFBSbS.StockCode));
                    // Prices also go through Metric here, so 1500 shows as "1,500".
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='BF'", TFBSbS.LastPrice == 0 ? "0" : Metric(TFBSbS.LastPrice)));
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='BF'", TFBSbS.ChangePrice == 0 ? "0" : Metric(TFBSbS.ChangePrice)));

                    FrgByStocksHtmlSection.Append(Tpl.TD("class='BF'", TFBSbS.Freq == 0 ? "0" : Metric(TFBSbS.Freq)));
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='BF'", TFBSbS.Vol == 0 ? "0" : Metric(TFBSbS.Vol)));
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='BF'", TFBSbS.Val == 0 ? "0" : Metric(TFBSbS.Val)));

                    FrgByStocksHtmlSection.Append(Tpl.TD("class='BV'", TFBSbS.BuyVal == 0 ? "0" : Metric(TFBSbS.BuyVal)));
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='SF'", TFBSbS.SellVal == 0 ? "0" : Metric(TFBSbS.SellVal)));
                    // The net value is written twice per row: here signed in an SA cell, then
                    // again in the next cell, inside a div whose class follows the sign.
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='SA'", TFBSbS.NetVal == 0 ? "0" : Metric(TFBSbS.NetVal)));
                    if (TFBSbS.NetVal > 0)
                    {
                        FrgByStocksHtmlSection.Append(Tpl.TD("align='right'", Tpl.Div("", "NetValuePlus", TFBSbS.NetVal == 0 ? "" : Metric(TFBSbS.NetVal))));
                    }
                    else
                    {
                        // A zero net falls into this branch and gives an empty div; a negative
                        // such as -1,500 becomes " 1,500", with the NetValueMin color carrying the
                        // sign.
                        FrgByStocksHtmlSection.Append(Tpl.TD("align='right'", Tpl.Div("", "NetValueMin", TFBSbS.NetVal == 0 ? "" : Metric(TFBSbS.NetVal).Replace("-", " "))));
                    }
                    FrgByStocksHtmlSection.Append("</tr>");
                }
                
            }

            FrgByStocksHtmlSection.Append("</table>");
            // Replaces whatever OnLoad put in the memo.
            this.asuTextMemoFrgStock.Text = FrgByStocksHtmlSection.ToString();
        }


        /// <summary>
        /// Builds and returns the page markup that OnLoad stores in the memo. Sort links are
        /// relative query strings carrying the color scheme, and the header sits in a fixed div
        /// separate from the scrolling body table. Each row is colored by the stock's sector and by
        /// the sign of its change and net value. It needs CProp filled and a stock record for every
        /// code, since each row reads that record's sector.
        /// </summary>
        public string CreateForeignByStockInstance(string sortby, bool asc, IntradayWsProcess proc)
        {
            TotalForeignBuySellByStock[] Temp = proc.TotalForeignBuySellByStockList();

            // Elements are copied one by one into a new list, so the sort branches can replace the
            // list freely.
            System.Collections.Generic.List<TotalForeignBuySellByStock> FrgListByStock = new System.Collections.Generic.List<TotalForeignBuySellByStock>();
            int i;
            for (i = 0; i < Temp.Length; i++)
            {
                FrgListByStock.Add(Temp[i]);
            }

            // This local hides the StockCode property; being empty, it makes sorting below come
            // out as "?" + param.
            string StockCode = "";
            // Same color pairs as paramColor, rebuilt here from CProp, so this method reads CProp
            // directly rather than the paramColor field.
            string param = "CLBG=" + CProp.BackgroundColor.Substring(1) +
                "&CLFG=" +
                    CProp.ForegroundColor.Substring(1) +
                    "&CLP=" +
                    CProp.PriceColor.Substring(1) +
                    "&CLPDN=" +
                    CProp.PriceDnColor.Substring(1) +
                    "&CLPUP=" +
                    CProp.PriceUpColor.Substring(1) +
                    "&CLC1=" +
                    CProp.Cell1Color.Substring(1) +
                    "&CLC2=" +
                    CProp.Cell2Color.Substring(1) +
                    "&CLBF=" +
                    CProp.BrokerColorF.Substring(1) +
                    "&CLBD=" +
                    CProp.BrokerColorD.Substring(1);

            StringBuilder HtmlSection = new StringBuilder();
            // Nothing is appended to StyleSection, so the style block passed to Tpl.Html at the
            // end is built from an empty string; the page's rules come from FormsStyle.
            StringBuilder StyleSection = new StringBuilder();
            StringBuilder ScriptSection = new StringBuilder();

            // Both branches give "?" + param here, so a link reads
            // "?CLBG=...&CLBD=...&sortby=stock&asc=1" and resolves against the current page.
            string sorting = StockCode == "" ? "?" + StockCode + param : "?" + param;
            string StockDesc = sorting + "&sortby=stock&asc=1";
            string StockAsc = sorting + "&sortby=stock&asc=0";
            // The up.gif link sends asc=1 and the down.gif link asc=0; what asc=1 means for each
            // column is set by the sort branches below.
            string StockDiv = Tpl.Link(StockDesc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(StockAsc, Tpl.Img("down.gif", ""));

            string LastDesc = sorting + "&sortby=last&asc=1";
            string LastAsc = sorting + "&sortby=last&asc=0";
            string LastDiv = Tpl.Link(LastDesc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(LastAsc, Tpl.Img("down.gif", ""));

            string ChangeDesc = sorting + "&sortby=change&asc=1";
            string ChangeAsc = sorting + "&sortby=change&asc=0";
            string ChangeDiv = Tpl.Link(ChangeDesc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(ChangeAsc, Tpl.Img("down.gif", ""));

            string FreqDesc = sorting + "&sortby=freq&asc=1";
            string FreqAsc = sorting + "&sortby=freq&asc=0";
            string FreqDiv = Tpl.Link(FreqDesc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(FreqAsc, Tpl.Img("down.gif", ""));

            string VolDesc = sorting + "&sortby=vol&asc=1";
            string VolAsc = sorting + "&sortby=vol&asc=0";
            string VolDiv = Tpl.Link(VolDesc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(VolAsc, Tpl.Img("down.gif", ""));

            string ValDesc = sorting + "&sortby=val&asc=1";
            string ValAsc = sorting + "&sortby=val&asc=0";
            string ValDiv = Tpl.Link(ValDesc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(ValAsc, Tpl.Img("down.gif", ""));

            string BuyValDesc = sorting + "&sortby=buyval&asc=1";
            string BuyValAsc = sorting + "&sortby=buyval&asc=0";
            string BuyValDiv = Tpl.Link(BuyValDesc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(BuyValAsc, Tpl.Img("down.gif", ""));

            string SellValDesc = sorting + "&sortby=sellval&asc=1";
            string SellValAsc = sorting + "&sortby=sellval&asc=0";
            string SellValDiv = Tpl.Link(SellValDesc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(SellValAsc, Tpl.Img("down.gif", ""));

            string NetValueDesc = sorting + "&sortby=netvalue&asc=1";
            string NetValueAsc = sorting + "&sortby=netvalue&asc=0";
            string NetValueDiv = Tpl.Link(NetValueDesc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(NetValueAsc, Tpl.Img("down.gif", ""));

            //-------------------------------

            //row header
            StringBuilder FrgByStocksHtmlSection = new StringBuilder();
            FrgByStocksHtmlSection.Append("<div class ='Head'>");
            FrgByStocksHtmlSection.Append("<table cellspacing='0' cellpadding='0' border='0'>");
            FrgByStocksHtmlSection.Append("<tr>");

            // The header widths (10, 10, 10, 8, 10, 12, 12, 12, 16 percent) match the widths of
            // the body cell classes column by column, so a change on one side needs the same
            // change on the other to keep the columns aligned.
            FrgByStocksHtmlSection.Append(Tpl.TD("class='Header' width='10%' align='center'", "Stock " + StockDiv));
            FrgByStocksHtmlSection.Append(Tpl.TD("class='Header' width='10%' align='center'", "Last " + LastDiv));
            FrgByStocksHtmlSection.Append(Tpl.TD("class='Header' width='10%' align='center'", "Change " + ChangeDiv));

            FrgByStocksHtmlSection.Append(Tpl.TD("class='Header' width='8%' align='center'", "Freq " + FreqDiv));
            FrgByStocksHtmlSection.Append(Tpl.TD("class='Header' width='10%' align='center'", "Volume " + VolDiv));
            FrgByStocksHtmlSection.Append(Tpl.TD("class='Header' width='12%' align='center'", "Value " + ValDiv));

            FrgByStocksHtmlSection.Append(Tpl.TD("class='Header' align='center' width='12%'", "Buy Val" + BuyValDiv));
            FrgByStocksHtmlSection.Append(Tpl.TD("class='Header' align='center' width='12%'", "Sell Val" + SellValDiv));

            FrgByStocksHtmlSection.Append(Tpl.TD("class='Header' align='center' width='16%'", "Net Val " + NetValueDiv));
            FrgByStocksHtmlSection.Append("</tr>");
            FrgByStocksHtmlSection.Append("</table>");
            FrgByStocksHtmlSection.Append("</div>");
            //end row header

            //row sorting
            if (sortby == "stock")
            {
                // For the stock code, asc=1 sorts ascending and asc=0 descending.
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.StockCode).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.StockCode).ToList();
                }
            }
            else if (sortby == "last")
            {
                if (asc)
                {
                    // For every other column in this method the mapping flips: asc=1, the up
                    // arrow, sorts largest first and asc=0 smallest first. An unmatched sortby
                    // keeps the process order.
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.LastPrice).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.LastPrice).ToList();
                }
            }
            else if (sortby == "change")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.ChangePrice).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.ChangePrice).ToList();
                }
            }
            else if (sortby == "freq")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.Freq).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.Freq).ToList();
                }
            }
            else if (sortby == "vol")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.Vol).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.Vol).ToList();
                }
            }
            else if (sortby == "val")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.Val).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.Val).ToList();
                }
            }
            else if (sortby == "buyval")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.BuyVal).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.BuyVal).ToList();
                }
            }
            else if (sortby == "sellval")
            {
                if (asc)
                {
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.SellVal).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.SellVal).ToList();
                }
            }
            else if (sortby == "netvalue")
            {
                if (asc)
                {
                    // Sorts by the NetVal already on each record; this method never computes it,
                    // so both the order and the Net Val cell show whatever value the record
                    // carries.
                    FrgListByStock = FrgListByStock.OrderByDescending(m => m.NetVal).ToList();
                }
                else
                {
                    FrgListByStock = FrgListByStock.OrderBy(m => m.NetVal).ToList();
                }
            }
            //end row sorting

            //body table style
            FrgByStocksHtmlSection.Append("<div class='Scroller'>");
            // Hovered body cells get the fixed color from .Hover-Table; the tbody in that selector
            // is the one browsers insert when parsing a table written without one.
            FrgByStocksHtmlSection.Append("<table class='Hover-Table' cellspacing='0' cellpadding='0' border='0'>");

            //row body content
            for (int j = 0; j < FrgListByStock.Count; j++)
            {
                TotalForeignBuySellByStock sf = FrgListByStock[j];

                // The stock record is looked up only to read its sector.
                DataFeedBei.StockRecord rc = DataFeedBei.DataFeedContainer.GetStockRecord(sf.StockCode);

                // j starts at 0, so the first row is Cell1 and rows alternate from there in sorted
                // order.
                if (j % 2 == 0)
                {
                    FrgByStocksHtmlSection.Append("<tr class='Cell1'>");
                }
                else
                {
                    FrgByStocksHtmlSection.Append("<tr class='Cell2'>");
                }

                #region Assign Sector to a Class
                // Bands exclude both ends: 11-19 is AGRI, 21-29 MINING and so on up to 81-89
                // FINANCE, while anything above 90 is TRADE. A sector of 35 gives BASICIND; 10,
                // 20, 30 and so on up to 90, and anything at or below 10, fall through to HStock.
                int sector = Convert.ToInt32(rc.Sector);
                if (sector > 10 && sector < 20)
                {
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='AGRI'", sf.StockCode));
                }
                else if (sector > 20 && sector < 30)
                {
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='MINING'", sf.StockCode));
                }
                else if (sector > 30 && sector < 40)
                {
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='BASICIND'", sf.StockCode));
                }
                else if (sector > 40 && sector < 50)
                {
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='MISCIND'", sf.StockCode));
                }
                else if (sector > 50 && sector < 60)
                {
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='CONSUMER'", sf.StockCode));
                }
                else if (sector > 60 && sector < 70)
                {
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='PROPERTY'", sf.StockCode));
                }
                else if (sector > 70 && sector < 80)
                {
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='INFRASTRUC'", sf.StockCode));
                }
                else if (sector > 80 && sector < 90)
                {
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='FINANCE'", sf.StockCode));
                }
                else if (sector > 90)
                {
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='TRADE'", sf.StockCode));
                }
                else
                {
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='HStock'", sf.StockCode));
                }
                #endregion

                // The change decides the color of both price cells: above zero they use BFUp,
                // otherwise BFDown, so an unchanged stock shows in the down color.
                if (sf.ChangePrice > 0)
                {
                    // The "#,##" pattern prints nothing for 0, hence the explicit "0"; 12500
                    // prints "12,500" and a change of -50 prints "-50".
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='BFUp'", sf.LastPrice == 0 ? "0" : sf.LastPrice.ToString("#,##")));
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='BFUp'", sf.ChangePrice == 0 ? "0" : sf.ChangePrice.ToString("#,##")));
                }
                else
                {
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='BFDown'", sf.LastPrice == 0 ? "0" : sf.LastPrice.ToString("#,##")));
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='BFDown'", sf.ChangePrice == 0 ? "0" : sf.ChangePrice.ToString("#,##")));
                }
                
                // Frequency uses the same pattern and zero guard as the prices.
                FrgByStocksHtmlSection.Append(Tpl.TD("class='BFreq'", sf.Freq == 0 ? "0" : sf.Freq.ToString("#,##")));
                // Volumes and values go through Metric, and either branch yields Metric's text, so
                // zero shows as "0" and 2,500,000,000 as "2.50 B".
                FrgByStocksHtmlSection.Append(Tpl.TD("class='BVol'", Metric(sf.Vol) == "0" ? "0" : Metric(sf.Vol)));
                FrgByStocksHtmlSection.Append(Tpl.TD("class='BA'", Metric(sf.Val) == "0" ? "0" : Metric(sf.Val)));

                FrgByStocksHtmlSection.Append(Tpl.TD("class='BV'", Metric(sf.BuyVal) == "0" ? "0" : Metric(sf.BuyVal)));
                FrgByStocksHtmlSection.Append(Tpl.TD("class='SV'", Metric(sf.SellVal) == "0" ? "0" : Metric(sf.SellVal)));
                // A net value of exactly zero goes to the NetValueMin branch.
                if (sf.NetVal > 0)
                {
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='NetValuePlus'", Metric(sf.NetVal) == "0" ? "0" : Metric(sf.NetVal)));
                }
                else
                {
                    // Negatives lose their minus: -2,500,000,000 formats as "-2.50 B" and is shown
                    // as " 2.50 B" in the down color.
                    FrgByStocksHtmlSection.Append(Tpl.TD("class='NetValueMin'", Metric(sf.NetVal) == "0" ? "0" : Metric(sf.NetVal).Replace("-", " ")));
                }

                FrgByStocksHtmlSection.Append("</tr>");
            }
            
            FrgByStocksHtmlSection.Append("</table>");
            FrgByStocksHtmlSection.Append("</div>");
            //end body table content

            HtmlSection.Append(FrgByStocksHtmlSection.ToString());



            // Wraps the body markup in a full HTML document string; OnLoad assigns it to the
            // memo's Text.
            return Tpl.Html(Tpl.Style(StyleSection.ToString()), HtmlSection.ToString());
        }
    }
}
