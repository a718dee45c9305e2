/*
 * Displays a live quote and a two-sided order book for one stock code. Setting StockCode filters
 * the three quote grids and, through GetData, moves the feed subscription to that code and records
 * it in lastStockId. From then on a 400 ms timer copies the matching Quote row and OrderBook rows
 * from Program.DSetTALRANIA into dsMarketInfo whenever their ArrivalSequence changes, and
 * DisplayData rebuilds the unbound order book grid by pairing the i-th bid with the i-th offer.
 * OrderBook_Load must run before any data flows, and DestroyEvents undoes its subscriptions and
 * stops the timer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.LayoutTools;
using TALRANIA.Net.Data;
using LaporanGriya;

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// Shows one stock's quote and order book, copied from the application-wide
    /// Program.DSetTALRANIA dataset into a private dataset on each timer tick.
    /// </summary>
    public class OrderBook : UserControl
    {
        private IContainer components = null;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainerQuote;
        private GridEXAdv gridEXAdvOrderBook;
        private TALRANIA.LayoutTools.GridEXAdv gridEXQuoteNew;
        private TALRANIA.LayoutTools.GridEXAdv gridEXQuote;
        /// <summary>
        /// Private copy holding only the current stock's quote and order book rows; both binding
        /// sources point at it, so the grids read from this copy rather than from the shared
        /// dataset.
        /// </summary>
        private TALRANIA.Net.Data.S21DSet dsMarketInfo = new TALRANIA.Net.Data.S21DSet();
        private BindingSource OrderbookBS = new BindingSource();
        private BindingSource QuoteBS = new BindingSource();

        /// <summary>
        /// Drives the copy from the shared dataset; its interval and Tick handler are set in
        /// OrderBook_Load and removed in DestroyEvents.
        /// </summary>
        private System.Windows.Forms.Timer tmrTransferData = new System.Windows.Forms.Timer();
        private string _stockcode;
        /// <summary>
        /// Paths remembered by the layout setters so SaveLayout writes back to the same files; each
        /// stays null until its setter finds an existing file.
        /// </summary>
        private string orderBookLayout;
        private string quoteLayout;
        private string quoteNewLayout;
        private string quoteAddLayout;
        /// <summary>
        /// Order book source read by DisplayData; unlike the quote source it is never bound to a
        /// grid, because DisplayData fills the grid row by row.
        /// </summary>
        private BindingSource _bsource;
        private BindingSource _qbsource;
        private EventHandler<EventArgs> onGridExDoubleClick;
        /// <summary>
        /// Stock whose feed is currently subscribed; GetData compares it with StockCode so setting
        /// the same code again does not resubscribe, and while it is empty each timer tick does
        /// nothing.
        /// </summary>
        private string lastStockId = "";
        private TabControl tabControl1;
        private TabPage tabPage1;
        private SplitContainer splitContainer1;
        private GridEXAdv gridEXQuoteAdd;
        private Label lbl_IEPIEV;
        private ToolTip ToolTip1 = new ToolTip();
        private TabPage tabPage5;
        private WebBrowser webBrowser1;
        private Label lblNotasi;
        /// <summary>
        /// 0 while the order book tab is shown and 1 for the trade done page; AllComm_OnConnected
        /// reloads the page only when it is 1.
        /// </summary>
        private int tabSelected = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nested layout: splitContainer2 stacks a fixed 70 px quote area over a tab
        /// control, the quote area holds gridEXQuote and gridEXQuoteNew on the left and
        /// gridEXQuoteAdd on the right, tab 0 holds the order book grid and tab 1 a web browser.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            splitContainerQuote = new System.Windows.Forms.SplitContainer();
            gridEXQuote = new TALRANIA.LayoutTools.GridEXAdv();
            gridEXQuoteNew = new TALRANIA.LayoutTools.GridEXAdv();
            gridEXQuoteAdd = new TALRANIA.LayoutTools.GridEXAdv();
            lbl_IEPIEV = new System.Windows.Forms.Label();
            lblNotasi = new System.Windows.Forms.Label();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            gridEXAdvOrderBook = new TALRANIA.LayoutTools.GridEXAdv();
            tabPage5 = new System.Windows.Forms.TabPage();
            webBrowser1 = new System.Windows.Forms.WebBrowser();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            splitContainerQuote.Panel1.SuspendLayout();
            splitContainerQuote.Panel2.SuspendLayout();
            splitContainerQuote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridEXQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridEXQuoteNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridEXQuoteAdd)).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridEXAdvOrderBook)).BeginInit();
            tabPage5.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer2
            // 
            splitContainer2.BackColor = System.Drawing.Color.Transparent;
            splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer2.Location = new System.Drawing.Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.BackColor = System.Drawing.Color.Transparent;
            splitContainer2.Panel1.Controls.Add(splitContainer1);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.Controls.Add(lbl_IEPIEV);
            splitContainer2.Panel2.Controls.Add(lblNotasi);
            splitContainer2.Panel2.Controls.Add(tabControl1);
            splitContainer2.Size = new System.Drawing.Size(312, 231);
            splitContainer2.SplitterDistance = 70;
            splitContainer2.SplitterWidth = 1;
            splitContainer2.TabIndex = 4;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(splitContainerQuote);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(gridEXQuoteAdd);
            splitContainer1.Size = new System.Drawing.Size(312, 70);
            splitContainer1.SplitterDistance = 200;
            splitContainer1.SplitterWidth = 1;
            splitContainer1.TabIndex = 4;
            // 
            // splitContainerQuote
            // 
            splitContainerQuote.BackColor = System.Drawing.Color.Transparent;
            splitContainerQuote.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerQuote.Location = new System.Drawing.Point(0, 0);
            splitContainerQuote.Name = "splitContainerQuote";
            // 
            // splitContainerQuote.Panel1
            // 
            splitContainerQuote.Panel1.Controls.Add(gridEXQuote);
            // 
            // splitContainerQuote.Panel2
            // 
            splitContainerQuote.Panel2.BackColor = System.Drawing.Color.Transparent;
            splitContainerQuote.Panel2.Controls.Add(gridEXQuoteNew);
            splitContainerQuote.Size = new System.Drawing.Size(200, 70);
            splitContainerQuote.SplitterDistance = 100;
            splitContainerQuote.SplitterWidth = 1;
            splitContainerQuote.TabIndex = 3;
            // 
            // gridEXQuote
            // 
            gridEXQuote.AppFontFamily = null;
            gridEXQuote.DataSource = null;
            gridEXQuote.Dock = System.Windows.Forms.DockStyle.Fill;
            gridEXQuote.Location = new System.Drawing.Point(0, 0);
            gridEXQuote.Name = "gridEXQuote";
            gridEXQuote.RepositoryManager = null;
            gridEXQuote.Size = new System.Drawing.Size(100, 70);
            gridEXQuote.TabIndex = 1;
            // 
            // gridEXQuoteNew
            // 
            gridEXQuoteNew.AppFontFamily = null;
            gridEXQuoteNew.DataSource = null;
            gridEXQuoteNew.Dock = System.Windows.Forms.DockStyle.Fill;
            gridEXQuoteNew.Location = new System.Drawing.Point(0, 0);
            gridEXQuoteNew.Name = "gridEXQuoteNew";
            gridEXQuoteNew.RepositoryManager = null;
            gridEXQuoteNew.Size = new System.Drawing.Size(99, 70);
            gridEXQuoteNew.TabIndex = 6;
            // 
            // gridEXQuoteAdd
            // 
            gridEXQuoteAdd.AppFontFamily = null;
            gridEXQuoteAdd.DataSource = null;
            gridEXQuoteAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            gridEXQuoteAdd.Location = new System.Drawing.Point(0, 0);
            gridEXQuoteAdd.Name = "gridEXQuoteAdd";
            gridEXQuoteAdd.RepositoryManager = null;
            gridEXQuoteAdd.Size = new System.Drawing.Size(111, 70);
            gridEXQuoteAdd.TabIndex = 0;
            // 
            // lbl_IEPIEV
            // 
            lbl_IEPIEV.AutoSize = true;
            lbl_IEPIEV.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            lbl_IEPIEV.Location = new System.Drawing.Point(120, 2);
            lbl_IEPIEV.Name = "lbl_IEPIEV";
            lbl_IEPIEV.Size = new System.Drawing.Size(0, 16);
            lbl_IEPIEV.TabIndex = 5;
            // 
            // lblNotasi
            // 
            lblNotasi.AutoSize = true;
            lblNotasi.BackColor = System.Drawing.Color.Transparent;
            lblNotasi.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNotasi.ForeColor = System.Drawing.Color.Red;
            lblNotasi.Location = new System.Drawing.Point(120, 2);
            lblNotasi.Name = "lblNotasi";
            lblNotasi.Size = new System.Drawing.Size(0, 16);
            lblNotasi.TabIndex = 13;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(312, 160);
            tabControl1.TabIndex = 5;
            tabControl1.SelectedIndexChanged += new System.EventHandler(tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(gridEXAdvOrderBook);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(304, 134);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Quote";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridEXAdvOrderBook
            // 
            gridEXAdvOrderBook.AppFontFamily = null;
            gridEXAdvOrderBook.DataSource = null;
            gridEXAdvOrderBook.Dock = System.Windows.Forms.DockStyle.Fill;
            gridEXAdvOrderBook.Location = new System.Drawing.Point(3, 3);
            gridEXAdvOrderBook.Name = "gridEXAdvOrderBook";
            gridEXAdvOrderBook.RepositoryManager = null;
            gridEXAdvOrderBook.Size = new System.Drawing.Size(298, 128);
            gridEXAdvOrderBook.TabIndex = 4;
            gridEXAdvOrderBook.DoubleClick += new System.EventHandler(gridEXAdvOrderBook_DoubleClick);
            gridEXAdvOrderBook.MouseEnter += new System.EventHandler(gridEXQuoteNew_MouseEnter);
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(webBrowser1);
            tabPage5.Location = new System.Drawing.Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new System.Windows.Forms.Padding(3);
            tabPage5.Size = new System.Drawing.Size(304, 144);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "Trade Done";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            webBrowser1.Location = new System.Drawing.Point(3, 3);
            webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.Size = new System.Drawing.Size(298, 138);
            webBrowser1.TabIndex = 0;
            // 
            // OrderBook
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.InactiveBorder;
            Controls.Add(splitContainer2);
            Name = "OrderBook";
            Size = new System.Drawing.Size(312, 231);
            Load += new System.EventHandler(OrderBook_Load);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.Panel2.PerformLayout();
            splitContainer2.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            splitContainerQuote.Panel1.ResumeLayout(false);
            splitContainerQuote.Panel2.ResumeLayout(false);
            splitContainerQuote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridEXQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridEXQuoteNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridEXQuoteAdd)).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridEXAdvOrderBook)).EndInit();
            tabPage5.ResumeLayout(false);
            ResumeLayout(false);

        }

        public TALRANIA.LayoutTools.GridEXAdv GridEXAdvOrderBook
        {
            get
            {
                return gridEXAdvOrderBook;
            }
        }

        public TALRANIA.LayoutTools.GridEXAdv GridEXQuote
        {
            get
            {
                return gridEXQuote;
            }
        }

        public TALRANIA.LayoutTools.GridEXAdv GridEXQuoteNew
        {
            get
            {
                return gridEXQuoteNew;
            }
        }

        /// <summary>
        /// Write-only; a missing file is ignored, leaving the grid layout and stored path
        /// unchanged, and the path is recorded only after the layout loads without throwing.
        /// </summary>
        [Category("Layouts"), Description("Filename of GXL file used to define OrderBook Grid layout.")]
        public string OrderBookLayout
        {
            set
            {
                if (File.Exists(value))
                {
                    using (FileStream fs = new FileStream(value, FileMode.Open))
                    {
                        this.gridEXAdvOrderBook.GridEXObject.LoadLayoutFile(fs);
                        this.orderBookLayout = value;
                    }
                }
            }
        }

        [Category("Layouts"), Description("Filename of GXL file used to define Quote-1 Grid layout.")]
        public string OrderBookQuoteLayout
        {
            set
            {
                if (File.Exists(value))
                {
                    using (FileStream fs = new FileStream(value, FileMode.Open))
                    {
                        this.gridEXQuote.GridEXObject.LoadLayoutFile(fs);
                        // Sets the quote area height from the size stored in the layout;
                        // SaveLayout writes SplitterDistance into that size, so the height
                        // round-trips through this file.
                        this.splitContainer2.SplitterDistance = this.gridEXQuote.GridEXObject.Size.Height;
                        this.quoteLayout = value;
                    }
                }
            }
        }

        [Category("Layouts"), Description("Filename of GXL file used to define Quote-2 Grid layout.")]
        public string OrderBookQuoteNewLayout
        {
            set
            {
                if (File.Exists(value))
                {
                    using (FileStream fs = new FileStream(value, FileMode.Open))
                    {
                        this.gridEXQuoteNew.GridEXObject.LoadLayoutFile(fs);
                        this.quoteNewLayout = value;
                    }
                }
            }
        }

        [Category("Layouts"), Description("Filename of GXL file used to define Quote-3 Grid layout.")]
        public string OrderBookQuoteAddLayout
        {
            set
            {
                if (File.Exists(value))
                {
                    using (FileStream fs = new FileStream(value, FileMode.Open))
                    {
                        this.gridEXQuoteAdd.GridEXObject.LoadLayoutFile(fs);
                        this.quoteAddLayout = value;
                    }
                }
            }
        }
        [Category("Data"), DefaultValue(""), AttributeProvider(typeof(IListSource))]
        public BindingSource OrderBookDataSource
        {
            set
            {
                if (value == null) return;
                // Exact type check, so a subclass of BindingSource is ignored just like null.
                if (value.GetType() != typeof(BindingSource)) return;
                _bsource = value;
            }
            get
            {
                return _bsource;
            }
        }

        [Category("Data"), DefaultValue(""), AttributeProvider(typeof(IListSource))]
        public BindingSource QuoteDataSource
        {
            set
            {
                if (value == null) return;
                if (value.GetType() != typeof(BindingSource)) return;
                _qbsource = value;
                // All three quote grids share this one source and are narrowed to one stock by the
                // filters in the StockCode setter.
                gridEXQuote.GridEXObject.DataSource = value;
                gridEXQuoteNew.GridEXObject.DataSource = value;
                gridEXQuoteAdd.GridEXObject.DataSource = value;
            }
            get
            {
                return _qbsource;
            }
        }

        [Category("Data")]
        public string StockCode
        {
            set
            {
                // Until all three quote grids have a root table the setter does nothing at all,
                // not even storing the code.
                if (this.gridEXQuote.GridEXObject.RootTable == null) return;
                if (this.gridEXQuoteNew.GridEXObject.RootTable == null) return;
                if (this.gridEXQuoteAdd.GridEXObject.RootTable == null) return;
                _stockcode = value;

                GetData();

                // Called directly so that, when the trade done tab is already showing, its page
                // follows the new code.
                tabControl1_SelectedIndexChanged(new object(), new EventArgs());

                // Column 0 of each quote grid is filtered for equality with the code;
                // transfer_data_quote can import a new stock's row without clearing the table, so
                // the previous stock's row may still be present and this filter hides it.
                GridEXFilterCondition filter = new GridEXFilterCondition(this.gridEXQuote.GridEXObject.RootTable.Columns[0],
                    ConditionOperator.Equal, value);
                this.gridEXQuote.GridEXObject.RootTable.FilterCondition = filter;
                this.gridEXQuote.GridEXObject.Refetch();


                GridEXFilterCondition filter2 = new GridEXFilterCondition(this.gridEXQuoteNew.GridEXObject.RootTable.Columns[0],
                    ConditionOperator.Equal, value);
                this.gridEXQuoteNew.GridEXObject.RootTable.FilterCondition = filter2;
                this.gridEXQuoteNew.GridEXObject.Refetch();



                GridEXFilterCondition filter3 = new GridEXFilterCondition(this.gridEXQuoteAdd.GridEXObject.RootTable.Columns[0],
                    ConditionOperator.Equal, value);
                this.gridEXQuoteAdd.GridEXObject.RootTable.FilterCondition = filter3;
                this.gridEXQuoteAdd.GridEXObject.Refetch();
            }
            get
            {
                return _stockcode;
            }
        }

        [Category("Data")]
        public string SellPrice
        {
            get
            {
                // Returns the OfferPrice text of the first selected row, including the thousands
                // separators DisplayData writes, or "0" when nothing is selected or the row or
                // cell is missing.
                if (gridEXAdvOrderBook.GridEXObject.SelectedItems.Count == 0) return "0";

                GridEXRow OrderBookRow = gridEXAdvOrderBook.GridEXObject.SelectedItems[0].GetRow();
                if (OrderBookRow == null) return "0";
                GridEXCell selectedCell = OrderBookRow.Cells["OfferPrice"];
                if (selectedCell == null) return "0";
                return selectedCell.Text;
            }
        }

        [Category("Data")]
        public string BuyPrice
        {
            get
            {
                // Same as SellPrice but reads the BidPrice cell.
                if (gridEXAdvOrderBook.GridEXObject.SelectedItems.Count == 0) return "0";

                GridEXRow OrderBookRow = gridEXAdvOrderBook.GridEXObject.SelectedItems[0].GetRow();
                if (OrderBookRow == null) return "0";
                GridEXCell selectedCell = OrderBookRow.Cells["BidPrice"];
                if (selectedCell == null) return "0";
                return selectedCell.Text;
            }
        }

        [Category("Data")]
        public string SelectedPrice
        {
            get
            {
                // Picks bid or offer by comparing the current column's index with each price
                // column's index; any other column, or any exception such as a missing column key,
                // gives "0".
                try
                {
                    if (gridEXAdvOrderBook.GridEXObject.SelectedItems.Count == 0) return "0";

                    GridEXRow OrderBookRow = gridEXAdvOrderBook.GridEXObject.SelectedItems[0].GetRow();
                    if (OrderBookRow == null || gridEXAdvOrderBook.GridEXObject.CurrentColumn == null) return "0";
                    GridEXCell selectedCell = null;
                    if (gridEXAdvOrderBook.GridEXObject.CurrentColumn.Index == OrderBookRow.Cells["BidPrice"].Column.Index)
                    {
                        selectedCell = OrderBookRow.Cells["BidPrice"];
                    }
                    else if (gridEXAdvOrderBook.GridEXObject.CurrentColumn.Index == OrderBookRow.Cells["OfferPrice"].Column.Index)
                    {
                        selectedCell = OrderBookRow.Cells["OfferPrice"];
                    }

                    if (selectedCell == null) return "0";
                    return selectedCell.Text;
                }
                catch
                {
                    return "0";
                }
            }
        }

        /// <summary>
        /// Undoes what OrderBook_Load and GetData set up: drops interest in the current code, stops
        /// the timer and detaches the handlers from Program's long-lived objects, which otherwise
        /// keep referencing this control.
        /// </summary>
        public void DestroyEvents()
        {
            Program.IqpInfoComm.DeinterestingOnQuote(StockCode);

            this.tmrTransferData.Enabled = false;
            this.tmrTransferData.Tick -= new System.EventHandler(this.tmrTransferData_Tick);

            Program.AllComm.OnConnected -= new EventHandler<TALRANIA.SecureMultiSocket.ConnectedEventArgs>(AllComm_OnConnected);
            Program.DSetTALRANIA.OnQuoteDataChanged -= new EventHandler<DataFeedDataEArgs>(DSetTALRANIA_OnQuoteDataChanged);
        }

        public OrderBook()
        {
            InitializeComponent();
        }

        private void OrderBook_Load(object sender, EventArgs e)
        {
            // In design mode no binding, timer or Program event wiring happens.
            if (DesignMode) return;

            // With a table name as DataMember the binding source's List is a DataView, one of the
            // two list types DisplayData accepts.
            OrderbookBS.DataSource = dsMarketInfo as DataSet;
            OrderbookBS.DataMember = dsMarketInfo.OrderBook.TableName;
            OrderBookDataSource = OrderbookBS;

            QuoteBS.DataSource = dsMarketInfo as DataSet;
            QuoteBS.DataMember = dsMarketInfo.Quote.TableName;
            QuoteDataSource = QuoteBS;

            // 400 ms between copies; ticks return at once until a stock has been set.
            tmrTransferData.Interval = 400;
            tmrTransferData.Tick += new EventHandler(tmrTransferData_Tick);
            tmrTransferData.Enabled = true;

            this.gridEXAdvOrderBook.GridEX1.ScrollBarWidth = 8;

            // Exceptions are swallowed here; the timer is already running, so copying continues
            // even if these handlers are not attached.
            try
            {
                Program.AllComm.OnConnected += new EventHandler<TALRANIA.SecureMultiSocket.ConnectedEventArgs>(AllComm_OnConnected);
                Program.DSetTALRANIA.OnQuoteDataChanged += new EventHandler<DataFeedDataEArgs>(DSetTALRANIA_OnQuoteDataChanged);
            }
            catch { }
        }

        private void DSetTALRANIA_OnQuoteDataChanged(object sender, DataFeedDataEArgs e)
        {
        }

        private void AllComm_OnConnected(object sender, TALRANIA.SecureMultiSocket.ConnectedEventArgs e)
        {
            // After a reconnect the trade done page is reloaded, but only while its tab is
            // selected.
            if (tabSelected == 1)
            {
                BrowseVolByPrice();
            }
        }

        public void SaveLayout()
        {
            // Writes each grid layout back to the path its setter loaded from; the single catch
            // means the first failure, including a null path, silently skips every remaining save.
            try
            {
                using (FileStream fs = new FileStream(this.orderBookLayout, FileMode.Create))
                {
                    this.gridEXAdvOrderBook.GridEXObject.SaveLayoutFile(fs);
                }

                using (FileStream fs = new FileStream(this.quoteLayout, FileMode.Create))
                {
                    // Stores the current quote area height in the grid size so
                    // OrderBookQuoteLayout can restore SplitterDistance from the saved layout.
                    this.gridEXQuote.GridEXObject.Size = new Size(this.gridEXQuote.GridEXObject.Size.Width, this.splitContainer2.SplitterDistance);
                    this.gridEXQuote.GridEXObject.SaveLayoutFile(fs);
                }

                using (FileStream fs = new FileStream(this.quoteNewLayout, FileMode.Create))
                {
                    this.gridEXQuoteNew.GridEXObject.SaveLayoutFile(fs);
                }

                using (FileStream fs = new FileStream(this.quoteAddLayout, FileMode.Create))
                {
                    this.gridEXQuoteAdd.GridEXObject.SaveLayoutFile(fs);
                }
            }
            catch { }
        }

        /// <summary>
        /// Pool of 50 reusable records for one price level, shared by every instance of the
        /// control; Reset rewinds the shared cursor, and GetNext builds the pool on first use and
        /// hands out slots in order.
        /// </summary>
        private class _dataorder
        {
            public string Lot;
            public string Volume;
            public string Price;
            public string Number;
            private static int current = 0;

            private static _dataorder[] reps;
            public static void Reset()
            {
                current = 0;
            }
            public static _dataorder GetNext()
            {
                if (reps == null)
                {
                    reps = new _dataorder[50];
                    for (int i = 0; i < reps.Length; i++)
                    {
                        reps[i] = new _dataorder();
                    }
                }
                // After 50 slots the cursor is pinned to 49, so the 51st and later calls return
                // the same instance as the 50th and overwrite its fields.
                if (current >= 50) current = 49;
                return reps[current++];
            }
        }

        /// <summary>
        /// Rebuilds the order book grid from _bsource for the current StockCode: rows marked "S" go
        /// to the offer list and "B" to the bid list in source order, other BuySell values are
        /// dropped, and grid row i shows bid i beside offer i with ClosePrice in every row.
        /// </summary>
        public void DisplayData(string ClosePrice)
        {
            if (string.IsNullOrEmpty(StockCode)) return;
            if (_bsource == null)
            {
                return;
            }
            // ClearItems empties the unbound grid, so RowCount below is expected to be 0 and each
            // row is then created with AddItem.
            ClearData();

            ArrayList lstbid = new ArrayList();
            ArrayList lstoffer = new ArrayList();

            lstbid.Clear();
            lstoffer.Clear();

            DataTable dt;
            DataView source;
            // Only an exact DataViewManager or DataView is accepted; a view manager contributes
            // the first table of its dataset, and any other list type leaves the grid empty after
            // ClearData.
            if (this._bsource.List.GetType() == typeof(DataViewManager))
            {
                DataViewManager vwMgr = (DataViewManager)this._bsource.List;

                dt = vwMgr.DataSet.Tables[0];
                source = vwMgr.CreateDataView(dt);
            }
            else if (this._bsource.List.GetType() == typeof(DataView))
            {
                source = (DataView)this._bsource.List;
                dt = source.Table;
            }
            else return;

            _dataorder.Reset();
            for (int x = 0; x < source.Count; x++)
            {
                // Rows of other stocks are skipped; the casts require StockCode, Price, Lot,
                // Number, Volume and BuySell to hold strings.
                if ((string)source[x]["StockCode"] != StockCode) continue;

                _dataorder stbl = _dataorder.GetNext();
                stbl.Price = (string)source[x]["Price"];
                stbl.Lot = (string)source[x]["Lot"];
                stbl.Number = (string)source[x]["Number"];
                stbl.Volume = (string)source[x]["Volume"];


                if ((string)source[x]["BuySell"] == "S")
                {
                    lstoffer.Add(stbl);
                }
                else if ((string)source[x]["BuySell"] == "B")
                {
                    lstbid.Add(stbl);
                }

            }
            // The row count is the longer side, e.g. 7 bids and 4 offers give 7 rows, with the
            // offer cells of rows 4 to 6 left blank.
            Int32 n = lstbid.Count > lstoffer.Count ? lstbid.Count : lstoffer.Count;
            if (n < gridEXAdvOrderBook.GridEXObject.RowCount)
            {
                n = gridEXAdvOrderBook.GridEXObject.RowCount;
            }

            // The grid is detached from any data source and set unbound so rows can be added and
            // edited directly.
            gridEXAdvOrderBook.GridEXObject.DataSource = null;
            gridEXAdvOrderBook.GridEXObject.BoundMode = BoundMode.Unbound;
            for (int i = 0; i < this.gridEXAdvOrderBook.GridEXObject.RootTable.Columns.Count; i++)
            {
                this.gridEXAdvOrderBook.GridEXObject.RootTable.Columns[i].BoundMode = ColumnBoundMode.Bound;
            }
            for (int i = 0; i < n; i++)
            {
                string bidvol = "";
                double bidnumber = 0;
                double bidprice = 0;
                string bidpricefix = "";
                string offervol = "";
                double offerprice = 0;
                double offernumber = 0;
                string offerpricefix = "";
                if (lstbid.Count > i)
                {
                    // Number feeds BidNumber and Lot feeds BidLot; Price is used twice, parsed for
                    // display and zero-padded to 8 characters for BidPriceFix, e.g. "950" becomes
                    // "00000950".
                    bidvol = ((_dataorder)lstbid[i]).Number;
                    bidnumber = Program.AppFrmMain.doubletryparse(((_dataorder)lstbid[i]).Lot);
                    bidprice = Program.AppFrmMain.doubletryparse(((_dataorder)lstbid[i]).Price);
                    bidpricefix = ((_dataorder)lstbid[i]).Price.PadLeft(8, '0');
                }
                if (lstoffer.Count > i)
                {
                    offervol = ((_dataorder)lstoffer[i]).Number;
                    offernumber = Program.AppFrmMain.doubletryparse(((_dataorder)lstoffer[i]).Lot);
                    offerprice = Program.AppFrmMain.doubletryparse(((_dataorder)lstoffer[i]).Price);
                    offerpricefix = ((_dataorder)lstoffer[i]).Price.PadLeft(8, '0');
                }

                GridEXRow _row;
                if (gridEXAdvOrderBook.GridEXObject.RowCount < i + 1)
                {
                    _row = gridEXAdvOrderBook.GridEXObject.AddItem();
                }
                else
                {
                    _row = gridEXAdvOrderBook.GridEXObject.GetRow(i);
                }
                _row.BeginEdit();

                _row.Cells["BidNumber"].Value = (bidvol == "" ? bidvol : Convert.ToDouble(bidvol).ToString("#,##0"));
                // Lot and price cells are written only when the parsed value is positive, so zero
                // leaves the cell blank on the freshly added row.
                if (bidnumber > 0)
                {
                    _row.Cells["BidLot"].Value = bidnumber;
                }
                if (bidprice > 0)
                {
                    _row.Cells["BidPrice"].Value = bidprice.ToString("#,##0");
                }
                _row.Cells["BidPriceFix"].Value = bidpricefix;
                _row.Cells["OfferPriceFix"].Value = offerpricefix;
                if (offerprice > 0)
                {
                    _row.Cells["OfferPrice"].Value = offerprice.ToString("#,##0");
                }
                if (offernumber > 0)
                {
                    _row.Cells["OfferLot"].Value = offernumber;
                }
                _row.Cells["OfferNumber"].Value = (offervol == "" ? offervol : Convert.ToDouble(offervol).ToString("#,##0"));
                
                // Every row carries the same padded close price, e.g. the "0" passed when there
                // are no source rows becomes "00000000".
                _row.Cells["PivotPrice"].Value = ClosePrice.PadLeft(8, '0');

                
                _row.EndEdit();
            }
        }

        public void ClearData()
        {
            gridEXAdvOrderBook.GridEXObject.BoundMode = BoundMode.Unbound;
            gridEXAdvOrderBook.GridEXObject.ClearItems();
        }

        /// <summary>
        /// Re-raises the order book grid's MouseEnter as this control's own MouseEnter.
        /// </summary>
        private void gridEXQuoteNew_MouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }

        public event EventHandler<EventArgs> OnGridExDoubleClick
        {
            add { onGridExDoubleClick += value; }
            remove { onGridExDoubleClick -= value; }
        }

        private void gridEXAdvOrderBook_DoubleClick(object sender, EventArgs e)
        {
            // Columns 1 and 2 copy BidPrice, 3 and 4 copy OfferPrice and any other column copies
            // "0"; the value is the formatted cell text, e.g. "1,250". The clipboard is set before
            // listeners are notified, so they can read it.
            GridEXRow row = gridEXAdvOrderBook.GridEXObject.GetRow();
            if (row == null) return;
            string _price = "0";
            switch (gridEXAdvOrderBook.GridEX1.Col)
            {
                case 1: _price = (row.Cells["BidPrice"].Value ?? "0").ToString(); break;
                case 2: _price = (row.Cells["BidPrice"].Value ?? "0").ToString(); break;
                case 3: _price = (row.Cells["OfferPrice"].Value ?? "0").ToString(); break;
                case 4: _price = (row.Cells["OfferPrice"].Value ?? "0").ToString(); break;
                default: break;
            }
            Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.Price, _price);
            if (onGridExDoubleClick != null)
            {
                onGridExDoubleClick(this, new EventArgs());
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 only records the index; tab 1 also reloads the trade done page. The StockCode
            // setter calls this handler too.
            switch (this.tabControl1.SelectedIndex)
            {
                case 0:
                    tabSelected = 0;
                    break;
                case 1:
                    tabSelected = 1;
                    BrowseVolByPrice();
                    break;
            }
        }

        private void BrowseVolByPrice()
        {
            // The address joins Program.defaultWebServerIntraday with the upper-cased code;
            // nothing loads while StockCode is empty.
            if (string.IsNullOrEmpty(StockCode)) return;
            webBrowser1.Navigate(Program.defaultWebServerIntraday + "frmTotalTradeByPrice?stock=" + StockCode.ToUpper());
        }

        /// <summary>
        /// Moves the live subscription to the new stock: drops interest in the previous code,
        /// stores the new one, sends the subscription and registers interest, then updates the
        /// quote grid caption and the remark label.
        /// </summary>
        private void GetData()
        {
            if (this.lastStockId == this.StockCode) return;

            Program.IqpInfoComm.DeinterestingOnQuote(lastStockId);

            this.lastStockId = this.StockCode;
            Program.AppFrmMain.send_quote_subscribtion_Stock(this.lastStockId);

            Program.IqpInfoComm.InterestingOnQuote(lastStockId);

            if (GridEXQuote.GridEXObject.RootTable != null)
            {
                // The code is shown in the LastStockID column's header caption, not in a cell.
                GridEXQuote.GridEXObject.RootTable.Columns["LastStockID"].Caption = lastStockId;
            }

            TALRANIA.Net.Data.S21DSet.StockRow stockRow = Program.DSetTALRANIA.Stock.FindByStockID(lastStockId);
            if (stockRow != null)
            {
                // The label text comes from Remarks2.GetNotasiKhusus applied to the stock's
                // Remarks2 field with a leading colon, and the tooltip from GetNotasiKhususRemark
                // applied to that text; an unknown stock leaves both as they were.
                string labelNotasi = ":" + stockRow.Remarks2;
                lblNotasi.Text = Remarks2.GetNotasiKhusus(labelNotasi);
                ToolTip1.ShowAlways = true;
                ToolTip1.SetToolTip(lblNotasi, Remarks2.GetNotasiKhususRemark(lblNotasi.Text));
            }
        }

        private void tmrTransferData_Tick(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(lastStockId)) return;
            // The quote is copied before the order book; transfer_data_orderbook reads its close
            // price from the shared Quote table.
            transfer_data_quote();
            transfer_data_orderbook();
        }

        private void transfer_data_quote()
        {
            // With no copy yet, the source row is imported alongside any rows already there; when
            // the copy's ArrivalSequence differs, the table is cleared and refilled. An equal
            // sequence or a missing source row leaves the copy untouched.
            TALRANIA.Net.Data.S21DSet.QuoteRow quoteSrcRow = Program.DSetTALRANIA.Quote.FindByCode(lastStockId);
            if (quoteSrcRow == null) return;

            TALRANIA.Net.Data.S21DSet.QuoteRow quoteDestRow = dsMarketInfo.Quote.FindByCode(lastStockId);
            if (quoteDestRow == null)
            {
                dsMarketInfo.Quote.ImportRow(quoteSrcRow);
            }
            else if (quoteDestRow != null && quoteSrcRow.ArrivalSequence != quoteDestRow.ArrivalSequence)
            {
                dsMarketInfo.Quote.Clear();
                dsMarketInfo.Quote.ImportRow(quoteSrcRow);
            }
        }

        private void transfer_data_orderbook()
        {
            // No source rows clear the copy and draw an empty book with close price "0", and this
            // happens on every tick while the stock has no rows.
            TALRANIA.Net.Data.S21DSet.OrderBookRow[] foundSrcRows = (TALRANIA.Net.Data.S21DSet.OrderBookRow[])
                Program.DSetTALRANIA.OrderBook.Select("StockCode='" + lastStockId + "'");
            if (foundSrcRows == null || foundSrcRows.Length <= 0)
            {
                dsMarketInfo.OrderBook.Clear();
                DisplayData("0");
                return;
            }

            TALRANIA.Net.Data.S21DSet.OrderBookRow[] foundDestRows = (TALRANIA.Net.Data.S21DSet.OrderBookRow[])
                dsMarketInfo.OrderBook.Select("StockCode='" + lastStockId + "'");
            if (foundDestRows != null && foundDestRows.Length > 0)
            {
                // Only the first row's ArrivalSequence is compared; when source and copy agree the
                // tick returns without redrawing.
                if (foundSrcRows[0].ArrivalSequence == foundDestRows[0].ArrivalSequence)
                {
                    return;
                }
            }

            // Full replace rather than merge, so levels removed at the source also disappear from
            // the copy.
            dsMarketInfo.OrderBook.Clear();
            for (int i = 0; i < foundSrcRows.Length; i++)
            {
                dsMarketInfo.OrderBook.ImportRow(foundSrcRows[i]);
            }
            string closePrice = "0";
            // The close price is read from the shared dataset, not the copy, keyed by StockCode; a
            // missing quote gives "0".
            TALRANIA.Net.Data.S21DSet.QuoteRow rowQuote = Program.DSetTALRANIA.Quote.FindByCode(StockCode);
            if (rowQuote != null)
            {
                closePrice = rowQuote.ClosePrice.ToString();

            }
            DisplayData(closePrice);
        }
    }
}
