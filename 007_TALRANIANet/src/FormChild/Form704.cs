/*
 * Shows a live stream of trades in a grid whose rows form a fixed-size ring, with an optional
 * filter by stock code or sector. Trades arrive through Program.DSetTALRANIA.OnOneDataLiveTrade,
 * are moved onto the UI thread and appended to liveTradeList. The timer then drains that list in
 * batches into drawLiveTradeData, which overwrites the row at liveTradeCursor and wraps to the top
 * once liveTradeMax rows are used. The number of rows follows the grid height through
 * calculateRowCount and setRowCountProperly. Program.InterestingLiveTrade counts open instances,
 * so the feed is requested on the first load and released on the last close, and the filter is
 * edited in the shared SelectStockCodes dialog and kept in StockSelected.txt beside the
 * executable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Janus.Windows.GridEX;
using TALRANIA.Net.Data;
using HtmlAgilityPack;

using System.Threading;

using Janus.Windows.GridEX.EditControls;

namespace TALRANIA.Net.FormChild
{
    public partial class Form704 : FormChildLive
    {
        /// <summary>
        /// Two calibration points for the linear height-to-rows mapping in calculateRowCount: a
        /// grid h1 pixels high holds n1 rows, and one h2 pixels high holds n2 rows.
        /// </summary>
        const double n1 = 15.2;
        const double h1 = 265;

        const double n2 = 31.2;
        const double h2 = 521;

        /// <summary>
        /// The grid that the row ring writes into. It is assigned only by InitializeGridUsed during
        /// Load, so setRowCountProperly returns early while it is still null.
        /// </summary>
        TALRANIA.LayoutTools.GridEXAdv myGrid;

        /// <summary>
        /// Buffer between the data event and the timer: the event handler appends trades and
        /// tmrProcess_Tick removes the ones it has drawn. Both run on the UI thread, so they never
        /// interleave.
        /// </summary>
        internal List<LiveTradeDataProperties> liveTradeList = new List<LiveTradeDataProperties>();

        /// <summary>
        /// liveTradeCursor is the index of the next grid row to overwrite; liveTradeMax is the ring
        /// length, recomputed from the grid height in setRowCountProperly.
        /// </summary>
        protected int liveTradeCursor;
        protected int liveTradeMax;

        /// <summary>
        /// Filter entries, each either a stock code or "[*]" followed by a sector ID. An empty list
        /// shows every trade.
        /// </summary>
        internal List<string> selectedStockCodes = new List<string>();

        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler may write to the grid
        /// directly.
        /// </summary>
        System.Windows.Forms.Timer tmrProcess = new System.Windows.Forms.Timer();

        public Form704()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cleared after the first trade is drawn. Until then, drawLiveTradeData sizes the row ring
        /// before writing anything.
        /// </summary>
        private bool isFirstLoad = true;

        private void Form704_Load(object sender, EventArgs e)
        {
            // The layout file named in settings must exist under Program.LayoutsPath;
            // FileMode.Open throws if it does not, and nothing here catches it.
            using (FileStream fs = new FileStream(Program.LayoutsPath + Properties.Settings.Default.LiveTrade_FileSetting, FileMode.Open))
            {
                grdxLiveTrade.GridEXObject.LoadLayoutFile(fs);
            }

            grdxLiveTrade.GridEXObject.AlternatingColors = false;
            grdxLiveTrade.GridEXObject.HideSelection = HideSelection.HighlightActive;
            // In unbound mode, rows are created with AddItem and filled cell by cell rather than
            // through DataSource.
            grdxLiveTrade.GridEXObject.BoundMode = BoundMode.Unbound;
            grdxLiveTrade.GridEX1.ScrollBarWidth = 8;

            // Must run before any trade is drawn, because it stores the grid in myGrid and adds
            // the Select Stocks menu entry.
            InitializeGridUsed(this.grdxLiveTrade);

            // This count is shared by every open live-trade form. Only the first one asks the feed
            // for live trades, and Form704_FormClosed releases the feed when the count falls back
            // to zero.
            if (Program.InterestingLiveTrade < 1)
            {
                Program.IqpInfoComm.InterestingOnLiveTrade();
            }
            Program.InterestingLiveTrade++;

            // The saved filter is restored before the data handler and timer are attached, so the
            // first trades drawn are already filtered.
            LoadStockFromText();
            Program.DSetTALRANIA.OnOneDataLiveTrade += new EventHandler<LiveTradeDataEArgs>(DSetTALRANIA_OnOneDataLiveTrade);
            tmrProcess.Tick += new EventHandler(tmrProcess_Tick);
            tmrProcess.Enabled = true;

            // Lets the main form open the same stock selection as the grid's context menu item.
            Program.AppFrmMain.OnFilterLiveTarde += new EventHandler<EventArgs>(AppFrmMain_OnFilterLiveTarde); ;
        }

        private void Form704_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Mirrors Form704_Load: the shared count is decremented first, and the feed is
            // released only when no live-trade form remains.
            Program.InterestingLiveTrade--;
            if (Program.InterestingLiveTrade == 0)
            {
                Program.IqpInfoComm.DeinterestingOnLiveTrade();
            }

            // Removing a freshly created delegate works because delegate equality compares the
            // target and method rather than the delegate instance.
            Program.AppFrmMain.OnFilterLiveTarde -= new EventHandler<EventArgs>(AppFrmMain_OnFilterLiveTarde);

            // Writes the current filter to StockSelected.txt so that the next Load restores it.
            SaveStockToText();
            Program.DSetTALRANIA.OnOneDataLiveTrade -= new EventHandler<LiveTradeDataEArgs>(DSetTALRANIA_OnOneDataLiveTrade);

            #region Save Setting
            // The layout is written under this fixed name in Program.LayoutsPath; FileMode.Create
            // overwrites an existing file of that name.
            const string layoutName = "LiveTrade.gxl"; ;
            try
            {
                FileStream fs = new FileStream(Program.LayoutsPath + layoutName,
                                               FileMode.Create);
                grdxLiveTrade.GridEXObject.SaveLayoutFile(fs);
                fs.Close();
            }
            catch (FileNotFoundException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch
            {
                // Any other exception propagates out of the FormClosed handler; only
                // file-not-found and argument errors are ignored.
                throw;
            }

            #endregion
        }

        private void Form704_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }

        private void Form704_Resize(object sender, EventArgs e)
        {
            // Skipped while minimized so that the row count is not recomputed from the minimized
            // size.
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }

            // The minimum height still yields at least one row: 50 * 0.0625 - 1.3625 = 1.76,
            // truncated to 1.
            if (Height < 50) Height = 50;
            if (Width < 100) Width = 100;

            setRowCountProperly();
            // The data set's row cap comes from the whole form height, while setRowCountProperly
            // uses the grid's client height, so the two can differ by a few rows. For example, a
            // form height of 521 gives 31.
            Program.DSetTALRANIA.MAX_TRADE_ROW = this.calculateRowCount(this.Height);
        }

        private delegate void OnLiveTradeInvoke(object sender, LiveTradeDataEArgs e);
        /// <summary>
        /// The data set may raise this off the UI thread. The call is then re-sent through Invoke,
        /// which blocks the caller until the UI thread has queued the batch; any exception from
        /// Invoke is swallowed and that batch is lost.
        /// </summary>
        private void DSetTALRANIA_OnOneDataLiveTrade(object sender, LiveTradeDataEArgs e)
        {
            if (this.IsDisposed)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new OnLiveTradeInvoke(DSetTALRANIA_OnOneDataLiveTrade), new object[] { sender, e });
                }
                catch { }
            }
            else
            {
                // Null or empty batches are ignored. Non-empty ones are only queued here and are
                // drawn later by tmrProcess_Tick.
                if (e == null) return;
                if (e.LiveTradeDataList == null || e.LiveTradeDataList.Count <= 0) return;

                this.liveTradeList.AddRange(e.LiveTradeDataList);
            }
        }

        void AppFrmMain_OnFilterLiveTarde(object sender, EventArgs e)
        {
            // Reuses the context-menu handler, which ignores its sender and arguments.
            tsItem_Click(new object(), new EventArgs());
        }

        private void tmrProcess_Tick(object sender, EventArgs e)
        {
            // The count is read once so that exactly the drawn items are removed afterwards: a
            // batch of 5 draws indices 0 to 4, then removes those 5.
            int count = liveTradeList.Count;
            if (count <= 0)
            {
                return;
            }

            try
            {
                for (int i = 0; i < count; i++)
                {
                    this.drawLiveTradeData(liveTradeList[i]);
                }
            }
            catch { }

            // The whole counted batch is removed even if drawing stopped partway through, so any
            // trades left undrawn are dropped.
            liveTradeList.RemoveRange(0, count);
        }

        protected void InitializeGridUsed(TALRANIA.LayoutTools.GridEXAdv gridEx)
        {
            this.myGrid = gridEx;

            // Appends a separator and then the Select Stocks item to the grid's existing context
            // menu; only the second item gets a click handler.
            ToolStripItem tsItem = gridEx.GridEX1.ContextMenuStrip.Items.Add("-");
            tsItem = gridEx.GridEX1.ContextMenuStrip.Items.Add("Select Stocks");
            tsItem.Click += new EventHandler(tsItem_Click);
        }

        protected void tsItem_Click(object sender, EventArgs e)
        {
            // Candidates list every sector first, as "[*]" plus its name, then every stock ID; the
            // dialog sorts them. The sector form is the same one drawLiveTradeData builds from a
            // stock's SectorID.
            List<string> stockCodes = new List<string>();
            foreach (string sector in Program.ListSector)
            {
                stockCodes.Add("[*]" + sector);
            }
            for (int i = 0; i < Program.DSetTALRANIA.Stock.Count; i++)
            {
                stockCodes.Add(Program.DSetTALRANIA.Stock[i].StockID);
            }

            // Execute returns the edited list on OK and the same entries on Cancel, so clearing
            // and refilling the selection is harmless either way.
            string[] result = Form704.SelectStockCodes.Execute(stockCodes.ToArray(), this.selectedStockCodes.ToArray());
            selectedStockCodes.Clear();
            selectedStockCodes.AddRange(result);
        }

        private void SaveStockToText()
        {
            // Joins the entries with '|' and no trailing separator, so [AAAA, BBBB] becomes
            // "AAAA|BBBB". An empty selection writes an empty string.
            string allStock = "";
            for (int i = 0; i < selectedStockCodes.Count; i++)
            {
                if (i == 0)
                {
                    allStock = selectedStockCodes[i];
                }
                else
                {
                    allStock = allStock + '|' + selectedStockCodes[i];
                }
            }
            WritetoText.WriteText(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)
                + "\\StockSelected.txt", allStock);
        }

        private void LoadStockFromText()
        {
            try
            {
                // Keeps only '|'-separated entries of at least four characters, rebuilds the text
                // and adds those entries to the selection: "AAAA||XY|BBBB" yields AAAA and BBBB.
                // Any exception is swallowed, leaving the selection as it was.
                string codes = WritetoText.ReadText(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)
                + "\\StockSelected.txt");
                string[] arr = codes.Split('|');
                int useS = 0;
                for (int i = 0; i < arr.Length; i++)
                {
                    if (arr[i].Length >= 4)
                    {
                        if (useS == 0)
                        {
                            codes = arr[i];
                            useS++;
                        }
                        else
                        {
                            codes = codes + '|' + arr[i];
                        }
                    }
                }

                if (codes.Length >= 4)
                    selectedStockCodes.AddRange(codes.Split('|'));
            }
            catch { }
        }

        /// <summary>
        /// Lets the user pick a file and appends its entries to the current selection rather than
        /// replacing it, using the same four-character filter as LoadStockFromText.
        /// </summary>
        public void Load_SelectedStock()
        {
            System.Windows.Forms.OpenFileDialog op = new System.Windows.Forms.OpenFileDialog();
            string path_openfile = "";
            op.Filter = "All Files|*.txt";
            op.Title = "Open From";
            op.Multiselect = false;
            op.CheckFileExists = true;
            op.InitialDirectory = Program.TempsPath;
            op.ShowDialog();
            path_openfile = op.FileName;
            // A cancelled dialog leaves FileName empty, so nothing is read.
            if (path_openfile != "")
            {
                string codes = WritetoText.ReadText(path_openfile);
                string[] arr = codes.Split('|');
                int useS = 0;
                for (int i = 0; i < arr.Length; i++)
                {
                    if (arr[i].Length >= 4)
                    {
                        if (useS == 0)
                        {
                            codes = arr[i];
                            useS++;
                        }
                        else
                        {
                            codes = codes + '|' + arr[i];
                        }
                    }
                }

                if (codes.Length >= 4)
                    selectedStockCodes.AddRange(codes.Split('|'));
            }
        }

        /// <summary>
        /// Writes each entry of at least four characters followed by '|', so the file ends with a
        /// separator; the loaders drop the resulting empty entry through their length check.
        /// </summary>
        public void Save_SelectedStock()
        {
            System.Windows.Forms.SaveFileDialog op = new System.Windows.Forms.SaveFileDialog();
            string path_openfile = "";
            op.Filter = "All Files|*.txt";
            op.Title = "Save As";
            op.InitialDirectory = Program.TempsPath;
            op.ShowDialog();
            path_openfile = op.FileName;
            if (path_openfile != "")
            {
                string codes = "";
                for (int i = 0; i < selectedStockCodes.Count; i++)
                {
                    if (selectedStockCodes[i].Length >= 4)
                        codes = codes + selectedStockCodes[i] + '|';
                }
                WritetoText.WriteText(path_openfile, codes);
            }
        }

        #region SelectStockCodes

        /// <summary>
        /// One modal dialog shared by every Form704: its controls are static, built once by
        /// initialize and refilled by each Execute call.
        /// </summary>
        protected class SelectStockCodes
        {
            static System.Windows.Forms.Form frm = new System.Windows.Forms.Form();
            static System.Windows.Forms.TableLayoutPanel tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            static System.Windows.Forms.Panel panelControl = new System.Windows.Forms.Panel();
            static System.Windows.Forms.Button buttonOk = new System.Windows.Forms.Button();
            static System.Windows.Forms.Button buttonCancel = new System.Windows.Forms.Button();
            static System.Windows.Forms.Button buttonRemove = new System.Windows.Forms.Button();
            static System.Windows.Forms.Button buttonRemoveAll = new System.Windows.Forms.Button();
            static System.Windows.Forms.Button buttonAdd = new System.Windows.Forms.Button();
            static System.Windows.Forms.Panel panelControlAvailable = new System.Windows.Forms.Panel();
            static System.Windows.Forms.ListBox listBoxAvailable = new System.Windows.Forms.ListBox();
            static System.Windows.Forms.TextBox textBoxAvailable = new System.Windows.Forms.TextBox();
            static System.Windows.Forms.Panel panelControlUsed = new System.Windows.Forms.Panel();
            static System.Windows.Forms.ListBox listBoxUsed = new System.Windows.Forms.ListBox();
            static System.Windows.Forms.TextBox textBoxUsed = new System.Windows.Forms.TextBox();
            static System.Windows.Forms.Button buttonAddAll = new System.Windows.Forms.Button();
            static System.Windows.Forms.Button buttonSave = new System.Windows.Forms.Button();
            static System.Windows.Forms.Button buttonLoad = new System.Windows.Forms.Button();
            /// <summary>
            /// Guards initialize so that handlers are attached and controls laid out only once;
            /// attaching them twice would run each handler twice per event.
            /// </summary>
            private static bool isInitialize = false;

            static void initialize()
            {
                if (isInitialize) return;
                isInitialize = true;

                #region form header
                textBoxAvailable.KeyPress += new KeyPressEventHandler(textBoxAvailable_KeyPress);
                textBoxUsed.KeyPress += new KeyPressEventHandler(textBoxUsed_KeyPress);
                buttonRemoveAll.Click += new EventHandler(buttonRemoveAll_Click);
                buttonRemove.Click += new EventHandler(buttonRemove_Click);
                buttonAdd.Click += new EventHandler(buttonAdd_Click);
                buttonAddAll.Click += new EventHandler(buttonAddAll_Click);
                buttonLoad.Click += new EventHandler(buttonLoad_Click);
                buttonSave.Click += new EventHandler(buttonSave_Click);

                // Three columns: the available list, a fixed 80-pixel strip of buttons, and the
                // selected list, with the two lists sharing the remaining width equally.
                tableLayoutPanel1.ColumnCount = 3;
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                tableLayoutPanel1.Controls.Add(panelControl, 1, 0);
                tableLayoutPanel1.Controls.Add(panelControlAvailable, 0, 0);
                tableLayoutPanel1.Controls.Add(panelControlUsed, 2, 0);
                tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;

                panelControl.Controls.Add(buttonOk);
                panelControl.Controls.Add(buttonCancel);
                panelControl.Controls.Add(buttonRemoveAll);
                panelControl.Controls.Add(buttonRemove);
                panelControl.Controls.Add(buttonAdd);
                panelControl.Controls.Add(buttonAddAll);
                panelControl.Controls.Add(buttonSave);
                panelControl.Controls.Add(buttonLoad);

                panelControl.Dock = DockStyle.Fill;
                panelControl.Padding = new Padding(6);

                // OK and Cancel carry DialogResult values, which close the modal form when clicked
                // and decide what Execute returns.
                buttonOk.Dock = DockStyle.Bottom;
                buttonOk.Text = "OK";
                buttonOk.DialogResult = DialogResult.OK;
                buttonCancel.Dock = DockStyle.Bottom;
                buttonCancel.Text = "Cancel";
                buttonCancel.DialogResult = DialogResult.Cancel;
                buttonLoad.Dock = DockStyle.Bottom;
                buttonLoad.Text = "Load";
                buttonSave.Dock = DockStyle.Bottom;
                buttonSave.Text = "Save";
                buttonAdd.Dock = DockStyle.Top;
                buttonAdd.Text = "-->";
                buttonAddAll.Dock = DockStyle.Top;
                buttonAddAll.Text = ">>>";
                buttonRemove.Dock = DockStyle.Top;
                buttonRemove.Text = "<--";
                buttonRemoveAll.Dock = DockStyle.Top;
                buttonRemoveAll.Text = "<<<";

                panelControlAvailable.Controls.Add(textBoxAvailable);
                panelControlAvailable.Controls.Add(listBoxAvailable);
                panelControlAvailable.Dock = DockStyle.Fill;
                panelControlAvailable.Padding = new Padding(6);

                textBoxAvailable.Dock = DockStyle.Top;
                textBoxAvailable.Width = 50;

                listBoxAvailable.Dock = DockStyle.Bottom;
                listBoxAvailable.FormattingEnabled = true;
                listBoxAvailable.Height = 288;

                panelControlUsed.Controls.Add(textBoxUsed);
                panelControlUsed.Controls.Add(listBoxUsed);
                panelControlUsed.Dock = DockStyle.Fill;
                panelControlUsed.Padding = new Padding(6);

                textBoxUsed.Dock = DockStyle.Top;
                textBoxUsed.Width = 50;
                
                listBoxUsed.Dock = DockStyle.Bottom;
                listBoxUsed.FormattingEnabled = true;
                listBoxUsed.Height = 288;

                #endregion

                frm.Controls.Add(tableLayoutPanel1);
                frm.ControlBox = false;
                frm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                frm.Text = "Choose Stock";
                frm.Height = 350;
                frm.StartPosition = FormStartPosition.CenterScreen;
                textBoxAvailable.Select();
            }

            /// <summary>
            /// Saves the selected list in the same trailing-'|' format as Save_SelectedStock.
            /// </summary>
            static void buttonSave_Click(object sender, EventArgs e)
            {
                System.Windows.Forms.SaveFileDialog op = new System.Windows.Forms.SaveFileDialog();
                string path_openfile = "";
                op.Filter = "All Files|*.txt";
                op.Title = "Save As";
                op.InitialDirectory = Program.TempsPath;
                op.ShowDialog();
                path_openfile = op.FileName;
                if (path_openfile != "")
                {
                    string codes = "";
                    for (int i = 0; i < listBoxUsed.Items.Count; i++)
                    {
                        string co = listBoxUsed.Items[i].ToString();
                        if (co.Length >= 4)
                            codes = codes + co + '|';
                    }
                    WritetoText.WriteText(path_openfile, codes);
                }
            }

            /// <summary>
            /// Replaces the selected list with the file's entries, filtered as in
            /// LoadStockFromText. The list is cleared only when the rebuilt text has at least four
            /// characters.
            /// </summary>
            static void buttonLoad_Click(object sender, EventArgs e)
            {
                System.Windows.Forms.OpenFileDialog op = new System.Windows.Forms.OpenFileDialog();
                string path_openfile = "";
                op.Filter = "All Files|*.txt";
                op.Title = "Open From";
                op.Multiselect = false;
                op.CheckFileExists = true;
                op.InitialDirectory = Program.TempsPath;
                op.ShowDialog();
                path_openfile = op.FileName;
                if (path_openfile != "")
                {
                    string codes = WritetoText.ReadText(path_openfile);
                    string[] arr = codes.Split('|');
                    int useS = 0;
                    for(int i = 0; i < arr.Length; i++)
                    {
                        if (arr[i].Length >= 4)
                        {
                            if (useS == 0)
                            {
                                codes = arr[i];
                                useS++;
                            }
                            else
                            {
                                codes = codes + '|' + arr[i];
                            }
                        }
                    }
                    if (codes.Length >= 4)
                    {
                        listBoxUsed.Items.Clear();
                        string[] arrListbox = codes.Split('|');
                        listBoxUsed.Items.AddRange(arrListbox);
                    }
                }
            }

            /// <summary>
            /// Enter removes typed codes from the selected list. The text is stripped of
            /// apostrophes, upper-cased and split on ';', ',' or space, and tokens shorter than
            /// four characters are ignored, so "aaaa, bb" removes AAAA only.
            /// </summary>
            static void textBoxUsed_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar != (Char)Keys.Enter)
                {
                    return;
                }

                if (textBoxUsed.Text.Length < 4)
                {
                    return;
                }
                textBoxUsed.Text = textBoxUsed.Text.Replace("'", "");
                textBoxUsed.Text = textBoxUsed.Text.ToUpper();
                char[] chs = {';',',',' '};
                string[] arrS = textBoxUsed.Text.Split(chs);
                for (int i = 0; i < arrS.Length; i++)
                {
                    if (arrS[i].Length >= 4)
                    {
                        if (listBoxUsed.Items.Contains(arrS[i]))
                            for (int j = 0; j < listBoxUsed.Items.Count; j++)
                            {
                                if (listBoxUsed.Items[j].ToString() == arrS[i])
                                    listBoxUsed.Items.RemoveAt(j);
                            }
                    }
                }

                textBoxUsed.Text = "";
            }

            /// <summary>
            /// Enter adds typed codes straight to the selected list, whether or not they appear in
            /// the available list. Input is cleaned and split as in textBoxUsed_KeyPress and codes
            /// already selected are skipped, so "aaaa;bbbb" adds AAAA and BBBB.
            /// </summary>
            static void textBoxAvailable_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar != (Char)Keys.Enter)
                {
                    return;
                }

                if (textBoxAvailable.Text.Length < 4)
                {
                    return;
                }
                textBoxAvailable.Text = textBoxAvailable.Text.Replace("'", "");
                textBoxAvailable.Text = textBoxAvailable.Text.ToUpper();
                char[] chs = { ';', ',', ' ' };
                string[] arrS = textBoxAvailable.Text.Split(chs);
                for (int i = 0; i < arrS.Length; i++)
                {
                    if (arrS[i].Length >= 4)
                        if (!listBoxUsed.Items.Contains(arrS[i]))
                            listBoxUsed.Items.Add(arrS[i]);
                }

                textBoxAvailable.Text = "";
            }

            static void buttonRemoveAll_Click(object sender, EventArgs e)
            {
                listBoxUsed.Items.Clear();
            }

            static void buttonRemove_Click(object sender, EventArgs e)
            {
                if (listBoxUsed.SelectedItem == null)
                {
                    return;
                }

                listBoxUsed.Items.Remove(listBoxUsed.SelectedItem);
            }

            /// <summary>
            /// Both arrays must be non-null. The lists are cleared first because the controls
            /// outlive each call, and Sorted keeps both lists ordered as entries are added later.
            /// Cancel returns alreadySelected itself.
            /// </summary>
            public static string[] Execute(string[] available, string[] alreadySelected)
            {
                string[] result = null;

                initialize();

                listBoxAvailable.Items.Clear();
                listBoxUsed.Items.Clear();

                for (int i = 0; i < available.Length; i++)
                {
                    listBoxAvailable.Items.Add(available[i]);
                }
                listBoxAvailable.Sorted = true;

                for (int i = 0; i < alreadySelected.Length; i++)
                {
                    listBoxUsed.Items.Add(alreadySelected[i]);
                }
                listBoxUsed.Sorted = true; ;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Items are cast to string; every path that fills listBoxUsed adds strings
                    // taken from the arrays, the text boxes, a file or the available list.
                    result = new string[listBoxUsed.Items.Count];
                    for (int i = 0; i < result.Length; i++)
                    {
                        result[i] = (string) listBoxUsed.Items[i];
                    }

                    return result;
                }
                else
                {
                    return alreadySelected;
                }
            }

            /// <summary>
            /// Adds the highlighted available entry once; an entry already in the selected list is
            /// not added again.
            /// </summary>
            static void buttonAdd_Click(object sender, EventArgs e)
            {
                if (listBoxAvailable.SelectedItem == null)
                {
                    return;
                }

                if (listBoxUsed.Items.Contains(listBoxAvailable.SelectedItem))
                {
                    return;
                }

                listBoxUsed.Items.Add(listBoxAvailable.SelectedItem);
            }

            /// <summary>
            /// Copies every available entry without the duplicate check that buttonAdd_Click makes.
            /// </summary>
            static void buttonAddAll_Click(object sender, EventArgs e)
            {
                listBoxUsed.Items.AddRange(listBoxAvailable.Items);
            }
        }
        #endregion

        private void drawLiveTradeData(LiveTradeDataProperties e)
        {
            try
            {
                #region automatic set row count
                // Sizes the ring from the current grid height before the first trade is written.
                if (isFirstLoad)
                {
                    setRowCountProperly();
                    isFirstLoad = false;
                }
                #endregion

                // An empty selection means no filter, and every trade is shown. Otherwise the code,
                // or "[*]" and its stock's sector, must match a selected entry after both sides
                // are trimmed and upper-cased.
                if (this.selectedStockCodes.Count > 0)
                {
                    // A stock that is missing from the data set, or has no SectorID, gets a null
                    // sector, so only a direct code match lets its trade through.
                    S21DSet.StockRow stock = Program.DSetTALRANIA.Stock.FindByStockID(e.Code.Trim());
                    string sector = (stock == null || stock.IsSectorIDNull()) ? null : "[*]" + stock.SectorID.Trim().ToUpper();
                    if (!selectedStockCodes.Exists(delegate(String x) { return (x.Trim().ToUpper() == e.Code.Trim().ToUpper() || x.Trim().ToUpper() == sector); }))
                    {
                        return;
                    }
                }
                int pos = 0;
                // The newest trade overwrites the row at the cursor, wrapping to row 0. With
                // liveTradeMax 20 and cursor 20, the trade goes to row 0 and the cursor becomes 1;
                // if liveTradeMax shrinks below the cursor, writing also restarts at row 0.
                if (this.liveTradeCursor >= this.liveTradeMax)
                {
                    this.liveTradeCursor = 0;
                }
                GridEXRow row = this.myGrid.GridEXObject.GetRow(this.liveTradeCursor);

                pos = this.liveTradeCursor;
                this.liveTradeCursor++;

                // The cursor has already advanced, so a missing row is skipped rather than
                // retried.
                if (row != null)
                {
                    row.BeginEdit();

                    row.Cells["Code"].Value = e.Code;
                    row.Cells["AveragePrice"].Value = e.AveragePrice.ToString("N2");
                    row.Cells["Buyer"].Value = e.Buyer;
                    row.Cells["BuyerType"].Value = e.BuyerType;
                    row.Cells["Change"].Value = e.Change.ToString("N0");
                    row.Cells["Date"].Value = S21DSet.ParseIqpDate(e.TradeDate);
                    row.Cells["Price"].Value = e.TradePrice.ToString("N0");
                    row.Cells["Seller"].Value = e.Seller;
                    row.Cells["SellerType"].Value = e.SellerType;
                    row.Cells["Time"].Value = S21DSet.ParseIqpTime(e.TradeTime);
                    row.Cells["Number"].Value = e.TradeNumber;
                    row.Cells["Volume"].Value = (e.TradeVolume / Program.LotInShare(e.Code)).ToString("N0");

                    row.EndEdit();
                }

                // Moves the grid's current row to the one just written, so the highlight follows
                // the newest trade around the ring.
                this.myGrid.GridEXObject.MoveTo(pos);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Uses double.TryParse with the current culture; unparsable or null input yields 0, which
        /// cannot be told apart from a real zero.
        /// </summary>
        private double toDouble(string data)
        {
            double value;
            bool success = double.TryParse(data, out value);
            if (success)
            {
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// A line through (h1, n1) and (h2, n2): slope z = 16 / 256 = 0.0625 rows per pixel,
        /// intercept r = 15.2 - 0.0625 * 265 = -1.3625. A height of 400 gives 25 - 1.3625 = 23.64,
        /// truncated to 23, and 521 gives 31.
        /// </summary>
        protected int calculateRowCount(int height)
        {
            double h = height;
            double z = (n2 - n1) / (h2 - h1);
            double r = n1 - (z * h1);
            return (int)(h * z + r);
        }

        protected void setRowCountProperly()
        {
            try
            {
                if (myGrid == null)
                {
                    return;
                }

                // Grows the grid with empty unbound rows, or deletes rows from the end, until it
                // holds liveTradeMax rows; for example, 15 rows and a new maximum of 23 adds 8.
                this.liveTradeMax = this.calculateRowCount(this.myGrid.GridEXObject.ClientSize.Height);
                int currentRowCount = this.myGrid.GridEXObject.RowCount;
                if (this.liveTradeMax > currentRowCount)
                {
                    int rowNeededCount = this.liveTradeMax - currentRowCount;
                    for (int i = 0; i < rowNeededCount; i++)
                    {
                        this.myGrid.GridEXObject.AddItem();
                    }
                }
                else if (currentRowCount > this.liveTradeMax)
                {
                    int rowWasteCount = currentRowCount - this.liveTradeMax;
                    // Each pass deletes the grid's current row, starting from the last row.
                    this.myGrid.GridEXObject.MoveLast();
                    for (int i = 0; i < rowWasteCount; i++)
                    {
                        GridEXRow lastRow = this.myGrid.GridEXObject.GetRow();
                        lastRow.Delete();
                    }
                }
            }
            catch{ }
        }
    }
}
