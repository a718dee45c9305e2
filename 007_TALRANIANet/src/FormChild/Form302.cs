/*
 * Shows a one-day minute chart and a live quote summary for either the composite index or one
 * stock picked from the combo box. Changing the selection moves the quote subscription from the
 * old code to the new one, switches between index and stock feeds, and asks the chart handler for
 * the day's minute bars. Bars arrive through onChartDataCompleted and are marshalled to the UI
 * thread. A one-second WinForms timer refreshes the labels from the shared quote table for the
 * current code. The isStock flag set on selection decides which quote columns are read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using TALRANIA.Net.Data;
using TALRANIA.Net.CustomizedControl;

namespace TALRANIA.Net.FormChild
{
    public partial class Form302 : FormChild
    {
        /// <summary>
        /// Code currently subscribed and charted; empty means nothing has been subscribed yet, so
        /// there is nothing to release.
        /// </summary>
        private string lastStockId = "";
        private System.Windows.Forms.Timer tmrProcess = new System.Windows.Forms.Timer();

        private bool isStock;

        /// <summary>
        /// Signature used to re-invoke the completion handler on the UI thread.
        /// </summary>
        private delegate void OnChartDataHandleReceived(object sender, ABChartDataEArgs e);

        private ChartDataHadler chartHandler;

        public Form302()
        {
            InitializeComponent();
        }

        private void Form302_Load(object sender, EventArgs e)
        {
            chartHandler = new ChartDataHadler();
            chartHandler.onChartDataCompleted += chartHandler_onChartDataCompleted;

            // Program.ListStockID must hold at least one code, or setting SelectedIndex to 0
            // throws.
            comboBoxStock.Items.AddRange(Program.ListStockID.ToArray());
            comboBoxStock.SelectedIndex = 0;

            // Setting Checked raises CheckedChanged, which runs the selection logic and disables
            // the combo box.
            cb_Composite.Checked = true;
            comboBoxStock.Enabled = false;
            comboBoxStock_SelectedIndexChanged(sender, e);

            // WinForms timer ticks on the UI thread, so the tick handler can write labels without
            // Invoke.
            tmrProcess.Interval = 1000;
            tmrProcess.Tick += new EventHandler(tmrProcess_Tick);
            tmrProcess.Enabled = true;
        }

        private void Form302_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stop the timer first so no tick reads the quote table while the form is being torn
            // down.
            tmrProcess.Enabled = false;
            Program.IqpInfoComm.DeinterestingOnQuote(lastStockId);
            // Unhook before disposing so a late completion does not call into this closed form.
            chartHandler.onChartDataCompleted -= chartHandler_onChartDataCompleted;
            chartHandler.Dispose();
        }

        private void Form302_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }

        private void chartHandler_onChartDataCompleted(object sender, ABChartDataEArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Re-enters this same method on the UI thread with the same arguments.
                    this.Invoke(new OnChartDataHandleReceived(chartHandler_onChartDataCompleted), sender, e);
                }
                else
                {
                    if (e == null || e.ChartData == null)
                        return;

                    // Drops results for a code that is no longer selected, such as a reply to a
                    // request made before the user switched.
                    if (e.ChartData.StockId != lastStockId)
                        return;

                    chart1.SetChartData(e.ChartData);

                    Console.WriteLine("Form302 Received Data : " + e.ChartData.StockId + " - Record : " + e.ChartData.Bars.Count);
                }
            }
            catch 
            { 
            }
        }
        
        private void comboBoxStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            string newStockId = "";

            // When the composite box is checked the combo text is ignored.
            if (cb_Composite.Checked)
                newStockId = "COMPOSITE";
            else
                newStockId = comboBoxStock.Text;

            // Nothing is resubscribed or re-requested when the code is unchanged.
            if (lastStockId != newStockId)
            {
                if (!string.IsNullOrEmpty(lastStockId))
                {
                    Program.IqpInfoComm.DeinterestingOnQuote(lastStockId);
                }

                lastStockId = newStockId;

                Program.IqpInfoComm.InterestingOnQuote(lastStockId);
                // isStock is read by processDataComposite to choose price columns or index
                // columns.
                if (lastStockId == "COMPOSITE")
                {
                    isStock = false;
                    Program.AppFrmMain.send_Index_Subscribtion(new String[] { lastStockId });
                }
                else
                {
                    isStock = true;
                    Program.AppFrmMain.send_quote_subscribtion_Stock(lastStockId);
                }

                requestDataGraph();
            }
           
        }

        private void cb_Composite_CheckedChanged(object sender, EventArgs e)
        {
            // Selection logic runs first, so the combo's current text is what gets subscribed when
            // the box is unchecked.
            comboBoxStock_SelectedIndexChanged(sender, e);

            if (cb_Composite.Checked)
                comboBoxStock.Enabled = false;
            else
                comboBoxStock.Enabled = true;
        }

        private void requestDataGraph()
        {
            // Window covers 08:45 to 16:15 of the current local day, whatever the time now.
            DateTime LastDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 08, 45, 00);
            DateTime NowTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 16, 15, 00);
            chartHandler.GetDataChartMinute(lastStockId, LastDay, NowTime);
            
            // Labels reset to zero until the next timer tick fills them for the new code.
            clearDataQuote();
        }

        private void tmrProcess_Tick(object sender, EventArgs e)
        {
            processDataComposite();
        }

        private void clearDataQuote()
        {
            try
            {
                lblChange.Text = "" + "0";
                lblChangePercent.Text = "" + "0 %";
                lblFVal.Text = "" + "0";
                lblHighIndex.Text = "" + "0";
                lblLastIndex.Text = "" + "0";
                lblLowIndex.Text = "" + "0";
                lblOpenIndex.Text = "" + "0";
                lblPrevIndex.Text = "" + "0";
                lblTotalLot.Text = "" + "0";
                lblTotalVal.Text = "" + "0";
            }
            catch { }
        }

        private void processDataComposite()
        {
            // If no quote row exists for the code yet, the labels keep their current text.
            S21DSet.QuoteRow quote = Program.DSetTALRANIA.Quote.FindByCode(lastStockId);

            if (quote == null)
                return;

            double indexChange = 0, open = 0, high = 0, last = 0, low = 0, pctChange = 0, 
                   close = 0, tradableValue = 0, tradableVolume = 0, fBVal = 0, fBPct = 0; ;

            if (isStock)
            {
                // For a stock the change comes from PriceChange converted through doubletryparse;
                // indexes use IndexChange directly.
                indexChange = Program.AppFrmMain.doubletryparse(quote.PriceChange);
                close = quote.ClosePrice;
                high = quote.HighTradedPrice;
                last = quote.LastTradedPrice;
                low = quote.LowTradePrice;
                open = quote.OpenPrice;
            }
            else
            {
                indexChange = quote.IndexChange;
                close = quote.CloseIndex;
                high = quote.HighIndex;
                last = quote.LastIndex;
                low = quote.LowIndex;
                open = quote.OpenIndex;
            }
            tradableValue = quote.TradableValue;
            tradableVolume = quote.TradableVolume;
            fBVal = quote.BrokerForeignBuyerValue;

            // Both percentages are guarded so a zero base leaves them at 0. Example: change 25 on
            // a previous close of 5000 gives 0.5, shown as +0.50 %.
            if (tradableValue > 0)
                fBPct = (fBVal / tradableValue) * 100;

            if (close > 0)
                pctChange = (indexChange / close) * 100;

            // Suffixes are taken from the raw values before scaling, and fBPct was already
            // computed from raw values. Example: 2,500,000,000 gives B and 2.50.
            String fBSufix = getValueSufix(fBVal);
            fBVal = getDividedValue(fBVal);

            String tradableVolSufix = getValueSufix(tradableVolume);
            tradableVolume = getDividedValue(tradableVolume);

            String tradableValSufix = getValueSufix(tradableValue);
            tradableValue = getDividedValue(tradableValue);

            lblChange.Text = "" + indexChange.ToString("N2");
            lblChangePercent.Text = "" + (pctChange > 0 ? "+" + pctChange.ToString("N2") + " %" : pctChange.ToString("N2") + " %");
            lblFVal.Text = "" + (fBVal > 0 ? "+" + fBVal.ToString("N2") + " " + fBSufix + " (+" + fBPct.ToString("N2") + " %)"
                                                  : fBVal.ToString("N2") + " " + fBSufix + " (" + fBPct.ToString("N2") + " %)");
            lblHighIndex.Text = "" + high.ToString("N2");
            lblLastIndex.Text = "" + last.ToString("N2");
            lblLowIndex.Text = "" + low.ToString("N2");
            lblOpenIndex.Text = "" + open.ToString("N2");
            lblPrevIndex.Text = "" + close.ToString("N2");
            lblTotalLot.Text = "" + tradableVolume.ToString("N2") + " " + tradableVolSufix;
            lblTotalVal.Text = "" + tradableValue.ToString("N2") + " " + tradableValSufix;

            // Change labels and the last value are coloured by the sign of the change; high, low
            // and open are coloured against the previous close.
            setColorLabel(lblChange, 0, indexChange);
            setColorLabel(lblChangePercent, 0, indexChange);
            setColorLabel(lblHighIndex, close, high);
            setColorLabel(lblLastIndex, 0, indexChange);
            setColorLabel(lblLowIndex, close, low);
            setColorLabel(lblOpenIndex, close, open);
        }

        private void setColorLabel(Label lblCtl, double baseValue, double value)
        {
            // Green above the base, red below, orange when equal.
            if (value > baseValue)
                lblCtl.ForeColor = Color.Green;
            else if (value < baseValue)
                lblCtl.ForeColor = Color.Red;
            else
                lblCtl.ForeColor = Color.Orange;
        }

        private String getValueSufix(double value)
        {
            String sufix = "";

            // Only magnitude matters, so negative values get the same suffix as positive ones.
            value = Math.Abs(value);
            // Thresholds match getDividedValue: more than 999,999 gives M, so 1,000,000 is M and
            // 999,999 has no suffix.
            if (value > 999999999999d)
                sufix = "T";
            else if (value > 999999999d)
                sufix = "B";
            else if (value > 999999d)
                sufix = "M";
            
            return sufix;
        }

        private double getDividedValue(double value)
        {
            double result = value;
            bool isNegative = false; ;

           // Works on the magnitude and restores the sign at the end. Example: -2,500,000 becomes
           // 2,500,000, divided to 2.5, then returned as -2.5.
           if(value < 0)
           {
                value *= -1;
                result = value;
                isNegative = true;
           }

            if (value > 999999999999d)
                result = value / 1000000000000d;
            else if (value > 999999999d)
                result = value / 1000000000d;
            else if (value > 999999d)
                result = value / 1000000d;

            if (isNegative)
                result *= -1;
           
             return result;
        }
    }
}
