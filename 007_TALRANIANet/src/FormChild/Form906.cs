/*
 * Shows five order books side by side, each driven by its own board and stock combo boxes, with an
 * all-orders list and a live-trade panel below. On load it applies any saved grid layout files,
 * fills every combo from the program-wide board and stock lists, restores the last five stock
 * codes from settings, and sizes itself to the MDI parent. Changing a board or stock combo sends
 * the combined code to the matching order book through GetData, and typing two characters into a
 * stock combo requests quote subscriptions for every stock with that prefix. On close it saves the
 * five codes and calls DestroyEvents on each child control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALRANIA.Net.Properties;
using System.IO;

namespace TALRANIA.Net.FormChild
{
    public partial class Form906 : Form
    {
        public Form906()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run while the form is an MDI child, because MdiParent is used without a null check
        /// further down.
        /// </summary>
        private void Form906_Load(object sender, EventArgs e)
        {
            string filePath = Program.LayoutsPath + "OrderBook.gxl";
            string filePath2 = Program.LayoutsPath + "OrderBookQuote.gxl";
            string filePath3 = Program.LayoutsPath + "OrderBookQuoteNew.gxl";
            string filePath4 = Program.LayoutsPath + "OrderBookQuoteAdd.gxl";

            // Each layout path is applied only when its file exists; otherwise the order books
            // keep whatever layout they already have.
            if (File.Exists(filePath))
            {
                orderBook1.OrderBookLayout = filePath;
                orderBook2.OrderBookLayout = filePath;
                orderBook3.OrderBookLayout = filePath;
                orderBook4.OrderBookLayout = filePath;
                orderBook5.OrderBookLayout = filePath;
            }

            if (File.Exists(filePath2))
            {
                orderBook1.OrderBookQuoteLayout = filePath2;
                orderBook2.OrderBookQuoteLayout = filePath2;
                orderBook3.OrderBookQuoteLayout = filePath2;
                orderBook4.OrderBookQuoteLayout = filePath2;
                orderBook5.OrderBookQuoteLayout = filePath2;
            }

            if (File.Exists(filePath3))
            {
                orderBook1.OrderBookQuoteNewLayout = filePath3;
                orderBook2.OrderBookQuoteNewLayout = filePath3;
                orderBook3.OrderBookQuoteNewLayout = filePath3;
                orderBook4.OrderBookQuoteNewLayout = filePath3;
                orderBook5.OrderBookQuoteNewLayout = filePath3;
            }

            if (File.Exists(filePath4))
            {
                orderBook1.OrderBookQuoteAddLayout = filePath4;
                orderBook2.OrderBookQuoteAddLayout = filePath4;
                orderBook3.OrderBookQuoteAddLayout = filePath4;
                orderBook4.OrderBookQuoteAddLayout = filePath4;
                orderBook5.OrderBookQuoteAddLayout = filePath4;
            }

            #region Data Stock dan Board
            // Items are added before the default stock texts are set, so a restored code can line
            // up with an entry in the list.
            cboBoard1.Items.AddRange(Program.ListBoardID.ToArray());
            cboStock1.Items.AddRange(Program.ListStockID.ToArray());
            cboBoard2.Items.AddRange(Program.ListBoardID.ToArray());
            cboStock2.Items.AddRange(Program.ListStockID.ToArray());
            cboBoard3.Items.AddRange(Program.ListBoardID.ToArray());
            cboStock3.Items.AddRange(Program.ListStockID.ToArray());

            cboBoard4.Items.AddRange(Program.ListBoardID.ToArray());
            cboStock4.Items.AddRange(Program.ListStockID.ToArray());
            cboBoard5.Items.AddRange(Program.ListBoardID.ToArray());
            cboStock5.Items.AddRange(Program.ListStockID.ToArray());
            #endregion

            #region Stock Default
            string _stockdefault = Settings.Default.StockOB_T6;

            string[] _lstStk = _stockdefault.Split(',');
            // Needs at least five comma-separated parts, matching the string written on close;
            // with fewer, no combo is filled. Extra parts are ignored.
            if (_lstStk.Length > 4)
            {
                cboStock1.Text = _lstStk[0];
                cboStock2.Text = _lstStk[1];
                cboStock3.Text = _lstStk[2];
                cboStock4.Text = _lstStk[3];
                cboStock5.Text = _lstStk[4];
            }
            #endregion

            // Detached again in Form906_FormClosed so the parent does not keep calling into a
            // closed form.
            MdiParent.Resize += new EventHandler(MdiParent_Resize);

            SetPositionSize();

            orderBook1.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook2.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook3.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook4.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
            orderBook5.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
        }

        /// <summary>
        /// Pins the form to the parent's top-left corner and makes it fill the parent's client
        /// width minus 10 pixels.
        /// </summary>
        private void SetPositionSize()
        {
            this.Location = new Point(0, 0);
            var cs = MdiParent.ClientSize;
            // Height only ever grows. For example, with a client area of 1200x600 and a form
            // height of 450, 600 - 110 = 490 > 450, so the height becomes 490. If the client later
            // shrinks to 500, 390 is not greater than 490, so the height stays at 490.
            if (cs.Height - 110 > this.Height)
                this.Height = (MdiParent.ClientSize.Height) - 110;

            this.Width = (MdiParent.ClientSize.Width) - 10;
        }

        private void MdiParent_Resize(object sender, EventArgs e)
        {
            SetPositionSize();
        }

        private void Form906_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removal works with a fresh delegate because delegates compare equal by target and
            // method.
            MdiParent.Resize -= new EventHandler(MdiParent_Resize);

            // Written in the order combo 1 through 5, which is the same order Load uses when it
            // splits the string.
            Settings.Default.StockOB_T6 = cboStock1.Text + "," + cboStock2.Text + "," + cboStock3.Text + "," + cboStock4.Text + "," + cboStock5.Text;
            Settings.Default.Save();

            // Each child control gets DestroyEvents, so any control added to the form should also
            // be listed here.
            liveTrade1.DestroyEvents();
            orderBook1.DestroyEvents();
            orderBook2.DestroyEvents();
            orderBook3.DestroyEvents();

            orderBook4.DestroyEvents();
            orderBook5.DestroyEvents();

            orderListAll1.DestroyEvents();
        }

        /// <summary>
        /// Builds the code the order book is keyed on from the stock and board, then routes it to
        /// the order book numbered by page. A page outside 1 to 5 changes nothing.
        /// </summary>
        private void GetData(int page, string Stock, string Board)
        {
            // Apostrophes are removed and the board is appended unless it is RG. For example,
            // stock "AB'C" on board "TN" gives "ABCTN", while on board "RG" it gives "ABC".
            string stock = Stock.Replace("'", "") + (Board != "RG" ? Board : "");
            switch (page)
            {
                case 1:
                    {
                        orderBook1.StockCode = stock;
                        break;
                    }
                case 2:
                    {
                        orderBook2.StockCode = stock;
                        break;
                    }
                case 3:
                    {
                        orderBook3.StockCode = stock;
                        break;
                    }
                case 4:
                    {
                        orderBook4.StockCode = stock;
                        break;
                    }
                case 5:
                    {
                        orderBook5.StockCode = stock;
                        break;
                    }
            }
        }

        /// <summary>
        /// Changing the board alone also refreshes the book, using whatever text is in the stock
        /// combo.
        /// </summary>
        private void cboBoard1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(1, cboStock1.Text, cboBoard1.Text);
        }

        private void cboStock1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(1, cboStock1.Text, cboBoard1.Text);
            // The index into ListStockName works because cboStock1 holds exactly ListStockID in
            // the same order. Typed text that matches no item leaves the index at -1, and the
            // label is cleared.
            lblStock1.Text = cboStock1.SelectedIndex >= 0 ? Program.ListStockName[cboStock1.SelectedIndex] : "";
        }

        private void cboBoard2_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(2, cboStock2.Text, cboBoard2.Text);
        }

        private void cboStock2_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(2, cboStock2.Text, cboBoard2.Text);
           lblStock2.Text = cboStock2.SelectedIndex >= 0 ? Program.ListStockName[cboStock2.SelectedIndex] : "";
        }

        private void cboBoard3_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(3, cboStock3.Text, cboBoard3.Text);
        }

        private void cboStock3_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(3, cboStock3.Text, cboBoard3.Text);
            lblStock3.Text = cboStock3.SelectedIndex >= 0 ? Program.ListStockName[cboStock3.SelectedIndex] : "";
        }

        private void cboBoard4_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(4, cboStock4.Text, cboBoard4.Text);
        }

        private void cboStock4_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(4, cboStock4.Text, cboBoard4.Text);
            lblStock4.Text = cboStock4.SelectedIndex >= 0 ? Program.ListStockName[cboStock4.SelectedIndex] : "";
        }

        private void cboBoard5_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(5, cboStock5.Text, cboBoard5.Text);
        }

        private void cboStock5_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(5, cboStock5.Text, cboBoard5.Text);
            lblStock5.Text = cboStock5.SelectedIndex >= 0 ? Program.ListStockName[cboStock5.SelectedIndex] : "";
        }

        /// <summary>
        /// Fires on every text change but acts only when the raw text is exactly two characters
        /// long. The length is checked before trimming, so " a" also qualifies.
        /// </summary>
        private void PreReqStockData(string Stock)
        {
            if (Stock.Length == 2)
            {
                string _mincode = Stock.Trim().ToUpper();
                // Each stock ID starting with the uppercased prefix is subscribed separately.
                // Typing "ab" sends one request for every ID beginning with "AB".
                for (int i = 0; i < Program.ListStockID.Count; i++)
                {
                    if (Program.ListStockID[i].StartsWith(_mincode))
                    {
                        Program.AppFrmMain.send_quote_subscribtion_Stock(Program.ListStockID[i]);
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

        private void cboStock4_TextChanged(object sender, EventArgs e)
        {
            PreReqStockData(cboStock4.Text);
        }

        private void cboStock5_TextChanged(object sender, EventArgs e)
        {
            PreReqStockData(cboStock5.Text);
        }

        /// <summary>
        /// Records this form as the program's most recently activated form each time it gains
        /// focus.
        /// </summary>
        private void Form906_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }
    }
}
