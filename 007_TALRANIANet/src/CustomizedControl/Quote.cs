/*
 * Keeps a caller-built list of stock codes, subscribes each one to the quote feed, and mirrors
 * their rows from the shared Program.DSetTALRANIA.Quote table into a private dataset bound to the
 * grid. Interesting and the Deinteresting overloads edit ListData and then send subscribe or
 * unsubscribe requests. Once Quote_Load binds the grid and starts the timer, each tick copies only
 * rows whose ArrivalSequence changed. Setting QuoteLayout loads a grid layout, and DestroyEvents
 * stops the timer, unsubscribes every stock and writes that layout back.
 */
#region USING
using TALRANIA.Net.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming;
using System.IO;
using System.ComponentModel;
using TALRANIA.LayoutTools;
using TALRANIA.Net;
#endregion

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// Grid of live quotes for the stocks in ListData. Every 500 ms, each listed stock's row is
    /// copied from the shared Program.DSetTALRANIA.Quote into this control's own dataset.
    /// </summary>
    public class Quote : UserControl
    {
        private System.ComponentModel.IContainer components;
        private TALRANIA.LayoutTools.GridEXAdv gridEXAdv1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridEXAdv1 = new TALRANIA.LayoutTools.GridEXAdv();
            ((System.ComponentModel.ISupportInitialize)(this.gridEXAdv1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridEXAdv1
            // 
            this.gridEXAdv1.AppFontFamily = null;
            this.gridEXAdv1.DataSource = null;
            this.gridEXAdv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEXAdv1.Location = new System.Drawing.Point(0, 0);
            this.gridEXAdv1.Name = "gridEXAdv1";
            this.gridEXAdv1.RepositoryManager = null;
            this.gridEXAdv1.Size = new System.Drawing.Size(150, 150);
            this.gridEXAdv1.TabIndex = 0;
            // 
            // Quote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridEXAdv1);
            this.Name = "Quote";
            this.Load += new System.EventHandler(this.Quote_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridEXAdv1)).EndInit();
            this.ResumeLayout(false);
        }

        public Quote()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The timer is stopped and unhooked first, so no tick copies rows while stocks are being
        /// unsubscribed. The layout is written only when QuoteLayout earlier loaded an existing
        /// file, and FileMode.Create overwrites that file.
        /// </summary>
        public void DestroyEvents()
        {
            tmrTransferData.Enabled = false;
            tmrTransferData.Tick -= new EventHandler(tmrTransferData_Tick);

            // Unsubscribe stock
            Deinteresting();

            // Save Layout
            if (quoteLayout != null)
            {
                using (FileStream objfs = new FileStream(quoteLayout, FileMode.Create))
                {
                    gridEXAdv1.GridEXObject.SaveLayoutFile(objfs);
                }
            }
        }

        /// <summary>
        /// Deinteresting must run before ListData.Clear, because it walks ListData to find the
        /// stocks to unsubscribe.
        /// </summary>
        public void DeinterestingClearList()
        {
            Deinteresting();

            ListData.Clear();
            dsMarketInfo.Clear();
        }

        /// <summary>
        /// Applies the same "-R" to "TN" suffix rule as subscribe_data_quote, then removes only the
        /// first occurrence from ListData. The dataset is cleared and the remaining stocks are
        /// resubscribed; their rows come back on later ticks because ProcessDataQuote finds no
        /// local row and imports them again.
        /// </summary>
        public void Deinteresting(string StockID)
        {
            Program.IqpInfoComm.DeinterestingOnQuote(StockID + (StockID.ToUpper().Contains("-R") ? "TN" : ""));
            ListData.Remove(StockID);

            dsMarketInfo.Clear();
            subscribe_data_quote();
        }

        /// <summary>
        /// Sends unsubscribe requests but leaves ListData and the grid as they are, so a running
        /// timer keeps copying rows.
        /// </summary>
        public void Deinteresting()
        {
            foreach (string stock in ListData)
            {
                Program.IqpInfoComm.DeinterestingOnQuote(stock + (stock.ToUpper().Contains("-R") ? "TN" : ""));
            }
        }

        /// <summary>
        /// Codes are stored without the "TN" suffix, and one code can appear more than once because
        /// Interesting does not check for duplicates.
        /// </summary>
        public List<string> ListData = new List<string>();
        /// <summary>
        /// Only ProcessDataQuote adds rows to this table.
        /// </summary>
        private S21DSet dsMarketInfo = new S21DSet();
        private BindingSource QuoteBS = new BindingSource();
        /// <summary>
        /// Given the usings, this is the Windows Forms timer, so ticks run on the UI thread that
        /// also edits the dataset bound to the grid.
        /// </summary>
        private Timer tmrTransferData = new Timer();

        /// <summary>
        /// The whole list is resubscribed, not just the new code.
        /// </summary>
        public void Interesting(string StockID)
        {
            ListData.Add(StockID);
            subscribe_data_quote();
        }

        /// <summary>
        /// No rows are copied before the control loads, because the timer is started only here.
        /// </summary>
        private void Quote_Load(object sender, EventArgs e)
        {
            QuoteBS.DataSource = dsMarketInfo;
            QuoteBS.DataMember = "Quote";

            gridEXAdv1.GridEX1.ScrollBarWidth = 10;
            gridEXAdv1.GridEX1.RemoveFilters();
            gridEXAdv1.GridEX1.DataSource = QuoteBS;
            tmrTransferData.Interval = 500;
            tmrTransferData.Tick += new EventHandler(tmrTransferData_Tick);
            tmrTransferData.Enabled = true;
        }

        string quoteLayout;

        /// <summary>
        /// A path that does not exist is ignored and leaves the previous path in place, so
        /// DestroyEvents saves only to a file that was actually loaded.
        /// </summary>
        public string QuoteLayout
        {
            set
            {
                if (File.Exists(value))
                {
                    using (FileStream objfs = new FileStream(value, FileMode.Open))
                    {
                        gridEXAdv1.GridEXObject.LoadLayoutFile(objfs);
                        quoteLayout = value;
                    }
                }
            }
        }

        private void tmrTransferData_Tick(object sender, EventArgs e)
        {
            foreach (string lastStockId in ListData)
            {
                ProcessDataQuote(lastStockId);
            }
        }

        /// <summary>
        /// A code whose upper-cased form contains "-R" gets "TN" appended, so "abc-r" is sent as
        /// "abc-rTN". Start is checked before it is incremented, so the thread sleeps 20 ms after
        /// the 21st code and then after every further 20 (the 41st, the 61st, and so on). Each
        /// sleep blocks whichever thread calls this method.
        /// </summary>
        public void subscribe_data_quote()
        {
            int Start = 0;
            string Item;
            foreach (string item in ListData)
            {
                Item = item + (item.ToUpper().Contains("-R") ? "TN" : "");

                Program.IqpInfoComm.InterestingOnQuote(Item);
                Subscribe(Item);

                if (Start >= 20)
                {
                    System.Threading.Thread.Sleep(20);
                    Start = 0;
                }

                Start++;
            }
        }

        /// <summary>
        /// Builds one frame holding the given code and a fixed set of field codes, encodes the
        /// frame text as UTF-8 and sends it through Program.AllComm. The code is used exactly as
        /// passed, so callers must add any suffix themselves.
        /// </summary>
        public void Subscribe(string StockCodeA)
        {
            IqpProtocolFraming framing = Program.IqpInfoComm.AldaBexFraming;
            SubscribtionFrameData subscription = new SubscribtionFrameData();

            subscription.Clear();

            subscription.SubscribeStock(StockCodeA);
            subscription.SubscribeField((EnumQuoteFieldIdCode)0);
            subscription.SubscribeField((EnumQuoteFieldIdCode)1);
            subscription.SubscribeField((EnumQuoteFieldIdCode)54);
            subscription.SubscribeField((EnumQuoteFieldIdCode)57);
            subscription.SubscribeField((EnumQuoteFieldIdCode)59);
            subscription.SubscribeField((EnumQuoteFieldIdCode)61);
            subscription.SubscribeField((EnumQuoteFieldIdCode)82);
            subscription.SubscribeField((EnumQuoteFieldIdCode)56);
            subscription.SubscribeField((EnumQuoteFieldIdCode)117);
            subscription.SubscribeField((EnumQuoteFieldIdCode)64);
            subscription.SubscribeField((EnumQuoteFieldIdCode)114);
            subscription.SubscribeField((EnumQuoteFieldIdCode)65);
            subscription.SubscribeField((EnumQuoteFieldIdCode)70);
            subscription.SubscribeField((EnumQuoteFieldIdCode)104);
            subscription.SubscribeField((EnumQuoteFieldIdCode)105);
            subscription.SubscribeField((EnumQuoteFieldIdCode)102);
            subscription.SubscribeField((EnumQuoteFieldIdCode)103);
            subscription.SubscribeField((EnumQuoteFieldIdCode)106);
            subscription.SubscribeField((EnumQuoteFieldIdCode)31);
            subscription.SubscribeField((EnumQuoteFieldIdCode)24);
            subscription.SubscribeField((EnumQuoteFieldIdCode)110);
            subscription.SubscribeField((EnumQuoteFieldIdCode)46);
            subscription.SubscribeField((EnumQuoteFieldIdCode)39);
            subscription.SubscribeField((EnumQuoteFieldIdCode)116);
            subscription.SubscribeField((EnumQuoteFieldIdCode)25);
            subscription.SubscribeField((EnumQuoteFieldIdCode)27);
            subscription.SubscribeField((EnumQuoteFieldIdCode)29);
            subscription.SubscribeField((EnumQuoteFieldIdCode)38);
            subscription.SubscribeField((EnumQuoteFieldIdCode)40);
            subscription.SubscribeField((EnumQuoteFieldIdCode)42);
            subscription.SubscribeField((EnumQuoteFieldIdCode)44);
            subscription.SubscribeField((EnumQuoteFieldIdCode)53);
            subscription.SubscribeField((EnumQuoteFieldIdCode)107);
            subscription.SubscribeField((EnumQuoteFieldIdCode)108);
            subscription.SubscribeField((EnumQuoteFieldIdCode)109);
            subscription.SubscribeField((EnumQuoteFieldIdCode)111);
            subscription.SubscribeField((EnumQuoteFieldIdCode)112);
            subscription.SubscribeField((EnumQuoteFieldIdCode)113);
            subscription.SubscribeField((EnumQuoteFieldIdCode)121);
            subscription.SubscribeField((EnumQuoteFieldIdCode)122);
            subscription.SubscribeField((EnumQuoteFieldIdCode)123);
            subscription.SubscribeField((EnumQuoteFieldIdCode)98);
            subscription.SubscribeField((EnumQuoteFieldIdCode)68);
            subscription.SubscribeField((EnumQuoteFieldIdCode)69);
            subscription.SubscribeField((EnumQuoteFieldIdCode)66);
            subscription.SubscribeField((EnumQuoteFieldIdCode)67);
            subscription.SubscribeField((EnumQuoteFieldIdCode)73);
            subscription.SubscribeField((EnumQuoteFieldIdCode)74);
            subscription.SubscribeField((EnumQuoteFieldIdCode)76);
            subscription.SubscribeField((EnumQuoteFieldIdCode)78);
            subscription.SubscribeField((EnumQuoteFieldIdCode)80);
            subscription.SubscribeField((EnumQuoteFieldIdCode)83);
            subscription.SubscribeField((EnumQuoteFieldIdCode)116);

            Program.AllComm.SendDataIqp(Encoding.UTF8.GetBytes(framing.CreateFrame(subscription)));
        }

        private void ProcessDataQuote(string lastStockId)
        {
            // A stock that has no row yet in the shared table is skipped and tried again on the
            // next tick.
            S21DSet.QuoteRow quoteSource = Program.DSetTALRANIA.Quote.FindByCode(lastStockId);
            if (quoteSource == null)
            {
                return;
            }

            S21DSet.QuoteRow quoteRow = dsMarketInfo.Quote.FindByCode(lastStockId);
            if (quoteRow != null)
            {
                // An equal ArrivalSequence means nothing has arrived since the last copy, so the
                // grid is left untouched.
                if (quoteSource.ArrivalSequence == quoteRow.ArrivalSequence)
                {
                    return;
                }
                // The old row is removed before ImportRow because FindByCode marks Code as the
                // primary key, and a second row with the same key would clash.
                dsMarketInfo.Quote.RemoveQuoteRow(quoteRow);
            }
            dsMarketInfo.Quote.ImportRow(quoteSource);
        }

        public GridEXAdv GridEXQuote
        {
            get { return gridEXAdv1; }
        }
    }
}
