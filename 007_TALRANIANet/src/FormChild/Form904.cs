/*
 * Shows a top-20 stock ranking in a quote grid beside a live trade panel, inside an MDI parent.
 * Picking a criterion in the combo box records the choice, sets a descending sort on the matching
 * grid column and asks the server for that ranking. Replies come through a data-feed event, are
 * moved onto the UI thread and queued. Each batch is then reduced to one table, preferring one
 * whose type letter matches the current choice, and that table's stock codes become the grid's
 * subscription list. Load wires the feed and parent-resize handlers and FormClosed removes them,
 * so the two must stay paired.
 */
namespace TALRANIA.Net.FormChild
{
    using TALRANIA.Net.CustomizedControl;
    using TALRANIA.Net.Data;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class Form904 : Form
    {
        /// <summary>
        /// Combo index of the last criterion handled. It starts at 0, so the placeholder entry
        /// never sends a request. ProcessTop20 derives the expected type letter from it.
        /// </summary>
        private int lastType;
        private System.ComponentModel.IContainer components;
        private ComboBox cboTop20;
        private LiveTrade liveTrade1;
        private Quote quote1;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Queue of received replies. It is only touched on the UI thread because the feed handler
        /// marshals before adding.
        /// </summary>
        private System.Collections.Generic.List<DataFeedDataEArgs> top20List = new System.Collections.Generic.List<DataFeedDataEArgs>();
        
        public Form904()
        {
            this.InitializeComponent();
        }

        private void cboTop20_SelectedIndexChanged(object sender, EventArgs e)
        {
            // GetData ignores a reselection of the index already handled.
            this.GetData(this.cboTop20.SelectedIndex);
        }

        private void DSetTALRANIA_OnTop20DataChanged(object sender, DataFeedDataEArgs e)
        {
            // The feed may raise this event off the UI thread. Invoke runs this same method again
            // on the UI thread and waits for it to finish.
            if (base.InvokeRequired)
            {
                base.Invoke(new Form904.onDataTop20Received(this.DSetTALRANIA_OnTop20DataChanged), new object[] { sender, e });
            }
            else if ((e != null) && ((e.DFDataTable != null) && (e.DFDataTable.Rows.Count != 0)))
            {
                // Null or empty tables are dropped here, which lets ProcessTop20 read row 0 of
                // every queued table.
                this.top20List.Add(e);
                this.ProcessTop20();
            }
        }

        private void Form904_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Mirrors the subscriptions made in Form904_Load. MdiParent must still be set for this
            // line to run.
            base.MdiParent.Resize -= new EventHandler(this.MdiParent_Resize);
            Program.DSetTALRANIA.OnTop20DataChanged -= new EventHandler<DataFeedDataEArgs>(this.DSetTALRANIA_OnTop20DataChanged);
            this.quote1.DestroyEvents();
            this.liveTrade1.DestroyEvents();
        }

        private void Form904_Load(object sender, EventArgs e)
        {
            Program.DSetTALRANIA.OnTop20DataChanged += (EventHandler<DataFeedDataEArgs>)DSetTALRANIA_OnTop20DataChanged;
            // The layout file is optional. Without it the grid keeps its default layout.
            string str = Program.LayoutsPath + "Top20.gxl";
            if (File.Exists(str))
            {
                this.quote1.QuoteLayout = str;
            }
            base.MdiParent.Resize += new EventHandler(this.MdiParent_Resize);
            this.SetPositionSize();
            ColoringGridEx.SetColorTop20(this.quote1.GridEXQuote);
            // Setting the index fires SelectedIndexChanged. Because lastType is 0 at this point,
            // opening the form requests Volume RG data, after the feed handler is already wired.
            this.cboTop20.SelectedIndex = 1;
        }

        private void GetData(int selectedIndex)
        {
            // lastType is updated even for an index with no type, such as 0, so reselecting a real
            // criterion afterwards sends a new request.
            if (this.lastType != selectedIndex)
            {
                this.lastType = selectedIndex;
                TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.Non;
                switch (selectedIndex)
                {
                    case 1:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.VolumeRG;
                        // The sort is set before the data arrives, so rows appear in descending
                        // order. Gainer and loser cases both sort Change descending, and so do the
                        // percent cases on PercentChange.
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Volume"]);
                        break;

                    case 2:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.ValueRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Value"]);
                        break;

                    case 3:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.FreqRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Frequency"]);
                        break;

                    case 4:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.GainerRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Change"]);
                        break;

                    case 5:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.LoserRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Change"]);
                        break;

                    case 6:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.GainerPerRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["PercentChange"]);
                        break;

                    case 7:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.LoserPerRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["PercentChange"]);
                        break;

                    case 8:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.VolumeNonRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Volume"]);
                        break;

                    case 9:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.ValueNonRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Value"]);
                        break;

                    case 10:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.FreqNonRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Frequency"]);
                        break;

                    case 11:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.GainerNonRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Change"]);
                        break;

                    case 12:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.LoserNonRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Change"]);
                        break;

                    case 13:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.GainerPerNonRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["PercentChange"]);
                        break;

                    case 14:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.LoserPerNonRG;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["PercentChange"]);
                        break;

                    case 15:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.VolumeBroker;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Volume"]);
                        break;

                    case 0x10:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.ValueBroker;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Value"]);
                        break;

                    case 0x11:
                        none = TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.FreqBroker;
                        this.SortData(this.quote1.GridEXQuote.GridEX1.RootTable.Columns["Frequency"]);
                        break;
                }
                // Only indexes 1 to 17 set a type. Any other index leaves Non and no request is
                // sent.
                if (none != TALRANIA.ProtocolFraming.IqpFraming.EnumTop20Type.Non)
                {
                    // The reply arrives later through OnTop20DataChanged, not as a return value.
                    Program.IqpInfoComm.RequestTop20Data(none);
                }
            }
        }

        /// <summary>
        /// Builds a split layout with the combo box above the quote grid in the left panel and the
        /// live trade control on the right. The combo item order must match the case numbers in
        /// GetData.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.cboTop20 = new ComboBox();
            this.quote1 = new Quote();
            this.liveTrade1 = new LiveTrade();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.quote1);
            this.splitContainer1.Panel1.Controls.Add(this.cboTop20);
            this.splitContainer1.Panel2.Controls.Add(this.liveTrade1);
            this.splitContainer1.Size = new Size(0x30b, 0x1e5);
            this.splitContainer1.SplitterDistance = 450;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            this.cboTop20.Dock = DockStyle.Top;
            this.cboTop20.FormattingEnabled = true;
            this.cboTop20.Items.AddRange(new object[] {
             "Please Select Criteria",
             "Volume RG",
             "Value RG",
             "Frequecy RG",
             "Gainer RG",
             "Loser RG",
             "% Gainer RG",
             "% Loser RG",
             "Volume Non RG",
             "Value Non RG",
             "Frequecy Non RG",
             "Gainer Non RG",
             "Loser Non RG",
             "% Gainer Non RG",
             "% Loser Non RG",
             "Volume Broker",
             "Value Broker",
             "Frequency Broker"});
            this.cboTop20.Location = new Point(0, 0);
            this.cboTop20.Name = "cboTop20";
            this.cboTop20.Size = new Size(450, 0x15);
            this.cboTop20.TabIndex = 0;
            this.cboTop20.SelectedIndexChanged += new EventHandler(this.cboTop20_SelectedIndexChanged);
            this.quote1.Dock = DockStyle.Fill;
            this.quote1.Location = new Point(0, 0x15);
            this.quote1.Name = "quote1";
            this.quote1.Size = new Size(450, 0x1d0);
            this.quote1.TabIndex = 1;
            this.liveTrade1.Dock = DockStyle.Fill;
            this.liveTrade1.Location = new Point(0, 0);
            this.liveTrade1.Name = "liveTrade1";
            this.liveTrade1.Size = new Size(0x148, 0x1e5);
            this.liveTrade1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x30b, 0x1e5);
            base.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Form904";
            base.Tag = "904";
            this.Text = "Form904";
            base.Load += new EventHandler(this.Form904_Load);
            base.FormClosed += new FormClosedEventHandler(this.Form904_FormClosed);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void MdiParent_Resize(object sender, EventArgs e)
        {
            this.SetPositionSize();
        }

        private void ProcessTop20()
        {
            // Takes a snapshot of the queue size. Only entries up to this count are examined and
            // later removed.
            int count = this.top20List.Count;
            if (count > 0)
            {
                // Stays 0 when no table matches, so the first queued reply is shown.
                int num2 = 0;
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        S21DSet.Top20DataTable dFDataTable = this.top20List[i].DFDataTable as S21DSet.Top20DataTable;
                        if (dFDataTable != null)
                        {
                            // The expected letter is lastType plus 0x40 as a char. For example,
                            // index 1 gives 'A' and index 3 gives 'C'. A later match overwrites an
                            // earlier one, so the last matching reply wins. Any exception on an
                            // entry skips it.
                            if (dFDataTable[0].Top20Type == Convert.ToString((char)(this.lastType + 0x40)))
                            {
                                num2 = i;
                            }
                        }
                        continue;
                    }
                    catch
                    {
                    }
                }
                // If the chosen entry is not a Top20DataTable, the cast yields null, processQuote
                // does nothing, and the queue is still cleared.
                this.processQuote(this.top20List[num2].DFDataTable as S21DSet.Top20DataTable);
                this.top20List.RemoveRange(0, count);
            }
        }

        private void processQuote(S21DSet.Top20DataTable dtTable)
        {
            if (dtTable != null)
            {
                // Drops the previous stock list before building the new one. The subscribe call
                // then covers only this ranking's codes.
                this.quote1.DeinterestingClearList();
                for (int i = 0; i < dtTable.Rows.Count; i++)
                {
                    this.quote1.ListData.Add(dtTable[i].StockCode);
                }
                this.quote1.subscribe_data_quote();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetPositionSize()
        {
            base.Location = new Point(0, 0);
            Size clientSize = base.MdiParent.ClientSize;
            // The height only grows, to the parent client height minus 110. For example, a parent
            // 800 high and a form 485 high gives a height of 690. The width always tracks the
            // parent width minus 10.
            if ((clientSize.Height - 110) > base.Height)
            {
                base.Height = base.MdiParent.ClientSize.Height - 110;
            }
            base.Width = base.MdiParent.ClientSize.Width - 10;
        }

        private void SortData(Janus.Windows.GridEX.GridEXColumn Column)
        {
            // Cleared first so the chosen column is the only sort key.
            this.quote1.GridEXQuote.GridEX1.RootTable.SortKeys.Clear();
            this.quote1.GridEXQuote.GridEX1.RootTable.SortKeys.Add(Column, Janus.Windows.GridEX.SortOrder.Descending);
        }

        /// <summary>
        /// Matches the handler's signature so the handler can pass itself to Invoke.
        /// </summary>
        private delegate void onDataTop20Received(object sender, DataFeedDataEArgs e);
    }
}
