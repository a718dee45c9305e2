/*
 * Shows a stream of live trades in a grid whose rows are reused as a ring. Trade batches raised by
 * Program.DSetTALRANIA are appended to a buffer. Each timer tick draws the buffered trades into
 * the row at a cursor, which wraps to the top once it reaches a row count derived from the grid's
 * height. Load restores a saved grid layout, hooks the event and the timer, and increments a
 * counter in Program so that only the first open instance asks for the live trade feed.
 * DestroyEvents undoes this and saves the layout.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using Janus.Windows.GridEX;
using TALRANIA.Net.Data;
using TALRANIA.Net.Properties;
using System.IO;
using System.Windows.Forms;

namespace TALRANIA.Net.CustomizedControl
{
    public class LiveTrade : UserControl
    {
        private Timer tmrProcess = new Timer();
        /// <summary>
        /// These are two sample points: height h1 gives n1 rows and height h2 gives n2 rows.
        /// calculateRowCount uses n1 and h1 with a slope equal to (n2 - n1) / (h2 - h1) = 16 / 256
        /// = 0.0625.
        /// </summary>
        private const double n1 = 15.2;
        private const double h1 = 265;
        private const double n2 = 31.2;
        private const double h2 = 521;
        /// <summary>
        /// Index of the next row to overwrite. liveTradeMax is the row count at which it wraps, and
        /// it is recomputed before every draw.
        /// </summary>
        private int liveTradeCursor;
        private int liveTradeMax;
        /// <summary>
        /// Trades that have been received but not yet drawn; the event handler fills this list and
        /// the timer empties it.
        /// </summary>
        private List<LiveTradeDataProperties> liveTradeList = new List<LiveTradeDataProperties>();
        private IContainer components = null;
        private TALRANIA.LayoutTools.GridEXAdv grdxLiveTrade;
                
        public LiveTrade()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be paired with one Load. It decrements the shared counter, and the instance that
        /// takes it to zero tells the feed to stop. The layout is then written to LiveTrade.gxl
        /// under Program.LayoutsPath, replacing any existing file. FileNotFoundException and
        /// ArgumentException are ignored, and other errors are rethrown.
        /// </summary>
        public void DestroyEvents()
        {
            Program.InterestingLiveTrade--;
            if (Program.InterestingLiveTrade == 0)
            {
                Program.IqpInfoComm.DeinterestingOnLiveTrade();
            }

            tmrProcess.Tick -= tmrProcess_Tick;
            Program.DSetTALRANIA.OnOneDataLiveTrade -= DSetTALRANIA_OnOneDataLiveTrade;            

            string _fileName = @"LiveTrade.gxl";

            try
            {
                FileStream _fileStream = new FileStream(Program.LayoutsPath + _fileName, System.IO.FileMode.Create );
                grdxLiveTrade.GridEXObject.SaveLayoutFile(_fileStream);
                _fileStream.Close();
            }
            catch (FileNotFoundException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch
            {
                throw;
            }
        }

        private void LiveTrade_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where the Program state is not set up.
            if (this.DesignMode) return;

            // FileMode.Open requires the layout file named in settings to exist, and an exception
            // from opening it propagates out of Load.
            using (FileStream _fileStream = new FileStream(Program.LayoutsPath + Settings.Default.LiveTrade_FileSetting, System.IO.FileMode.Open))
            {
                grdxLiveTrade.GridEXObject.LoadLayoutFile(_fileStream);
            }

            grdxLiveTrade.GridEXObject.AlternatingColors = false;
            grdxLiveTrade.GridEXObject.HideSelection = HideSelection.OnLostFocus;
            // Unbound, so rows are created by AddItem and filled cell by cell rather than from a
            // data source.
            grdxLiveTrade.GridEXObject.BoundMode = BoundMode.Unbound;
            grdxLiveTrade.GridEX1.ScrollBarWidth = 8;         
                        
            Program.DSetTALRANIA.OnOneDataLiveTrade += DSetTALRANIA_OnOneDataLiveTrade;
            
            this.tmrProcess.Tick += tmrProcess_Tick;
            this.tmrProcess.Enabled = true;

            // Only the first instance subscribes to the feed; later instances just increment the
            // counter.
            if (Program.InterestingLiveTrade < 1)
            {
                Program.IqpInfoComm.InterestingOnLiveTrade();
            }
            Program.InterestingLiveTrade++;
        }

        private void DSetTALRANIA_OnOneDataLiveTrade(object sender, LiveTradeDataEArgs e)
        {
            try
            {
                // Null or empty batches are ignored, and any exception while appending is
                // swallowed.
                if (e == null) return;
                if (e.LiveTradeDataList == null) return;
                if (e.LiveTradeDataList.Count <= 0) return;

                liveTradeList.AddRange(e.LiveTradeDataList);
            }
            catch
            {

            }
        }

        private void tmrProcess_Tick(object sender, EventArgs e)
        {
            // Only the items present now are drawn and removed, so anything appended after this
            // count is read waits for the next tick.
            int _liveTradeListCount = liveTradeList.Count;

            if (_liveTradeListCount <= 0) return;

            for (int i = 0; i < _liveTradeListCount; i++)
            {
                drawLiveTradeData(liveTradeList[i]);
            }
            liveTradeList.RemoveRange(0, _liveTradeListCount);
        }

        private void drawLiveTradeData(LiveTradeDataProperties e)
        {
            // The row count is refreshed first, so a resized grid gains or loses rows before the
            // cursor is used. With liveTradeMax 15 and cursor 15, the cursor wraps to 0, row 0 is
            // filled and the cursor becomes 1. The grid then moves to the row just written.
            setRowCountProperly();
            int currentrow = 0;
            if (liveTradeCursor >= liveTradeMax)
            {
                liveTradeCursor = 0;
            }
            GridEXRow nowrow = grdxLiveTrade.GridEXObject.GetRow(liveTradeCursor);
            currentrow = liveTradeCursor;
            liveTradeCursor += 1;

            if (nowrow != null)
            {
                nowrow.BeginEdit();
                nowrow.Cells["Code"].Value = e.Code;

                nowrow.Cells["AveragePrice"].Value = e.AveragePrice.ToString("N2");

                nowrow.Cells["Buyer"].Value = e.Buyer;
                nowrow.Cells["BuyerType"].Value = e.BuyerType;

                nowrow.Cells["Change"].Value = e.Change.ToString("N0");

                nowrow.Cells["Date"].Value = S21DSet.ParseIqpDate(e.TradeDate);

                nowrow.Cells["Price"].Value = e.TradePrice.ToString("N0");

                nowrow.Cells["Seller"].Value = e.Seller;
                nowrow.Cells["SellerType"].Value = e.SellerType;

                nowrow.Cells["Time"].Value = S21DSet.ParseIqpTime(e.TradeTime);
                          
                nowrow.Cells["Number"].Value = e.TradeNumber;
                // Volume is shown divided by Program.LotInShare for the trade's code.
                nowrow.Cells["Volume"].Value = (e.TradeVolume / Program.LotInShare(e.Code)).ToString("N0");
                nowrow.EndEdit();
            }
            grdxLiveTrade.GridEXObject.MoveTo(currentrow);
        }
        
        /// <summary>
        /// A straight line through (h1, n1) and (h2, n2), truncated and clamped at zero. Height 265
        /// gives 265 * 0.0625 + (15.2 - 16.5625) = 15.2, so 15 rows. Height 521 gives 31.2, so 31
        /// rows. Heights under 38 give 0.
        /// </summary>
        private int calculateRowCount(int height)
        {            
            double _x = height;
            double _m = 0.0625;
            double _n = n1 - (_m * h1);
            return Math.Max(0, (int)((_x * _m) + _n));
        }

        /// <summary>
        /// Adds rows at the end, or removes surplus ones, so that the grid has exactly liveTradeMax
        /// rows. Removal moves to the last row and deletes the current row once for each surplus
        /// row.
        /// </summary>
        private void setRowCountProperly()
        {
            liveTradeMax = calculateRowCount(grdxLiveTrade.GridEXObject.ClientSize.Height);
            int _maxRow = grdxLiveTrade.GridEXObject.RowCount;
            if (liveTradeMax > _maxRow)
            {
                int _n = liveTradeMax - _maxRow;
                for (int i = 0; i < _n; i++)
                {
                    grdxLiveTrade.GridEXObject.AddItem();
                }
            }
            else if (_maxRow > liveTradeMax)
            {
                int _n = _maxRow - liveTradeMax;
                grdxLiveTrade.GridEXObject.MoveLast();
                for (int i = 0; i < _n; i++)
                {
                    GridEXRow _row = grdxLiveTrade.GridEXObject.GetRow();
                    _row.Delete();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the grid fills the control, and Load is wired to LiveTrade_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdxLiveTrade = new TALRANIA.LayoutTools.GridEXAdv();
            ((System.ComponentModel.ISupportInitialize)(this.grdxLiveTrade)).BeginInit();
            this.SuspendLayout();
            // 
            // grdxLiveTrade
            // 
            this.grdxLiveTrade.AppFontFamily = null;
            this.grdxLiveTrade.DataSource = null;
            this.grdxLiveTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxLiveTrade.Location = new System.Drawing.Point(0, 0);
            this.grdxLiveTrade.Name = "grdxLiveTrade";
            this.grdxLiveTrade.RepositoryManager = null;
            this.grdxLiveTrade.Size = new System.Drawing.Size(300, 300);
            this.grdxLiveTrade.TabIndex = 2;
            // 
            // LiveTrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grdxLiveTrade);
            this.Name = "LiveTrade";
            this.Size = new System.Drawing.Size(300, 300);
            this.Load += new System.EventHandler(this.LiveTrade_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdxLiveTrade)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
