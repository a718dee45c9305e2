/*
 * Builds a market summary page on an asuForm: when the form loads it reads color settings from its
 * URI parameters, turns them into CSS rules, and fills a grid of text memos with trading figures
 * from seven records looked up by key in DataFeedContainer. The constructor only subscribes the
 * load handler, and that handler does all the work in a fixed order: first CProp is filled from
 * UriParameter, then its colors are read into the style rules, then each record is fetched and its
 * nine numbers are written into its nine memos. The memos and CProp are the state the handler
 * shares with the rest of the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GALRIVIO.HttpServer;
using DataFeedBei;
using System.Globalization;
using GALRIVIO.PlainWebCommonTools;
namespace PluginIntradayWs
{
    public class frmMarketSummary : asuForm
    {
        /// <summary>
        /// Memos for the record fetched with key "BOARDREGULAR". Every record below has the same
        /// nine memos in the same order: total frequency, volume and value, then foreign buyer
        /// frequency, volume and value, then foreign seller frequency, volume and value.
        /// </summary>
        public asuTextMemo regFreq = new asuTextMemo();
        public asuTextMemo regVol = new asuTextMemo();
        public asuTextMemo regVal = new asuTextMemo();
        public asuTextMemo regForBuyFreq = new asuTextMemo();
        public asuTextMemo regForBuyVol = new asuTextMemo();
        public asuTextMemo regForBuyVal = new asuTextMemo();
        public asuTextMemo regForSellFreq = new asuTextMemo();
        public asuTextMemo regForSellVol = new asuTextMemo();
        public asuTextMemo regForSellVal = new asuTextMemo();

        /// <summary>
        /// Memos for the record fetched with key "BOARDNEGO", in the same nine-field layout as the
        /// group above.
        /// </summary>
        public asuTextMemo negoFreq = new asuTextMemo();
        public asuTextMemo negoVol = new asuTextMemo();
        public asuTextMemo negoVal = new asuTextMemo();
        public asuTextMemo negoForBuyFreq = new asuTextMemo();
        public asuTextMemo negoForBuyVol = new asuTextMemo();
        public asuTextMemo negoForBuyVal = new asuTextMemo();
        public asuTextMemo negoForSellFreq = new asuTextMemo();
        public asuTextMemo negoForSellVol = new asuTextMemo();
        public asuTextMemo negoForSellVal = new asuTextMemo();

        /// <summary>
        /// Memos for the record fetched with key "BOARDTUNAI", in the same nine-field layout.
        /// </summary>
        public asuTextMemo cashFreq = new asuTextMemo();
        public asuTextMemo cashVol = new asuTextMemo();
        public asuTextMemo cashVal = new asuTextMemo();
        public asuTextMemo cashForBuyFreq = new asuTextMemo();
        public asuTextMemo cashForBuyVol = new asuTextMemo();
        public asuTextMemo cashForBuyVal = new asuTextMemo();
        public asuTextMemo cashForSellFreq = new asuTextMemo();
        public asuTextMemo cashForSellVol = new asuTextMemo();
        public asuTextMemo cashForSellVal = new asuTextMemo();

        /// <summary>
        /// Memos for the record fetched with key "TYPEMUTUALF", in the same nine-field layout.
        /// </summary>
        public asuTextMemo mutFreq = new asuTextMemo();
        public asuTextMemo mutVol = new asuTextMemo();
        public asuTextMemo mutVal = new asuTextMemo();
        public asuTextMemo mutForBuyFreq = new asuTextMemo();
        public asuTextMemo mutForBuyVol = new asuTextMemo();
        public asuTextMemo mutForBuyVal = new asuTextMemo();
        public asuTextMemo mutForSellFreq = new asuTextMemo();
        public asuTextMemo mutForSellVol = new asuTextMemo();
        public asuTextMemo mutForSellVal = new asuTextMemo();

        /// <summary>
        /// Memos for the record fetched with key "TYPEORDI", in the same nine-field layout.
        /// </summary>
        public asuTextMemo ordiFreq = new asuTextMemo();
        public asuTextMemo ordiVol = new asuTextMemo();
        public asuTextMemo ordiVal = new asuTextMemo();
        public asuTextMemo ordiForBuyFreq = new asuTextMemo();
        public asuTextMemo ordiForBuyVol = new asuTextMemo();
        public asuTextMemo ordiForBuyVal = new asuTextMemo();
        public asuTextMemo ordiForSellFreq = new asuTextMemo();
        public asuTextMemo ordiForSellVol = new asuTextMemo();
        public asuTextMemo ordiForSellVal = new asuTextMemo();

        /// <summary>
        /// Memos for the record fetched with key "TYPERIGHT", in the same nine-field layout.
        /// </summary>
        public asuTextMemo rightFreq = new asuTextMemo();
        public asuTextMemo rightVol = new asuTextMemo();
        public asuTextMemo rightVal = new asuTextMemo();
        public asuTextMemo rightForBuyFreq = new asuTextMemo();
        public asuTextMemo rightForBuyVol = new asuTextMemo();
        public asuTextMemo rightForBuyVal = new asuTextMemo();
        public asuTextMemo rightForSellFreq = new asuTextMemo();
        public asuTextMemo rightForSellVol = new asuTextMemo();
        public asuTextMemo rightForSellVal = new asuTextMemo();

        /// <summary>
        /// Memos for the record fetched with key "TYPEWARRANT", in the same nine-field layout.
        /// </summary>
        public asuTextMemo warFreq = new asuTextMemo();
        public asuTextMemo warVol = new asuTextMemo();
        public asuTextMemo warVal = new asuTextMemo();
        public asuTextMemo warForBuyFreq = new asuTextMemo();
        public asuTextMemo warForBuyVol = new asuTextMemo();
        public asuTextMemo warForBuyVal = new asuTextMemo();
        public asuTextMemo warForSellFreq = new asuTextMemo();
        public asuTextMemo warForSellVol = new asuTextMemo();
        public asuTextMemo warForSellVal = new asuTextMemo();

        /// <summary>
        /// Color settings for this form. The load handler fills them from the URI parameters, and
        /// every color read in the handler comes from here.
        /// </summary>
        public CommonFormProperties CProp = new CommonFormProperties();
        public frmMarketSummary()
        {
            // Wiring the handler here means the style rules and the memo values are only set when
            // OnLoad fires, not when the form is constructed.
            this.OnLoad += frmMarketSummary_OnLoad;
            
        }
        
        /// <summary>
        /// Runs once per load. It fills CProp, builds the page styles from its colors, and then
        /// copies the figures of seven records into the 63 memos, nine per record.
        /// </summary>
        private void frmMarketSummary_OnLoad(object sender, EventArgs e)
        {
            // This must run before any CProp color is read below, because the style rules and the
            // query string use the values it sets.
            CommonFormProperties.FillFromUriParam(UriParameter, CProp);
            
            // Each color loses its first character, so a value such as "#1A2B3C" becomes "1A2B3C",
            // and the nine results are joined as CLBG=...&CLFG=... pairs. Every color must hold at
            // least one character, because Substring(1) throws on an empty string and a null color
            // throws when it is dereferenced.
            string redirectString = "CLBG=" + CProp.BackgroundColor.Substring(1) + "&CLFG=" + CProp.ForegroundColor.Substring(1) + "&CLP=" + CProp.PriceColor.Substring(1) + "&CLPDN=" + CProp.PriceDnColor.Substring(1)
                + "&CLPUP=" + CProp.PriceUpColor.Substring(1) + "&CLC1=" + CProp.Cell1Color.Substring(1) + "&CLC2=" + CProp.Cell2Color.Substring(1) + "&CLBF=" + CProp.BrokerColorF.Substring(1) + "&CLBD=" + CProp.BrokerColorD.Substring(1);
            // The colors are concatenated into the CSS text exactly as CProp holds them, so they
            // need to be valid CSS color values, for example with a leading '#'.
            FormsStyle.Append("body { background-color: " + CProp.BackgroundColor + "; width:900px; font-family:Arial; padding:5px 0px 0px 5px;}");

            FormsStyle.Append(".frm { background-color: " + CProp.BackgroundColor + "; width:900px; font-family:Arial; }");
            // Cell1 and Cell2 give the two alternating cell background colors. The tdBoardCell
            // rules below reuse the same two colors and add the foreground color for the text.
            FormsStyle.Append(".Cell1 { background-color: " + CProp.Cell1Color + ";font-size: 12; font-weight: bold;}");
            FormsStyle.Append(".Cell2 { background-color: " + CProp.Cell2Color + ";font-size: 12; font-weight: bold;}");
            FormsStyle.Append(".trBoard { background-color: " + CProp.BackgroundColor + ";font-size: 12; font-weight: bold; color:" + CProp.ForegroundColor + "}");
            FormsStyle.Append(".tdBoardCell1 { background-color: " + CProp.Cell1Color + ";font-size: 12; font-weight: bold; color:" + CProp.ForegroundColor + "}");
            FormsStyle.Append(".tdBoardCell2 { background-color: " + CProp.Cell2Color + ";font-size: 12; font-weight: bold; color:" + CProp.ForegroundColor + "}");
            FormsStyle.Append(".tdTotal { colspan :3;align:center}");
            FormsStyle.Append(".tdForeignS { colspan : 3;align:center}");
            FormsStyle.Append(".tdForeignB { colspan :3;align:center}");
            FormsStyle.Append(".tdBoard { rowspan :2;background-color: " + CProp.BackgroundColor + ";font-size: 12; font-weight: bold;valign = 'middle' align='center' style = 'width:150px';}");

            // The record is used directly with no null check, so this key must resolve to a record
            // or the first field read throws.
            DataFeedBei.IndicesRecord Reg = DataFeedBei.DataFeedContainer.GetIndicesRecord("BOARDREGULAR");
            // "N1" with a fixed en-US culture gives comma group separators and one decimal place
            // whatever the server culture is. For example 1234567 becomes "1,234,567.0" and
            // 1234.56 becomes "1,234.6". A new CultureInfo is created for each call.
            regFreq.Text = Reg.TotalFrequency.ToString("N1", new CultureInfo("en-US"));
            regVol.Text = Reg.TotalVolume.ToString("N1", new CultureInfo("en-US"));
            regVal.Text = Reg.TotalValue.ToString("N1", new CultureInfo("en-US"));
            // The foreign buyer fields go into the ForBuy memos and the foreign seller fields into
            // the ForSell memos. Swapping a source field and its target memo would show a figure
            // under the wrong heading with no error.
            regForBuyFreq.Text = Reg.BrokerForeignBuyerFrequency.ToString("N1", new CultureInfo("en-US"));
            regForBuyVol.Text = Reg.BrokerForeignBuyerVolume.ToString("N1", new CultureInfo("en-US"));
            regForBuyVal.Text = Reg.BrokerForeignBuyerValue.ToString("N1", new CultureInfo("en-US"));
            regForSellFreq.Text = Reg.BrokerForeignSellerFrequency.ToString("N1", new CultureInfo("en-US"));
            regForSellVol.Text = Reg.BrokerForeignSellerVolume.ToString("N1", new CultureInfo("en-US"));
            regForSellVal.Text = Reg.BrokerForeignSellerValue.ToString("N1", new CultureInfo("en-US"));

            // This block repeats the regular-board block field for field and only changes the key
            // and the target memos. The same holds for each block that follows, so a new field has
            // to be added to every block.
            DataFeedBei.IndicesRecord Nego = DataFeedBei.DataFeedContainer.GetIndicesRecord("BOARDNEGO");
            negoFreq.Text = Nego.TotalFrequency.ToString("N1", new CultureInfo("en-US"));
            negoVol.Text = Nego.TotalVolume.ToString("N1", new CultureInfo("en-US"));
            negoVal.Text = Nego.TotalValue.ToString("N1", new CultureInfo("en-US"));
            negoForBuyFreq.Text = Nego.BrokerForeignBuyerFrequency.ToString("N1", new CultureInfo("en-US"));
            negoForBuyVol.Text = Nego.BrokerForeignBuyerVolume.ToString("N1", new CultureInfo("en-US"));
            negoForBuyVal.Text = Nego.BrokerForeignBuyerValue.ToString("N1", new CultureInfo("en-US"));
            negoForSellFreq.Text = Nego.BrokerForeignSellerFrequency.ToString("N1", new CultureInfo("en-US"));
            negoForSellVol.Text = Nego.BrokerForeignSellerVolume.ToString("N1", new CultureInfo("en-US"));
            negoForSellVal.Text = Nego.BrokerForeignSellerValue.ToString("N1", new CultureInfo("en-US"));

            // The same nine-field copy, for key "BOARDTUNAI". Like the other lookups, it expects a
            // record to exist for this key.
            DataFeedBei.IndicesRecord Cash = DataFeedBei.DataFeedContainer.GetIndicesRecord("BOARDTUNAI");
            cashFreq.Text = Cash.TotalFrequency.ToString("N1", new CultureInfo("en-US"));
            cashVol.Text = Cash.TotalVolume.ToString("N1", new CultureInfo("en-US"));
            cashVal.Text = Cash.TotalValue.ToString("N1", new CultureInfo("en-US"));
            cashForBuyFreq.Text = Cash.BrokerForeignBuyerFrequency.ToString("N1", new CultureInfo("en-US"));
            cashForBuyVol.Text = Cash.BrokerForeignBuyerVolume.ToString("N1", new CultureInfo("en-US"));
            cashForBuyVal.Text = Cash.BrokerForeignBuyerValue.ToString("N1", new CultureInfo("en-US"));
            cashForSellFreq.Text = Cash.BrokerForeignSellerFrequency.ToString("N1", new CultureInfo("en-US"));
            cashForSellVol.Text = Cash.BrokerForeignSellerVolume.ToString("N1", new CultureInfo("en-US"));
            cashForSellVal.Text = Cash.BrokerForeignSellerValue.ToString("N1", new CultureInfo("en-US"));

            // The same nine-field copy, for key "TYPEMUTUALF", written into the mut memos.
            DataFeedBei.IndicesRecord Mut = DataFeedBei.DataFeedContainer.GetIndicesRecord("TYPEMUTUALF");
            mutFreq.Text = Mut.TotalFrequency.ToString("N1", new CultureInfo("en-US"));
            mutVol.Text = Mut.TotalVolume.ToString("N1", new CultureInfo("en-US"));
            mutVal.Text = Mut.TotalValue.ToString("N1", new CultureInfo("en-US"));
            mutForBuyFreq.Text = Mut.BrokerForeignBuyerFrequency.ToString("N1", new CultureInfo("en-US"));
            mutForBuyVol.Text = Mut.BrokerForeignBuyerVolume.ToString("N1", new CultureInfo("en-US"));
            mutForBuyVal.Text = Mut.BrokerForeignBuyerValue.ToString("N1", new CultureInfo("en-US"));
            mutForSellFreq.Text = Mut.BrokerForeignSellerFrequency.ToString("N1", new CultureInfo("en-US"));
            mutForSellVol.Text = Mut.BrokerForeignSellerVolume.ToString("N1", new CultureInfo("en-US"));
            mutForSellVal.Text = Mut.BrokerForeignSellerValue.ToString("N1", new CultureInfo("en-US"));

            // The same nine-field copy, for key "TYPEORDI", written into the ordi memos.
            DataFeedBei.IndicesRecord Ordi = DataFeedBei.DataFeedContainer.GetIndicesRecord("TYPEORDI");
            ordiFreq.Text = Ordi.TotalFrequency.ToString("N1", new CultureInfo("en-US"));
            ordiVol.Text = Ordi.TotalVolume.ToString("N1", new CultureInfo("en-US"));
            ordiVal.Text = Ordi.TotalValue.ToString("N1", new CultureInfo("en-US"));
            ordiForBuyFreq.Text = Ordi.BrokerForeignBuyerFrequency.ToString("N1", new CultureInfo("en-US"));
            ordiForBuyVol.Text = Ordi.BrokerForeignBuyerVolume.ToString("N1", new CultureInfo("en-US"));
            ordiForBuyVal.Text = Ordi.BrokerForeignBuyerValue.ToString("N1", new CultureInfo("en-US"));
            ordiForSellFreq.Text = Ordi.BrokerForeignSellerFrequency.ToString("N1", new CultureInfo("en-US"));
            ordiForSellVol.Text = Ordi.BrokerForeignSellerVolume.ToString("N1", new CultureInfo("en-US"));
            ordiForSellVal.Text = Ordi.BrokerForeignSellerValue.ToString("N1", new CultureInfo("en-US"));

            // The same nine-field copy, for key "TYPERIGHT". The local is named Right and the
            // target memos use the right prefix.
            DataFeedBei.IndicesRecord Right = DataFeedBei.DataFeedContainer.GetIndicesRecord("TYPERIGHT");
            rightFreq.Text = Right.TotalFrequency.ToString("N1", new CultureInfo("en-US"));
            rightVol.Text = Right.TotalVolume.ToString("N1", new CultureInfo("en-US"));
            rightVal.Text = Right.TotalValue.ToString("N1", new CultureInfo("en-US"));
            rightForBuyFreq.Text = Right.BrokerForeignBuyerFrequency.ToString("N1", new CultureInfo("en-US"));
            rightForBuyVol.Text = Right.BrokerForeignBuyerVolume.ToString("N1", new CultureInfo("en-US"));
            rightForBuyVal.Text = Right.BrokerForeignBuyerValue.ToString("N1", new CultureInfo("en-US"));
            rightForSellFreq.Text = Right.BrokerForeignSellerFrequency.ToString("N1", new CultureInfo("en-US"));
            rightForSellVol.Text = Right.BrokerForeignSellerVolume.ToString("N1", new CultureInfo("en-US"));
            rightForSellVal.Text = Right.BrokerForeignSellerValue.ToString("N1", new CultureInfo("en-US"));

            // The last block copies the record for key "TYPEWARRANT" into the war memos. If any
            // earlier lookup or read throws, this block and every block after that point are never
            // reached, and those memos keep whatever text they held before.
            DataFeedBei.IndicesRecord War = DataFeedBei.DataFeedContainer.GetIndicesRecord("TYPEWARRANT");
            warFreq.Text = War.TotalFrequency.ToString("N1", new CultureInfo("en-US"));
            warVol.Text = War.TotalVolume.ToString("N1", new CultureInfo("en-US"));
            warVal.Text = War.TotalValue.ToString("N1", new CultureInfo("en-US"));
            warForBuyFreq.Text = War.BrokerForeignBuyerFrequency.ToString("N1", new CultureInfo("en-US"));
            warForBuyVol.Text = War.BrokerForeignBuyerVolume.ToString("N1", new CultureInfo("en-US"));
            warForBuyVal.Text = War.BrokerForeignBuyerValue.ToString("N1", new CultureInfo("en-US"));
            warForSellFreq.Text = War.BrokerForeignSellerFrequency.ToString("N1", new CultureInfo("en-US"));
            warForSellVol.Text = War.BrokerForeignSellerVolume.ToString("N1", new CultureInfo("en-US"));
            // This is the final assignment. Each memo is set only once per load, so the numbers
            // shown are whatever the records held when the form loaded.
            warForSellVal.Text = War.BrokerForeignSellerValue.ToString("N1", new CultureInfo("en-US"));
        }
    }
}
