/*
 * Shows eight order-book panes in a four-by-two grid, with a board box, a stock box and a name
 * label above each pane. On load, every pane is pointed at the shared layout files that exist. The
 * combo boxes are filled from the program-wide board and stock lists, the eight stock codes saved
 * in StockOB_T2 are put back, and the form's size is tied to the MDI parent. Changing either box
 * of pane n calls GetData(n, stock, board), which builds the code that pane shows. On close, the
 * resize handler is removed, the eight stock codes are saved, and DestroyEvents is called on each
 * pane.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TALRANIA.SecureMultiSocket;
using Janus.Data;
using System.Data.SqlClient;
using TALRANIA.Net.FormChild;

namespace TALRANIA.Net.FormChild
{
    public partial class Form902 : System.Windows.Forms.Form
    {
        public Form902()
        {
            InitializeComponent(); 
        }

        #region LOAD
        /// <summary>
        /// Runs once the form has its MDI parent. MdiParent is used here without a null check, so
        /// the form must be opened as an MDI child.
        /// </summary>
        private void Form902_Load(object sender, System.EventArgs e)
        {
            string Layout = Program.LayoutsPath + "OrderBook.gxl";
            string OrderBookQuote = Program.LayoutsPath + "OrderBookQuote.gxl";
            string OrderBookQuoteNew = Program.LayoutsPath + "OrderBookQuoteNew.gxl";
            string OrderBookQuoteAdd = Program.LayoutsPath + "OrderBookQuoteAdd.gxl";
            // Each of the four layouts is set only if its file exists. If it is missing, the panes
            // keep whatever layout they already hold. The four checks are independent, so some
            // layouts can apply while others don't.
            if (System.IO.File.Exists(Layout))
            {
                orderBook1.OrderBookLayout = Layout;
                orderBook2.OrderBookLayout = Layout;
                orderBook3.OrderBookLayout = Layout;
                orderBook4.OrderBookLayout = Layout;
                orderBook5.OrderBookLayout = Layout;
                orderBook6.OrderBookLayout = Layout;
                orderBook7.OrderBookLayout = Layout;
                orderBook8.OrderBookLayout = Layout;
            }
            if (System.IO.File.Exists(OrderBookQuote))
            {
                orderBook1.OrderBookQuoteLayout = OrderBookQuote;
                orderBook2.OrderBookQuoteLayout = OrderBookQuote;
                orderBook3.OrderBookQuoteLayout = OrderBookQuote;
                orderBook4.OrderBookQuoteLayout = OrderBookQuote;
                orderBook5.OrderBookQuoteLayout = OrderBookQuote;
                orderBook6.OrderBookQuoteLayout = OrderBookQuote;
                orderBook7.OrderBookQuoteLayout = OrderBookQuote;
                orderBook8.OrderBookQuoteLayout = OrderBookQuote;
            }
            if (System.IO.File.Exists(OrderBookQuoteNew))
            {
                orderBook1.OrderBookQuoteNewLayout = OrderBookQuoteNew;
                orderBook2.OrderBookQuoteNewLayout = OrderBookQuoteNew;
                orderBook3.OrderBookQuoteNewLayout = OrderBookQuoteNew;
                orderBook4.OrderBookQuoteNewLayout = OrderBookQuoteNew;
                orderBook5.OrderBookQuoteNewLayout = OrderBookQuoteNew;
                orderBook6.OrderBookQuoteNewLayout = OrderBookQuoteNew;
                orderBook7.OrderBookQuoteNewLayout = OrderBookQuoteNew;
                orderBook8.OrderBookQuoteNewLayout = OrderBookQuoteNew;
            }
            if (System.IO.File.Exists(OrderBookQuoteAdd))
            {
                orderBook1.OrderBookQuoteAddLayout = OrderBookQuoteAdd;
                orderBook2.OrderBookQuoteAddLayout = OrderBookQuoteAdd;
                orderBook3.OrderBookQuoteAddLayout = OrderBookQuoteAdd;
                orderBook4.OrderBookQuoteAddLayout = OrderBookQuoteAdd;
                orderBook5.OrderBookQuoteAddLayout = OrderBookQuoteAdd;
                orderBook6.OrderBookQuoteAddLayout = OrderBookQuoteAdd;
                orderBook7.OrderBookQuoteAddLayout = OrderBookQuoteAdd;
                orderBook8.OrderBookQuoteAddLayout = OrderBookQuoteAdd;
            }
            // Each box gets its own array from ToArray, but all eight hold the same items in the
            // same order. The index of a stock-box item therefore matches its index in
            // Program.ListStockID.
            cboBoard1.Items.AddRange(Program.ListBoardID.ToArray());
            cboBoard2.Items.AddRange(Program.ListBoardID.ToArray());
            cboBoard3.Items.AddRange(Program.ListBoardID.ToArray());
            cboBoard4.Items.AddRange(Program.ListBoardID.ToArray());
            cboBoard5.Items.AddRange(Program.ListBoardID.ToArray());
            cboBoard6.Items.AddRange(Program.ListBoardID.ToArray());
            cboBoard7.Items.AddRange(Program.ListBoardID.ToArray());
            cboBoard8.Items.AddRange(Program.ListBoardID.ToArray());
            cboStock1.Items.AddRange(Program.ListStockID.ToArray());
            cboStock2.Items.AddRange(Program.ListStockID.ToArray());
            cboStock3.Items.AddRange(Program.ListStockID.ToArray());
            cboStock4.Items.AddRange(Program.ListStockID.ToArray());
            cboStock5.Items.AddRange(Program.ListStockID.ToArray());
            cboStock6.Items.AddRange(Program.ListStockID.ToArray());
            cboStock7.Items.AddRange(Program.ListStockID.ToArray());
            cboStock8.Items.AddRange(Program.ListStockID.ToArray());
            // The setting holds comma-separated codes in pane order, the same order the close
            // handler writes them in.
            string Stocks = TALRANIA.Net.Properties.Settings.Default.StockOB_T2;
            string[] Stock = Stocks.Split(',');
            // Stock codes are restored only when there are at least eight entries. For example,
            // "A,B,C,D,E,F,G,H" splits into 8 and passes, but an empty setting splits into one
            // empty string and leaves every box blank. Entries after the eighth are ignored.
            // Setting Text to a value that matches a list item selects that item, which raises
            // SelectedIndexChanged and loads the pane.
            if(Stock.Length > 7)
            {
                cboStock1.Text = Stock[0];
                cboStock2.Text = Stock[1];
                cboStock3.Text = Stock[2];
                cboStock4.Text = Stock[3];
                cboStock5.Text = Stock[4];
                cboStock6.Text = Stock[5];
                cboStock7.Text = Stock[6];
                cboStock8.Text = Stock[7];
            }

            // Keeps the form sized to the parent for its whole life. The close handler removes
            // this subscription.
            MdiParent.Resize += new EventHandler(MdiParent_Resize);
            SetPositionSize();

            // Set after sizing so each inner grid fits its columns to the width of its cell.
            orderBook1.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook2.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook3.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook4.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook5.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook6.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook7.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook8.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
        }
        /// <summary>
        /// Pins the form to the top-left of the parent and makes it 10 pixels narrower than the
        /// parent's client area. Height only ever grows. With a parent 800 high and the form at
        /// 483, 690 &gt; 483 gives a height of 690. If the parent later shrinks to 500, 390 is not
        /// above 690, so the height stays at 690.
        /// </summary>
        private void SetPositionSize()
        {
            Location = new Point(0, 0);
            Size MDIsize = MdiParent.ClientSize;
            if (MDIsize.Height - 110 > this.Height)
            {
                this.Height = MdiParent.ClientSize.Height - 110;
            }
            this.Width = MdiParent.ClientSize.Width - 10;
        }
        private void MdiParent_Resize(object sender, System.EventArgs e)
        {
            SetPositionSize();
        }
        #endregion

        /// <summary>
        /// Removing the handler with a new delegate works because delegates compare equal by target
        /// and method. Without this, the parent would keep calling SetPositionSize on a closed
        /// form. Only the stock boxes are saved. Board choices go back to the designer's "RG" text
        /// on the next load.
        /// </summary>
        private void Form902_FormClosed(object sender, FormClosedEventArgs e)
        {
            MdiParent.Resize -= new EventHandler(MdiParent_Resize);
            string Stock = cboStock1.Text + "," + cboStock2.Text + "," + cboStock3.Text + "," + cboStock4.Text +
                "," + cboStock5.Text + "," + cboStock6.Text + "," + cboStock7.Text +  "," + cboStock8.Text;
            TALRANIA.Net.Properties.Settings.Default.StockOB_T2 = Stock;
            // Save writes the user setting so the next Load can read it back.
            TALRANIA.Net.Properties.Settings.Default.Save();
            // Called for each of the eight panes once their codes are saved, so no pane keeps its
            // event hookups after close.
            orderBook1.DestroyEvents();
            orderBook2.DestroyEvents();
            orderBook3.DestroyEvents();
            orderBook4.DestroyEvents();
            orderBook5.DestroyEvents();
            orderBook6.DestroyEvents();
            orderBook7.DestroyEvents();
            orderBook8.DestroyEvents();
        }
        #region GET DATA
        /// <summary>
        /// Builds the code for one pane and hands it to that pane through StockCode. Single quotes
        /// are removed from the stock text. The board is appended unless it is "RG". For example,
        /// stock "ABC" with board "TN" gives "ABCTN", while "ABC" with "RG" gives plain "ABC". A
        /// page outside 1 to 8 changes nothing.
        /// </summary>
        private void GetData(int page, string Stock, string Board)
        {
            string stockCode = Stock.Replace("'","") + (Board == "RG" ? "" : Board);
            switch (page)
            {
                case 1: orderBook1.StockCode = stockCode;
                    break;
                case 2: orderBook2.StockCode = stockCode;
                    break;
                case 3: orderBook3.StockCode = stockCode;
                    break;
                case 4: orderBook4.StockCode = stockCode;
                    break;
                case 5: orderBook5.StockCode = stockCode;
                    break;
                case 6: orderBook6.StockCode = stockCode;
                    break;
                case 7: orderBook7.StockCode = stockCode;
                    break;
                case 8: orderBook8.StockCode = stockCode;
                    break;
            }
        }
        #endregion

        #region ComboBox
        /// <summary>
        /// A board change resends the current stock text, so the pane switches to the same stock on
        /// the new board.
        /// </summary>
        private void cboBoard1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(1, cboStock1.Text, cboBoard1.Text);
        }

        /// <summary>
        /// The name label reads ListStockName at the selected index, so that list must match
        /// ListStockID item for item. The other seven stock handlers follow the same pattern for
        /// their own pane.
        /// </summary>
        private void cboStock1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(1, cboStock1.Text, cboBoard1.Text);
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

        private void cboBoard4_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(4, cboStock4.Text, cboBoard4.Text);
        }

        private void cboStock4_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(4, cboStock4.Text, cboBoard4.Text);
            lblStock4.Text = Program.ListStockName[cboStock4.SelectedIndex];
        }

        private void cboBoard5_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(5, cboStock5.Text, cboBoard5.Text);
        }

        private void cboStock5_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(5, cboStock5.Text, cboBoard5.Text);
            lblStock5.Text = Program.ListStockName[cboStock5.SelectedIndex];
        }

        private void cboBoard6_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(6, cboStock6.Text, cboBoard6.Text);
        }

        private void cboStock6_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(6, cboStock6.Text, cboBoard6.Text);
            lblStock6.Text = Program.ListStockName[cboStock6.SelectedIndex];
        }

        private void cboBoard7_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(7, cboStock7.Text, cboBoard7.Text);
        }

        private void cboStock7_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(7, cboStock7.Text, cboBoard7.Text);
            lblStock7.Text = Program.ListStockName[cboStock7.SelectedIndex];
        }

        private void cboBoard8_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(8, cboStock8.Text, cboBoard8.Text);
        }

        /// <summary>
        /// Last pane. Its label is filled the same way, and its code comes from the shared GetData
        /// path.
        /// </summary>
        private void cboStock8_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(8, cboStock8.Text, cboBoard8.Text);
            lblStock8.Text = Program.ListStockName[cboStock8.SelectedIndex];
        }
        #endregion
    }
}
