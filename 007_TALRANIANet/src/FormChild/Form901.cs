/*
 * Shows three order books side by side, each driven by a board combo and a stock combo, above a
 * full order list and beside a live-trade view. On load it applies any saved grid layout files,
 * fills the combos from the program-wide board and stock lists, and restores the three stock codes
 * kept as one comma-joined setting; on close it writes them back and releases the child controls'
 * events. Changing either combo in a column rebuilds that column's stock code through GetData,
 * while typing two characters requests quote subscriptions for matching stocks. The form sizes
 * itself to its MDI parent and follows the parent's resizes until closed.
 */
#region Using directive

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.Net.CustomizedControl;
using TALRANIA.Net.Properties;
using System.IO;
using Janus.Windows.GridEX.EditControls;

#endregion

namespace TALRANIA.Net.FormChild
{
    public partial class Form901 : Form
    {
        public Form901()
        {
            InitializeComponent();
        }

        private void Form901_Load(object sender, EventArgs e)
        {
            // Each layout path is handed to the order books only when its file exists, so a
            // missing file leaves that layout property unset by this form.
            string path_orderbook = Program.LayoutsPath + "OrderBook.gxl";
            string path_orderbook_quote = Program.LayoutsPath + "OrderBookQuote.gxl";
            string path_orderbook_quote_new = Program.LayoutsPath + "OrderBookQuoteNew.gxl";
            string path_orderbook_quote_add = Program.LayoutsPath + "OrderBookQuoteAdd.gxl";
            
            //OrderBook
            if (System.IO.File.Exists(path_orderbook))
            {
                orderBook1.OrderBookLayout = path_orderbook;
                orderBook2.OrderBookLayout = path_orderbook;
                orderBook3.OrderBookLayout = path_orderbook;
            }
            //OrderBookQuote
            if (System.IO.File.Exists(path_orderbook_quote))
            {
                orderBook1.OrderBookQuoteLayout = path_orderbook_quote;
                orderBook2.OrderBookQuoteLayout = path_orderbook_quote;
                orderBook3.OrderBookQuoteLayout = path_orderbook_quote;
            }
            //OrderBookQuoteNew
            if (System.IO.File.Exists(path_orderbook_quote_new))
            {
                orderBook1.OrderBookQuoteNewLayout = path_orderbook_quote_new;
                orderBook2.OrderBookQuoteNewLayout = path_orderbook_quote_new;
                orderBook3.OrderBookQuoteNewLayout = path_orderbook_quote_new;
            }
            //OrderBookQuoteAdd
            if (System.IO.File.Exists(path_orderbook_quote_add))
            {
                orderBook1.OrderBookQuoteAddLayout = path_orderbook_quote_add;
                orderBook2.OrderBookQuoteAddLayout = path_orderbook_quote_add;
                orderBook3.OrderBookQuoteAddLayout = path_orderbook_quote_add;
            }

            cboBoard1.Items.AddRange(Program.ListBoardID.ToArray());
            cboStock1.Items.AddRange(Program.ListStockID.ToArray());
            cboBoard2.Items.AddRange(Program.ListBoardID.ToArray());
            cboStock2.Items.AddRange(Program.ListStockID.ToArray());
            cboBoard3.Items.AddRange(Program.ListBoardID.ToArray());
            cboStock3.Items.AddRange(Program.ListStockID.ToArray());

            // The setting holds three stock codes joined by commas in the order written on close,
            // e.g. "AAA,BBB,CCC" splits into three parts; with fewer than three parts the stock
            // combos stay empty.
            var strSplit = Properties.Settings.Default.StockOB_T1;
            var sS = strSplit.Split(',');

            if (sS.Length > 2)
            {
                cboStock1.Text = sS[0];
                cboStock2.Text = sS[1];
                cboStock3.Text = sS[2];
            }

            // Subscribed here and removed in Form901_FormClosed; without the removal the parent
            // would keep calling SetPositionSize on a closed form.
            MdiParent.Resize += MdiParent_Resize;
            SetPositionSize();

            //set column auto resize
            orderBook1.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook2.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook3.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
        }

        /// <summary>
        /// Pins the form to the parent's top-left corner and fits its width to the parent's client
        /// width minus 10.
        /// </summary>
        private void SetPositionSize()
        {
            Location = new System.Drawing.Point(0, 0);

            //height
            var size = MdiParent.ClientSize;

            // Height only grows: with a parent 800 high and a form 477 high it becomes 690, but
            // with a parent 500 high, 390 is not larger than 477 and the height stays.
            if (size.Height - 110 > this.Height) //give gap into bottom
                this.Height = MdiParent.ClientSize.Height - 110;

            //width            
            this.Width = MdiParent.ClientSize.Width - 10;
        }

        void MdiParent_Resize(object sender, EventArgs e)
        {
            SetPositionSize();
        }

        private void Form901_FormClosed(object sender, FormClosedEventArgs e)
        {
            //unregister event
            MdiParent.Resize -= MdiParent_Resize;

            // Written in the same order the load splits it; an empty combo leaves an empty slot,
            // e.g. "AAA,,CCC", which still splits into three parts.
            Properties.Settings.Default.StockOB_T1 = cboStock1.Text + "," + cboStock2.Text + "," + cboStock3.Text;
            Properties.Settings.Default.Save();

            liveTrade1.DestroyEvents();
            orderBook1.DestroyEvents();
            orderBook2.DestroyEvents();
            orderBook3.DestroyEvents();
            orderListAll1.DestroyEvents();
        }

        #region OrderBook
        
        /// <summary>
        /// Removes apostrophes from the stock code and appends the board code unless the board is
        /// "RG", e.g. stock "AB'C" on board "XX" gives "ABCXX" and on "RG" gives "ABC". The page
        /// number picks which order book receives the code; values other than 1, 2 or 3 change
        /// nothing.
        /// </summary>
        private void GetData(int page, string Stock, string Board)
        {
            string strStock = Stock.Replace("'", "") + (Board == "RG" ? "" : Board);

            switch (page)
            {
                case 1:
                    orderBook1.StockCode = strStock;
                    break;
                case 2:
                    orderBook2.StockCode = strStock;
                    break;
                case 3:
                    orderBook3.StockCode = strStock;
                    break;
            }
        }

        #region Selected Index Changed Event
        private void cboBoard1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(1, cboStock1.Text, cboBoard1.Text);
        }

        private void cboStock1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(1, cboStock1.Text, cboBoard1.Text);
            // The name is looked up by the combo's selected index, so it matches the stock only
            // while ListStockName keeps the same order as ListStockID, which filled the combo.
            lblStock1.Text = Program.ListStockName[cboStock1.SelectedIndex];
        }

        private void cboBoard2_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(2, cboStock2.Text, cboBoard2.Text);
        }

        private void cboStock2_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(2, cboStock2.Text, cboBoard2.Text);
            lblStock2.Text = Program.ListStockName[cboStock2.SelectedIndex];
        }

        private void cboBoard3_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(3, cboStock3.Text, cboBoard3.Text);
        }

        private void cboStock3_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(3, cboStock3.Text, cboBoard3.Text);
            lblStock3.Text = Program.ListStockName[cboStock3.SelectedIndex];
        }
        #endregion

        #region Quote

        /// <summary>
        /// Acts only when the text is exactly two characters long; it then sends a quote
        /// subscription for every stock code that starts with that text in upper case, e.g. typing
        /// "ab" subscribes each code beginning with "AB".
        /// </summary>
        private void PreReqStockData(string Stock)
        {
            if (Stock.Length == 2)
            {
                string str = Stock.Trim().ToUpper();
                for (int s = 0; s < Program.ListStockID.Count; s++)
                {
                    if (Program.ListStockID[s].StartsWith(str))
                    {
                        Program.AppFrmMain.send_quote_subscribtion_Stock(Program.ListStockID[s]);
                    }
                }
            }
        }

        private void cboStock1_TextChanged(object sender, EventArgs e)
        {
            PreReqStockData(cboStock1.Text);
        }

        private void cboStock2_TextChanged(object sender, EventArgs e)
        {
            PreReqStockData(cboStock2.Text);
        }

        private void cboStock3_TextChanged(object sender, EventArgs e)
        {
            PreReqStockData(cboStock3.Text);
        }
        #endregion

        #endregion //OrderBook

        private void Form901_Activated(object sender, EventArgs e)
        {
            // Records this form as the program's last active form each time it is activated.
            Program.LastActiveForm = this;
        }

    }//-- end of class Form901
}//-- end of namespace TALRANIA.Net.FormChild
