/*
 * Renders a market summary page: on load it copies color settings from the URI parameters into
 * CProp, turns those colors into CSS rules, and writes the frequency, volume and value totals of
 * three board records into nine memos. It then builds HTML tables of foreign and domestic broker
 * buy, sell and net figures from the "BOARDREGULAR" record and puts them in
 * asuTextMemoMarketSummary. CProp must be filled before anything reads it, so the style rules and
 * paramColor come after FillFromUriParam. CreateForDomMarketSummary fetches its record on its own
 * and shares no state with the load handler except the CSS class names it references.
 */
using System;
using System.Text;
using GALRIVIO.PlainWebCommonTools;
using System.Globalization;
using System.Linq;
using DataFeedBei;

namespace PluginIntradayWs
{
    /// <summary>
    /// All content is assembled in the load handler, so every public memo stays empty until the
    /// form's OnLoad event fires.
    /// </summary>
    public class frmNewMarketSummary : asuForm
    {
        /// <summary>
        /// Receives the complete HTML string built by CreateForDomMarketSummary.
        /// </summary>
        public asuTextMemo asuTextMemoMarketSummary = new asuTextMemo();
        //----------------Trading Summary----------------
        public asuTextMemo RGFreq = new asuTextMemo();
        /// <summary>
        /// Together with RGFreq, these hold the totals of the "BOARDREGULAR" record as en-US N0
        /// text; the NG trio does the same for "BOARDNEGO" and the CM trio for "BOARDTUNAI".
        /// </summary>
        public asuTextMemo RGVol = new asuTextMemo();
        public asuTextMemo RGVal = new asuTextMemo();

        public asuTextMemo NGFreq = new asuTextMemo();
        public asuTextMemo NGVol = new asuTextMemo();
        public asuTextMemo NGVal = new asuTextMemo();

        public asuTextMemo CMFreq = new asuTextMemo();
        public asuTextMemo CMVol = new asuTextMemo();
        public asuTextMemo CMVal = new asuTextMemo();
        /// <summary>
        /// Color settings for this form; FillFromUriParam populates it at load, and the style rules
        /// and paramColor read their colors from it afterwards.
        /// </summary>
        public CommonFormProperties CProp = new CommonFormProperties();

        /// <summary>
        /// Empty until load, then holds every color as a key=value pair, with the pairs joined by
        /// '&amp;'.
        /// </summary>
        private string paramColor = "";

        /// <summary>
        /// Only wires the load handler; nothing is read or rendered at construction time.
        /// </summary>
        public frmNewMarketSummary()
        {
            this.OnLoad += new EventHandler<EventArgs>(frmNewMarketSummary_OnLoad);
        }

        /// <summary>
        /// Runs in a fixed order: colors from the URI, then CSS built from those colors, then
        /// totals and broker tables. Moving the style steps above FillFromUriParam would build them
        /// from whatever CProp held before it was filled.
        /// </summary>
        private void frmNewMarketSummary_OnLoad(object sender, EventArgs e)
        {
            CommonFormProperties.FillFromUriParam(UriParameter, CProp);

            // Substring(1) drops the first character of each color, so "#1A2B3C" becomes "1A2B3C".
            // A null color throws NullReferenceException here, and an empty one throws
            // ArgumentOutOfRangeException.
            paramColor = "CLBG=" + CProp.BackgroundColor.Substring(1) +
                          "&CLFG=" + CProp.ForegroundColor.Substring(1) +
                          "&CLP=" + CProp.PriceColor.Substring(1) +
                          "&CLPDN=" + CProp.PriceDnColor.Substring(1) +
                          "&CLPUP=" + CProp.PriceUpColor.Substring(1) +
                          "&CLC1=" + CProp.Cell1Color.Substring(1) +
                          "&CLC2=" + CProp.Cell2Color.Substring(1) +
                          "&CLBF=" + CProp.BrokerColorF.Substring(1) +
                          "&CLBD=" + CProp.BrokerColorD.Substring(1);
            
            //for style of form
            FormsStyle.Append("body { background-color: " + CProp.BackgroundColor + "; font-family: Arial;" +
                                          "width:100%;" +
                                          "margin:0; }");

            // Column header cells of both broker tables use this class, drawn in the foreground
            // color with borders on all four sides.
            FormsStyle.Append(".Header { background-color: " + CProp.BackgroundColor + "; " +
                                          "color: " + CProp.ForegroundColor + "; " +
                                          "font-size: 11; " +
                                          "font-weight: bold; " +
                                         "border-left: 2px outset " + CProp.ForegroundColor + "; " +
                                         "border-bottom: 1px solid " + CProp.ForegroundColor + ";" +
                                         "border-top: 1px solid " + CProp.ForegroundColor + ";" +
                                         "border-right: 1px solid " + CProp.ForegroundColor + ";}");
            // Hreg styles the "Buy" and "Sell" label cells in the first column of each broker
            // table.
            FormsStyle.Append(".Hreg {  background-color: " + CProp.BackgroundColor + "; " +
                                         "color: " + CProp.ForegroundColor + "; " +
                                         "font-size: 11; " +
                                         "text-align: left; " +
                                          "font-weight: bold; " +
                                          "border:1px dotted grey; }");
            // ColorForBuy and ColorForSell carry the up and down price colors.
            // CreateForDomMarketSummary uses them for the buy rows, for the sell rows, and to show
            // the sign of each net figure.
            FormsStyle.Append(".ColorForBuy {background-color: " + CProp.BackgroundColor + ";" +
                                          "color : " + CProp.PriceUpColor + ";" +
                                          "font-size: 11; " +
                                          "text-align: right; " +
                                          "font-weight: bold; " +
                                         "border:1px dotted grey; }");

            FormsStyle.Append(".ColorForSell {background-color: " + CProp.BackgroundColor + ";" +
                                          "color : " + CProp.PriceDnColor + ";" +
                                          "font-size: 11; " +
                                           "text-align: right; " +
                                          "font-weight: bold; " +
                                          "border:1px dotted grey; }");

            FormsStyle.Append(".ColorDomBuy {background-color: " + CProp.BackgroundColor + ";" +
                                          "color : " + CProp.PriceUpColor + ";" +
                                          "font-size: 11; " +
                                          "text-align: right; " +
                                          "font-weight: bold; " +
                                          "border:1px dotted grey; }");
            FormsStyle.Append(".ColorDomSell {background-color: " + CProp.BackgroundColor + ";" +
                                          "color : " + CProp.PriceDnColor + ";" +
                                          "font-size: 11; " +
                                          "text-align: right; " +
                                          "font-weight: bold; " +
                                          "border:1px dotted grey; }");
            FormsStyle.Append(".ColorTot {background-color: " + CProp.BackgroundColor + ";" +
                                          "color : " + CProp.PriceColor + ";" +
                                          "font-size: 11; " +
                                          "text-align: right; " +
                                          "font-weight: bold; border:1px dotted grey; }"); 
            
            // Hcash styles the "Net Foreign" and "Net Domestic" label cells.
            FormsStyle.Append(".Hnego {  background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 11; text-align: left; font-weight: bold; border:1px dotted grey; }");
            FormsStyle.Append(".Hcash {  background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 11; text-align: left; font-weight: bold; border:1px dotted grey; }");
            // Each Min/Plus pair maps the down and up price colors onto net value, frequency and
            // volume. These rules set no background, so the body background shows through.
            FormsStyle.Append(".NetValueMin { color: " + CProp.PriceDnColor + "; font-size: 11; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".NetValuePlus { color: " + CProp.PriceUpColor + "; font-size: 11; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".NetFreqMin { color: " + CProp.PriceDnColor + "; font-size: 11; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".NetFreqPlus { color: " + CProp.PriceUpColor + "; font-size: 11; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".NetVolMin { color: " + CProp.PriceDnColor + "; font-size: 11; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".NetVolPlus { color: " + CProp.PriceUpColor + "; font-size: 11; text-align: right;font-weight: bold;  }");

            //Trading Summary

            IndicesRecord idr = DataFeedContainer.GetIndicesRecord("BOARDREGULAR");
            // Each record is looked up by a fixed board name; if a lookup returned null, the
            // property reads below would throw NullReferenceException.
            IndicesRecord idn = DataFeedContainer.GetIndicesRecord("BOARDNEGO");
            IndicesRecord idc = DataFeedContainer.GetIndicesRecord("BOARDTUNAI");

            // N0 with an explicit en-US culture groups digits with commas and shows no decimals
            // whatever the server culture, so a total of 1234567 becomes "1,234,567".
            RGFreq.Text = (idr.TotalFrequency).ToString("N0", new CultureInfo("en-US"));
            RGVol.Text = (idr.TotalVolume).ToString("N0", new CultureInfo("en-US"));
            RGVal.Text = (idr.TotalValue).ToString("N0", new CultureInfo("en-US"));

            NGFreq.Text = (idn.TotalFrequency).ToString("N0", new CultureInfo("en-US"));
            NGVol.Text = (idn.TotalVolume).ToString("N0", new CultureInfo("en-US"));
            NGVal.Text = (idn.TotalValue).ToString("N0", new CultureInfo("en-US"));

            CMFreq.Text = (idc.TotalFrequency).ToString("N0", new CultureInfo("en-US"));
            CMVol.Text = (idc.TotalVolume).ToString("N0", new CultureInfo("en-US"));
            CMVal.Text = (idc.TotalValue).ToString("N0", new CultureInfo("en-US"));

            // Built after the totals; CreateForDomMarketSummary looks up "BOARDREGULAR" again
            // instead of reusing idr.
            asuTextMemoMarketSummary.Text = CreateForDomMarketSummary();



        }


        /// <summary>
        /// Builds two HTML tables, both from the "BOARDREGULAR" record: foreign broker activity,
        /// then domestic. Each has a header row, a buy row, a sell row and a net row, and the cell
        /// class of each net value follows the sign of buy minus sell.
        /// </summary>
        private string CreateForDomMarketSummary()
        {
            IndicesRecord idr = DataFeedContainer.GetIndicesRecord("BOARDREGULAR");

            // The BRG values hold the net foreign figures and the derBRG values the net domestic
            // ones; all six start at zero and are overwritten before use.
            double BRGF = 0;
            double BRGVol = 0;
            double BRGVal = 0;
            double derBRGF = 0;
            double derBRGVol = 0;
            double derBRGVal = 0;

            // Net is buyer minus seller: 120 buyer trades against 150 seller trades give -30.
            BRGF = idr.BrokerForeignBuyerFrequency - idr.BrokerForeignSellerFrequency;
            BRGVol = idr.BrokerForeignBuyerVolume - idr.BrokerForeignSellerVolume;
            BRGVal = idr.BrokerForeignBuyerValue - idr.BrokerForeignSellerValue;

            StringBuilder sb = new StringBuilder();
            sb.Append("<table cellspacing='0' cellpadding='3' border='0' width='100%'>");
            sb.Append("<tr>");
            sb.Append("<td class='Header' style='width:30%' align='center'>Foreign</td>");
            sb.Append("<td class='Header' style='width:20%; align='center'>Freq</td>");
            sb.Append("<td class='Header' style='width:25%; align='center'>Volume</td>");
            sb.Append("<td class='Header' style='width:25%; align='center'>Value(M)</td>");
            sb.Append("</tr>");
            sb.Append("<tr>");
            // Tpl.TD takes the cell's attribute text and its content; every data row has four
            // cells to match the four header columns.
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Hreg' style='width:30%' align='center'", "Foreign Buy")));
            // These values use ToString("N0") without a culture, so their separators follow the
            // current thread culture, not the en-US culture used for the totals in the load
            // handler.
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForBuy' style='width:20%'", idr.BrokerForeignBuyerFrequency.ToString("N0"))));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForBuy' style='width:25%'", idr.BrokerForeignBuyerVolume.ToString("N0"))));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForBuy' style='width:25%'", idr.BrokerForeignBuyerValue.ToString("N0"))));
            sb.Append("</tr>");
            sb.Append("<tr>");
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Hreg' style='width:30%' align='center'", "Foreign Sell")));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForSell' style='width:20%'", idr.BrokerForeignSellerFrequency.ToString("N0"))));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForSell' style='width:25%'", idr.BrokerForeignSellerVolume.ToString("N0"))));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForSell' style='width:25%'", idr.BrokerForeignSellerValue.ToString("N0"))));
            sb.Append("</tr>");
            sb.Append("<tr>");
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Hcash' style='width:30%' align='center'", "Net Foreign")));
            // Only values strictly above zero get ColorForBuy. Zero and negative values both fall
            // to ColorForSell, so -30 prints as "-30" and 0 prints as "0", both in the sell color.
            if (BRGF > 0)
            {
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForBuy' style='width:20%'", BRGF.ToString("N0"))));
            }
            else
            {
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForSell' style='width:20%'", BRGF.ToString("N0"))));
            }
            if (BRGVol > 0)
            {
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForBuy' style='width:25%'", BRGVol.ToString("N0"))));
            }
            else
            {
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForSell' style='width:25%'", BRGVol.ToString("N0"))));
            }
            if (BRGVal > 0)
            {
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForBuy' style='width:25%'", BRGVal.ToString("N0"))));
            }
            else
            {
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForSell' style='width:25%'", BRGVal.ToString("N0"))));
            }
            sb.Append("</tr>");
            sb.Append("<br />");
            // Same buyer-minus-seller subtraction for domestic brokers, taken from the same record
            // as the foreign rows.
            derBRGF = idr.BrokerDomesticBuyerFrequency - idr.BrokerDomesticSellerFrequency;
            derBRGVol = idr.BrokerDomesticBuyerVolume - idr.BrokerDomesticSellerVolume;
            derBRGVal = idr.BrokerDomesticBuyerValue - idr.BrokerDomesticSellerValue;
            sb.Append("<table cellspacing='0' cellpadding='3' border='0' width='100%'>");
            sb.Append("<tr>");
            sb.Append("<td class='Header' style='width:30%' align='center'>Domestic</td>");
            sb.Append("<td class='Header' style='width:20%; align=center'>Freq</td>");
            sb.Append("<td class='Header' style='width:25%; align=center'>Volume</td>");
            sb.Append("<td class='Header' style='width:25%; align=center'>Value(M)</td>");
            sb.Append("</tr>");
            sb.Append("<tr>");
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Hreg' style='width:30%' align='center'", "Domestic Buy")));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForBuy' style='width:20%'", idr.BrokerDomesticBuyerFrequency.ToString("N0"))));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForBuy' style='width:25%'", idr.BrokerDomesticBuyerVolume.ToString("N0"))));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForBuy' style='width:25%'", idr.BrokerDomesticBuyerValue.ToString("N0"))));
            sb.Append("</tr>");
            sb.Append("<tr>");
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Hreg' style='width:30%' align='center'", "Domestic Sell")));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForSell' style='width:20%'", idr.BrokerDomesticSellerFrequency.ToString("N0"))));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForSell' style='width:25%'", idr.BrokerDomesticSellerVolume.ToString("N0"))));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForSell' style='width:25%'", idr.BrokerDomesticSellerValue.ToString("N0"))));
            sb.Append("</tr>");
            sb.Append("<tr>");
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Hcash' style='width:30%' align='center'", "Net Domestic")));
            // Same sign rule as the foreign net row: only a positive difference takes the buy
            // color.
            if (derBRGF > 0)
            {
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForBuy' style='width:20%'", derBRGF.ToString("N0"))));
            }
            else
            {
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForSell' style='width:20%'", derBRGF.ToString("N0"))));
            }
            if (derBRGVol > 0)
            {
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForBuy' style='width:25%'", derBRGVol.ToString("N0"))));
            }
            else
            {
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForSell' style='width:25%'", derBRGVol.ToString("N0"))));
            }
            if (derBRGVal > 0)
            {
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForBuy' style='width:25%'", derBRGVal.ToString("N0"))));
            }
            else
            {
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='ColorForSell' style='width:25%'", derBRGVal.ToString("N0"))));
            }
            sb.Append("</tr>");
            sb.Append("</table>");

            // The caller assigns this string to the memo unchanged.
            return sb.ToString();
        }

       
    }

   
}
