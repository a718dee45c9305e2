/*
 * Shows one stock's price history in a StockChartX control. A request goes to ChartDataHadler,
 * whose onChartDataCompleted event brings the bars back. They are converted to BarData, sorted by
 * Julian date, compressed for the longer periods and plotted as a close line and a volume line in
 * two panels. The bars array is also what the mouse tooltip reads, so it must stay in time order
 * and never be null. The handler subscription and ChartDataHadler are released when the window
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using STOCKCHARTXLib;
using TALRANIA.Net.CustomizedControl;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Chart: a stock's bars from ChartDataHadler (daily bars from the datafeed query service,
    /// minute bars from the intraday web server) as S21ChartData, compressed by BarData into
    /// weeks, months, quarters or years, drawn as close and volume lines in the StockChartX
    /// control; CustomToolTip names the bar under the mouse.
    /// </summary>
    public class Form354 : FormChild
    {
        /// <summary>
        /// The order is relied on by index: 0 asks for minute bars, 1 to 5 ask for daily bars, 2 to
        /// 5 compress them, and 3 to 5 ask for five years.
        /// </summary>
        private static readonly string[] Periods = { "Minute", "Daily", "Weekly", "Monthly", "Quarterly", "Yearly" };

        private readonly ComboBox cboStock = new ComboBox { Width = 90, Name = "cboStock" };
        private readonly ComboBox cboPeriod = new ComboBox { Width = 80, DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboPeriod" };
        private readonly Label lblStatus = new Label { AutoSize = true, Margin = new Padding(3, 7, 0, 0), Name = "lblStatus" };
        private readonly FlowLayoutPanel panelTop = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
        private readonly AxSTOCKCHARTXLib.AxStockChartX chart1 = new AxSTOCKCHARTXLib.AxStockChartX();
        private readonly ChartDataHadler chartHandler = new ChartDataHadler();
        private CustomToolTip toolTip;
        /// <summary>
        /// Starts empty, not null, so mouse moves before the first reply are handled.
        /// </summary>
        private BarData[] bars = new BarData[0];

        public Form354()
        {
            SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chart1).BeginInit();
            chart1.Dock = DockStyle.Fill;
            chart1.Name = "chart1";
            chart1.BackColor = Color.Black;
            chart1.ForeColor = Color.White;
            cboPeriod.Items.AddRange(Periods);
            cboPeriod.SelectedIndex = 1;
            Button btnShow = new Button { Text = "Show", Width = 50 };
            panelTop.Controls.AddRange(new Control[] { cboStock, cboPeriod, btnShow, lblStatus });
            ClientSize = new Size(720, 420);
            Controls.Add(chart1);
            Controls.Add(panelTop);
            Text = "Chart";
            // After these two calls the chart is first in the z-order, so the panel is docked to
            // the top first and the chart fills what remains.
            Controls.SetChildIndex(panelTop, 0);
            Controls.SetChildIndex(chart1, 0);
            ((System.ComponentModel.ISupportInitialize)chart1).EndInit();
            ResumeLayout(false);

            toolTip = new CustomToolTip(chart1) { tTipBrush = Brushes.Yellow };
            btnShow.Click += delegate { RequestBars(); };
            cboStock.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) RequestBars(); };
            // Deferred so the request reads the combo box's text after the new item has been put
            // into it.
            cboStock.SelectionChangeCommitted += delegate { BeginInvoke(new MethodInvoker(RequestBars)); };
            cboPeriod.SelectionChangeCommitted += delegate { RequestBars(); };
            chartHandler.onChartDataCompleted += chartHandler_onChartDataCompleted;
            chart1.MouseMove += chart1_MouseMove;
            chart1.MouseLeave += delegate { toolTip.Show = false; chart1.Invalidate(); };
            chart1.Paint += (s, e) => toolTip.Draw(e.Graphics);
            Load += delegate
            {
                chart1.SendCustomMsg(0, "ENABLE_STOCKCHARTX", "S21STOCKCHARTX");
                cboStock.Items.AddRange(Program.ListStockID.ToArray());
                // Shows the stock last placed on the common clipboard; with none, the first listed
                // stock.
                cboStock.Text = Program.DSetTALRANIA.CommonClipBoard.Get(TALRANIA.Net.Data.EnumClipboardName.StockID);
                if (cboStock.Text == "" && cboStock.Items.Count > 0) cboStock.SelectedIndex = 0;
                RequestBars();
            };
            FormClosed += delegate
            {
                chartHandler.onChartDataCompleted -= chartHandler_onChartDataCompleted;
                chartHandler.Dispose();
            };
        }

        /// <summary>
        /// Minute bars of today, or the daily bars of the last year (five years for the longer
        /// periods); a service that does not answer is named in the status.
        /// </summary>
        private void RequestBars()
        {
            // Upper-cased so typed codes match; a blank box sends nothing.
            string stock = cboStock.Text.Trim().ToUpper();
            if (stock == "") return;
            lblStatus.Text = "";
            try
            {
                // For example, Monthly (index 3) asks from five years before today, and Weekly
                // (index 2) from one year before.
                if (cboPeriod.SelectedIndex == 0)
                    chartHandler.GetDataChartMinute(stock, DateTime.Today, DateTime.Now);
                else
                    chartHandler.GetDataChart(stock, DateTime.Today.AddYears(cboPeriod.SelectedIndex > 2 ? -5 : -1), DateTime.Today, false);
            }
            catch (System.Net.WebException ex)
            {
                // Only a WebException is caught here; the bars themselves come later through
                // chartHandler_onChartDataCompleted.
                lblStatus.Text = "No bars: " + ex.Message;
            }
        }

        private void chartHandler_onChartDataCompleted(object sender, ABChartDataEArgs e)
        {
            List<BarData> list = new List<BarData>();
            foreach (S21ChartData.Bar bar in e.ChartData.Bars)
            {
                list.Add(new BarData { jDate = BarData.ToJulianDate(bar.Stamp), OpenPrice = bar.Open, HighPrice = bar.High, LowPrice = bar.Low, ClosePrice = bar.Close, Volume = bar.Volume });
            }
            // Sorted ascending so that compression and the tooltip's position-to-bar mapping see
            // the bars in time order.
            list.Sort((x, y) => x.jDate.CompareTo(y.jDate));
            bars = list.ToArray();
            if (bars.Length > 0)
            {
                // Uses the period chosen when the reply arrives; Minute and Daily keep the bars as
                // received.
                switch (cboPeriod.SelectedIndex)
                {
                    case 2: bars = BarData.CompressWeekly(bars); break;
                    case 3: bars = BarData.CompressMonthly(bars); break;
                    case 4: bars = BarData.CompressQuarterly(bars); break;
                    case 5: bars = BarData.CompressYearly(bars); break;
                }
            }
            // Counts the bars after compression.
            lblStatus.Text = bars.Length + " bars";
            Plot(e.ChartData.StockId);
        }

        /// <summary>The closes in the first panel, the volumes in the second.</summary>
        private void Plot(string stock)
        {
            chart1.ClearAllSeries();
            chart1.RemoveAllSeries();
            while (chart1.PanelCount < 2) chart1.AddChartPanel();
            // The series names built here must match the ones given to AppendValue below.
            chart1.AddSeries(stock + ".close", SeriesType.ssLine, 0);
            chart1.AddSeries(stock + ".volume", SeriesType.ssLine, 1);
            foreach (BarData bar in bars)
            {
                chart1.AppendValue(stock + ".close", bar.jDate, bar.ClosePrice);
                chart1.AppendValue(stock + ".volume", bar.jDate, bar.Volume);
            }
            chart1.Symbol = stock + " " + cboPeriod.Text;
            chart1.DisplayTitles = true;
            chart1.UseLineSeriesUpDownColors = true;
            chart1.Update();
        }

        /// <summary>The bar under the mouse: its time and open, high, low, close and volume.</summary>
        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            // A WorkspaceRight of zero would divide by zero below, so the tooltip is hidden then.
            toolTip.Show = bars.Length > 0 && chart1.WorkspaceRight > 0;
            if (toolTip.Show)
            {
                // Maps the mouse x linearly onto the bars. With 101 bars and WorkspaceRight 500, x
                // 250 gives 250 * 100 / 500 = 50, so bar 50. An x past either edge is clamped to
                // the first or last bar.
                int i = bars.Length == 1 ? 0 : Math.Max(0, Math.Min(bars.Length - 1, (int)Math.Round((double)e.X * (bars.Length - 1) / chart1.WorkspaceRight)));
                BarData bar = bars[i];
                // Subtracting 2415018.5, the Julian date of the OLE date's zero point (midnight of
                // 30 December 1899), turns the Julian date into an OLE date.
                DateTime stamp = DateTime.FromOADate(bar.jDate - 2415018.5);
                toolTip.Text = stamp.ToString(cboPeriod.SelectedIndex == 0 ? "HH:mm" : "dd-MMM-yyyy") + "\nO " + bar.OpenPrice + "  H " + bar.HighPrice +
                    "\nL " + bar.LowPrice + "  C " + bar.ClosePrice + "\nV " + bar.Volume;
                toolTip.X = e.X + 10;
                toolTip.Y = e.Y + 10;
            }
            // Repaints on every move, so the Paint handler draws the tooltip at its new place or
            // erases it.
            chart1.Invalidate();
        }
    }
}
