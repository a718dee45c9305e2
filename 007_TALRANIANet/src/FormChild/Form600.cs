/*
 * Shows an order book for one stock chosen through board, code and name combo boxes, and passes
 * the composed code to the OrderBook control. Each window takes the lowest number from 1 to 20
 * that no window in the static Form600List holds, and uses that number to name its own copies of
 * four layout files, which are created from shared templates on first use. The order book grid
 * gets a replacement context menu whose Buy and Sell items store a price and the stock code in the
 * shared clipboard store, then open the buy or sell form. On closing, the window tears down the
 * order book, saves its layout and frees its number.
 */
#region USING
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.ProtocolFraming.IqpFraming;
using System.Data;
using TALRANIA.LayoutTools;
using TALRANIA.ProtocolFraming;
using System.ComponentModel;
using System.IO;
using System.Globalization;
using TALRANIA.Net.CustomizedControl;
using TALRANIA.Net.Data;
#endregion

namespace TALRANIA.Net.FormChild
{
    public class Form600 : FormChild
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cboBoardID;
        private System.Windows.Forms.ComboBox cboStockID;
        private System.Windows.Forms.ComboBox cboStockName;
        private OrderBook cOrderBook;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboBoardID = new System.Windows.Forms.ComboBox();
            this.cboStockID = new System.Windows.Forms.ComboBox();
            this.cboStockName = new System.Windows.Forms.ComboBox();
            this.cOrderBook = new TALRANIA.Net.CustomizedControl.OrderBook();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboBoardID);
            this.panel1.Controls.Add(this.cboStockID);
            this.panel1.Controls.Add(this.cboStockName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(292, 31);
            this.panel1.TabIndex = 12;
            // 
            // cboBoardID
            // 
            this.cboBoardID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBoardID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBoardID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboBoardID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBoardID.FormattingEnabled = true;
            this.cboBoardID.Location = new System.Drawing.Point(5, 5);
            this.cboBoardID.Name = "cboBoardID";
            this.cboBoardID.Size = new System.Drawing.Size(55, 21);
            this.cboBoardID.TabIndex = 9;
            this.cboBoardID.SelectedIndexChanged += new System.EventHandler(this.cboBoardID_SelectedIndexChanged);
            // 
            // cboStockID
            // 
            this.cboStockID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStockID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStockID.DisplayMember = "StockID";
            this.cboStockID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboStockID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStockID.FormattingEnabled = true;
            this.cboStockID.Location = new System.Drawing.Point(60, 5);
            this.cboStockID.Name = "cboStockID";
            this.cboStockID.Size = new System.Drawing.Size(81, 21);
            this.cboStockID.TabIndex = 8;
            this.cboStockID.ValueMember = "StockID";
            this.cboStockID.SelectedIndexChanged += new System.EventHandler(this.cboStockID_SelectedIndexChanged);
            this.cboStockID.Enter += new System.EventHandler(this.cboStockID_Enter);
            this.cboStockID.TextChanged += new System.EventHandler(this.cboStockID_TextChanged);
            // 
            // cboStockName
            // 
            this.cboStockName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStockName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStockName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboStockName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStockName.FormattingEnabled = true;
            this.cboStockName.Location = new System.Drawing.Point(141, 5);
            this.cboStockName.Name = "cboStockName";
            this.cboStockName.Size = new System.Drawing.Size(18, 21);
            this.cboStockName.TabIndex = 10;
            this.cboStockName.SelectedIndexChanged += new System.EventHandler(this.cboStockName_SelectedIndexChanged);
            this.cboStockName.DropDownClosed += new System.EventHandler(this.cboStockName_DropDownClosed);
            this.cboStockName.DropDown += new System.EventHandler(this.cboStockName_DropDown);
            // 
            // cOrderBook
            // 
            this.cOrderBook.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.cOrderBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOrderBook.Location = new System.Drawing.Point(2, 53);
            this.cOrderBook.Name = "cOrderBook";
            this.cOrderBook.OrderBookDataSource = null;
            this.cOrderBook.QuoteDataSource = null;
            this.cOrderBook.Size = new System.Drawing.Size(292, 285);
            this.cOrderBook.StockCode = null;
            this.cOrderBook.TabIndex = 13;
            // 
            // Form600
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 340);
            this.ControlBox = true;
            this.Controls.Add(this.cOrderBook);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Form600";
            this.Text = "Form600";
            this.Load += new System.EventHandler(this.Form600_Load);
            this.Activated += new System.EventHandler(this.Form600_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form600_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form600_KeyPress);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.cOrderBook, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Selects this window's layout files; it stays 0 when all 20 numbers are already taken.
        /// </summary>
        internal int form600CountMe;
        public int Form600CountMe
        {
            get { return form600CountMe; }
        }

        /// <summary>
        /// Holds the code last pushed to the order book, board suffix included; it starts empty, so
        /// the first GetData always pushes.
        /// </summary>
        private string lastStockId = "";

        /// <summary>
        /// Picks the lowest free number, so with windows 1 and 3 open this one gets 2. The window
        /// joins Form600List only in Form600_Load.
        /// </summary>
        public Form600()
        {
            InitializeComponent();

            for (int i = 1; i <= 20; i++)
            {
                bool okAssigned = true;
                for (int j = 0; j < Form600List.Count; j++)
                {
                    if (Form600List[j].Form600CountMe == i)
                    {
                        okAssigned = false;
                        break;
                    }
                }
                if (okAssigned)
                {
                    form600CountMe = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Entries are added on Load and removed on FormClosed, and constructors scan the list for
        /// free numbers.
        /// </summary>
        public static List<Form600> Form600List = new List<Form600>();
        
        private void Form600_Load(object sender, EventArgs e)
        {
            Form600List.Add(this);

            // The number is appended to the template name, so window 2 uses "OrderBook2.gxl" next
            // to "OrderBook.gxl". InvariantCulture keeps the digits independent of the user's
            // culture.
            string filePathOrderBook = Program.LayoutsPath + "OrderBook" + form600CountMe.ToString(CultureInfo.InvariantCulture) + ".gxl";
            string filePathOrderBookQuote = Program.LayoutsPath + "OrderBookQuote" + form600CountMe.ToString(CultureInfo.InvariantCulture) + ".gxl";
            string filePathOrderBookQuoteNew = Program.LayoutsPath + "OrderBookQuoteNew" + form600CountMe.ToString(CultureInfo.InvariantCulture) + ".gxl";
            string filePathOrderBookQuoteAdd = Program.LayoutsPath + "OrderBookQuoteAdd" + form600CountMe.ToString(CultureInfo.InvariantCulture) + ".gxl";

            // A missing per-window file is copied from its template so that later saves leave the
            // template alone; File.Copy throws if the template itself is missing.
            if (File.Exists(filePathOrderBook) == false)
            {
                File.Copy(Program.LayoutsPath + "OrderBook.gxl", filePathOrderBook);
            }

            if (File.Exists(filePathOrderBookQuote) == false)
            {
                File.Copy(Program.LayoutsPath + "OrderBookQuote.gxl", filePathOrderBookQuote);
            }

            if (File.Exists(filePathOrderBookQuoteNew) == false)
            {
                File.Copy(Program.LayoutsPath + "OrderBookQuoteNew.gxl", filePathOrderBookQuoteNew);
            }

            if (File.Exists(filePathOrderBookQuoteAdd) == false)
            {
                File.Copy(Program.LayoutsPath + "OrderBookQuoteAdd.gxl", filePathOrderBookQuoteAdd);
            }

            if (File.Exists(filePathOrderBook))
            {
                cOrderBook.OrderBookLayout = filePathOrderBook;
            }
            if (File.Exists(filePathOrderBookQuote))
            {
                cOrderBook.OrderBookQuoteLayout = filePathOrderBookQuote;
            }
            if (File.Exists(filePathOrderBookQuoteNew))
            {
                cOrderBook.OrderBookQuoteNewLayout = filePathOrderBookQuoteNew;
            }
            if (File.Exists(filePathOrderBookQuoteAdd))
            {
                cOrderBook.OrderBookQuoteAddLayout = filePathOrderBookQuoteAdd;
            }

            // The code and name handlers below keep both combo boxes on the same index, so each
            // name must sit at the same position as its code.
            cboBoardID.Items.AddRange(Program.ListBoardID.ToArray());
            cboStockID.Items.AddRange(Program.ListStockID.ToArray());
            cboStockName.Items.AddRange(Program.ListStockName.ToArray());

            // The board defaults to "RG", which GetData treats as needing no suffix.
            cboStockID.Text = cOrderBook.GridEXQuote.GridEXObject.RootTable.Columns["LastStockID"].Caption;
            cboBoardID.Text = "RG";

            ToolStripMenuItem tsmnDisplayStyle = new ToolStripMenuItem("Display Style");

            try
            {
                // Moves the first four items of the grid's existing menu into the submenu, highest
                // index first. A ToolStripItem added to another collection leaves its old one, so
                // counting down keeps indexes 0 to 2 valid, and the submenu lists the items in
                // reverse. Any exception, such as from a shorter or missing menu, is swallowed,
                // and whatever was already moved stays.
                for (int i = 3; i > -1; i--)
                {
                    tsmnDisplayStyle.DropDownItems.Add(cOrderBook.GridEXAdvOrderBook.GridEX1.ContextMenuStrip.Items[i]);
                }
            }
            catch { }

            ToolStripItem itmBuy;
            ToolStripItem itmSell;

            // This menu replaces the grid's own menu and holds Buy, Sell, a separator and the
            // display-style submenu.
            ctxmnSubstitute = new ContextMenuStrip();

            itmBuy = ctxmnSubstitute.Items.Add("Buy");
            itmSell = ctxmnSubstitute.Items.Add("Sell");

            itmBuy.Click += new EventHandler(tsmnbuy_Click);
            itmSell.Click += new EventHandler(tsmnSell_Click);

            ctxmnSubstitute.Items.Add(new ToolStripSeparator());
            ctxmnSubstitute.Items.Add(tsmnDisplayStyle);

            cOrderBook.GridEXAdvOrderBook.GridEX1.ContextMenuStrip = ctxmnSubstitute;
            cOrderBook.GridEXAdvOrderBook.GridEX1.ColumnAutoResize = true;
        }

        /// <summary>
        /// The order book is torn down and its layout saved before the window leaves Form600List,
        /// so its number is freed only after its files are written.
        /// </summary>
        private void Form600_FormClosed(object sender, FormClosedEventArgs e)
        {
            cOrderBook.DestroyEvents();
            cOrderBook.SaveLayout();

            Form600List.Remove(this);
        }

        /// <summary>
        /// Records this window as the last active form and focuses the code box so typing goes
        /// there.
        /// </summary>
        private void Form600_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
            cboStockID.Focus();
        }

        public void SetGridFont_Form600()
        {
            setGridFontSetting(cOrderBook.GridEXAdvOrderBook);
        }

        /// <summary>
        /// For "Buy", stores the active row's BidPrice; for "Sell", stores its OfferPrice. It then
        /// stores the code box text, without the board suffix. It returns false and stores nothing
        /// when there is no row or the price cell is null. Any other argument stores only the code
        /// and returns true.
        /// </summary>
        private bool Get_Stock_Price_Data(string BuySell)
        {
            GridEXRow rowActive = cOrderBook.GridEXAdvOrderBook.GridEXObject.GetRow();

            if (BuySell == "Buy")
            {
                if (rowActive == null || rowActive.Cells["BidPrice"].Value == null)
                {
                    return false;
                }
                Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.COrderBook_BidPrice, rowActive.Cells["BidPrice"].Value.ToString());
            }
            else if (BuySell == "Sell")
            {
                if (rowActive == null || rowActive.Cells["OfferPrice"].Value == null)
                {
                    return false;
                }
                Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.COrderBook_OfferPrice, rowActive.Cells["OfferPrice"].Value.ToString());
            }

            Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.COrderBook_StockCode, this.cboStockID.Text);

            return true;
        }

        /// <summary>
        /// Outside the TradingPassword PIN state, the main form's login action runs instead. The
        /// buy form opens only after a price has been stored.
        /// </summary>
        private void tsmnbuy_Click(object sender, EventArgs e)
        {
            if (Program.PINState == EnumPINState.TradingPassword)
            {
                if (Get_Stock_Price_Data("Buy"))
                {
                    Program.AppFrmMain.PubDisplayForm(EnumFormName.frm009_Buy);
                }
            }
            else
            {
                Program.AppFrmMain.MenuLoginClick();
            }
        }

        /// <summary>
        /// Mirrors the Buy handler, using OfferPrice and the sell form.
        /// </summary>
        private void tsmnSell_Click(object sender, EventArgs e)
        {
            if (Program.PINState == EnumPINState.TradingPassword)
            {
                if (Get_Stock_Price_Data("Sell"))
                {
                    Program.AppFrmMain.PubDisplayForm(EnumFormName.frm010_Sell);
                }
            }
            else
            {
                Program.AppFrmMain.MenuLoginClick();
            }
        }

        /// <summary>
        /// The getter returns the order book's code, board suffix included. The setter only writes
        /// the code box text and does not call GetData itself.
        /// </summary>
        public string StockId
        {
            get
            {
                return cOrderBook.StockCode;
            }
            set
            {
                cboStockID.Text = value;
            }
        }

        public string SellPrice
        {
            get { return cOrderBook.SellPrice; }
        }

        public string BuyPrice
        {
            get { return cOrderBook.BuyPrice; }
        }

        public string SelectedPrice
        {
            get { return cOrderBook.SelectedPrice; } 
        }

        public static bool AllowMultiple
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Strips apostrophes from the code and appends the board unless the board is "RG", so
        /// "ABCD" on board "X1" gives "ABCDX1" and on "RG" gives "ABCD". The order book is updated
        /// only when the result differs from lastStockId, so picking the same stock again does not
        /// reset it.
        /// </summary>
        private void GetData()
        {
            string stockID = this.cboStockID.Text.Replace("'", "") + (this.cboBoardID.Text == "RG" ? "" : this.cboBoardID.Text);
            if (this.lastStockId != stockID)
            {
                this.cOrderBook.StockCode = this.lastStockId = stockID;
            }
        }

        /// <summary>
        /// Index -1, which arises when typed text matches no item, is ignored; otherwise the name
        /// box moves to the same index before the order book is updated.
        /// </summary>
        private void cboStockID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboStockID.SelectedIndex < 0)
            {
                return;
            }

            cboStockName.SelectedIndex = cboStockID.SelectedIndex;
            GetData();
        }

        /// <summary>
        /// The index is copied back only when the two differ, which stops the two handlers from
        /// triggering each other without end. The window title becomes the stock name.
        /// </summary>
        private void cboStockName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboStockName.SelectedIndex < 0)
            {
                return;
            }

            if (cboStockID.SelectedIndex != cboStockName.SelectedIndex)
            {
                cboStockID.SelectedIndex = cboStockName.SelectedIndex;
            }
            Text = cboStockName.Text;
        }

        /// <summary>
        /// The narrow name box widens across the whole panel while its list is open, and
        /// DropDownClosed shrinks it again.
        /// </summary>
        private void cboStockName_DropDown(object sender, EventArgs e)
        {
            cboStockName.Left = 1;
            cboStockName.Width =this.panel1.Width;
            cboStockName.BringToFront();
        }

        private void cboStockName_DropDownClosed(object sender, EventArgs e)
        {
            cboStockName.Left = 137;
            cboStockName.Width = 18;
            cboStockName.SendToBack();
        }

        private void cboStockID_Enter(object sender, EventArgs e)
        {
            cboStockID.Select();
        }

        ContextMenuStrip ctxmnSubstitute;

        private void cboBoardID_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// A key typed while focus is outside the three combo boxes starts a new code in the code
        /// box with that character, minus any apostrophe. The caret is then placed at the end so
        /// typing can continue.
        /// </summary>
        private void Form600_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.ActiveControl.Name == cboBoardID.Name || 
                this.ActiveControl.Name == cboStockID.Name ||
                this.ActiveControl.Name == cboStockName.Name)
            {
                return;
            }

            cboStockID.Text = e.KeyChar.ToString();
            cboStockID.Text = cboStockID.Text.Replace("'", "");
            cboStockID.Focus();
            cboStockID.Select(cboStockID.Text.Length, 0);
        }

        /// <summary>
        /// At exactly two characters, every listed stock code that starts with them, upper-cased,
        /// gets a quote subscription through the main form, so typing "ab" subscribes each code
        /// beginning with "AB". The length check uses the untrimmed text.
        /// </summary>
        private void cboStockID_TextChanged(object sender, EventArgs e)
        {
            if (this.cboStockID.Text.Length == 2)
            {
                string StockCodeDummy = cboStockID.Text.Trim().ToUpper();
                for (int i = 0; i < Program.ListStockID.Count; i++)
                {
                    if (Program.ListStockID[i].StartsWith(StockCodeDummy))
                    {
                        Program.AppFrmMain.send_quote_subscribtion_Stock(Program.ListStockID[i]);
                    }
                }
            }
        }
    }
}
