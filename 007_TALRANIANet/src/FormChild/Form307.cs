/*
 * Shows one ranking list of stocks, chosen with a combo box, in a Quote grid. A new choice sends a
 * request for that ranking type, and the answers come in through the data set's Top20 event. Each
 * answer is queued, and only a batch whose type letter matches the current choice is loaded into
 * the grid, which is then subscribed for quotes. The handler is attached on load and removed on
 * close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.Net;
using TALRANIA.Net.CustomizedControl;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming;
using IqpFraming = TALRANIA.ProtocolFraming.IqpFraming;

namespace TALRANIA.Net.FormChild
{
    public class Form307 : FormChild
    {
        /// <summary>
        /// Holds the combo index of the current request; 0 means no request has been sent yet.
        /// </summary>
        int lastType = 0;
        List<DataFeedDataEArgs> top20List = new List<DataFeedDataEArgs>();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cmbTop20;
        private Quote quote1;

        /// <summary>
        /// Constructor
        /// </summary>
        public Form307()
        {
            // The event handlers are wired in InitializeComponent; the data subscription is added
            // later, in Load.
            InitializeComponent(); 
        }

        private void Form307_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex to 1 below fires the combo handler, so the window asks for the
            // first ranking as soon as it opens.
            Program.DSetTALRANIA.OnTop20DataChanged += new EventHandler<DataFeedDataEArgs>(DSetTALRANIA_OnTop20DataChanged);

            string SavedLayoutPath = Program.LayoutsPath + "Top20.gxl";
            if (System.IO.File.Exists(SavedLayoutPath))
                this.quote1.QuoteLayout = SavedLayoutPath;

            ColoringGridEx.SetColorTop20(this.quote1.GridEXQuote);

            this.cmbTop20.SelectedIndex = 1;
        }

        /// <summary>
        /// The type letter is lastType + 64, so index 1 expects 'A' and index 17 expects 'Q'; if
        /// several queued batches match, the last one wins.
        /// </summary>
        private void ProcessTop20()
        {
            int cTop20List = top20List.Count;

            if (cTop20List > 0)
            {
                // Starts at -1, so if no queued batch matches the current type, no batch is
                // shown.
                int idxFound = -1;
                S21DSet.Top20DataTable dtTop20 = null;
                for (int i = 0; i < cTop20List; i++)
                {
                    try
                    {
                        dtTop20 = top20List[i].DFDataTable as S21DSet.Top20DataTable;
                        if (dtTop20 == null)
                            continue;
                        // A table with no rows throws here and is skipped by the empty catch.
                        if (dtTop20[0].Top20Type == Convert.ToString((char)(lastType + 64)))
                            idxFound = i;

                    }
                    catch { }
                }

                if (idxFound >= 0)
                    this.processQuote(top20List[idxFound].DFDataTable as S21DSet.Top20DataTable);

                // The whole queue is cleared, including batches of other types, so a late answer
                // to an earlier choice is discarded.
                top20List.RemoveRange(0, cTop20List);

            }
        }

        /// <summary>
        /// Rows are added in table order after DeinterestingClearList, and subscribe_data_quote is
        /// called once, after the list is full.
        /// </summary>
        private void processQuote(S21DSet.Top20DataTable dtTable)
        {
            if (dtTable == null)
                return;

            this.quote1.DeinterestingClearList();
            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                this.quote1.ListData.Add(dtTable[i].StockCode);
            }

            this.quote1.subscribe_data_quote();
        }

        private delegate void onDataTop20Received(object sender, DataFeedDataEArgs e);

        /// <summary>
        /// The event can be raised on another thread; Invoke runs it again on the UI thread and
        /// waits for it, and empty tables are dropped.
        /// </summary>
        private void DSetTALRANIA_OnTop20DataChanged(object sender, DataFeedDataEArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new onDataTop20Received(DSetTALRANIA_OnTop20DataChanged), new object[] { sender, e });
                return;
            }

            if (e == null || e.DFDataTable == null || e.DFDataTable.Rows.Count == 0)
                return;

            top20List.Add(e);
            ProcessTop20();
        }

        private void cmbTop20_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(cmbTop20.SelectedIndex);
        }

        /// <summary>
        /// Choosing the same index twice sends nothing; index 0, or any index without a case,
        /// leaves type at the enum's default value, which is sent only if it differs from Non.
        /// </summary>
        private void GetData(int selectedIndex)
        {
            if (lastType == selectedIndex)
                return;

            lastType = selectedIndex;

            IqpFraming.EnumTop20Type type = new IqpFraming.EnumTop20Type();
            switch (selectedIndex)
            {
                case 1:
                    type = IqpFraming.EnumTop20Type.VolumeRG;
                    break;
                case 2:
                    type = IqpFraming.EnumTop20Type.ValueRG;
                    break;
                case 3:
                    type = IqpFraming.EnumTop20Type.FreqRG;
                    break;
                case 4:
                    type = IqpFraming.EnumTop20Type.GainerRG;
                    break;
                case 5:
                    type = IqpFraming.EnumTop20Type.LoserRG;
                    break;
                case 6:
                    type = IqpFraming.EnumTop20Type.GainerPerRG;
                    break;
                case 7:
                    type = IqpFraming.EnumTop20Type.LoserPerRG;
                    break;
                case 8:
                    type = IqpFraming.EnumTop20Type.VolumeNonRG;
                    break;

                case 9:
                    type = IqpFraming.EnumTop20Type.ValueNonRG;
                    break;
                case 10:
                    type = IqpFraming.EnumTop20Type.FreqNonRG;
                    break;
                case 11:
                    type = IqpFraming.EnumTop20Type.GainerNonRG;
                    break;
                case 12:
                    type = IqpFraming.EnumTop20Type.LoserNonRG;
                    break;
                case 13:
                    type = IqpFraming.EnumTop20Type.GainerPerNonRG;
                    break;
                case 14:
                    type = IqpFraming.EnumTop20Type.LoserPerNonRG;
                    break;
                case 15:
                    type = IqpFraming.EnumTop20Type.VolumeBroker;
                    break;
                case 16:
                    type = IqpFraming.EnumTop20Type.ValueBroker;
                    break;
                case 17:
                    type = IqpFraming.EnumTop20Type.FreqBroker;
                    break;
            }

            if (type != IqpFraming.EnumTop20Type.Non)
                Program.IqpInfoComm.RequestTop20Data(type);
        }

        private void Form307_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate with the same target and method compares equal, so this removes the
            // handler added in Load.
            Program.DSetTALRANIA.OnTop20DataChanged -= new EventHandler<DataFeedDataEArgs>(DSetTALRANIA_OnTop20DataChanged);
            this.quote1.DestroyEvents();
        }

        private void Form307_Activated(object sender, EventArgs e)
        {
            // PopUPMessage in AlertHandler gives focus back to this form after it opens an alert
            // window.
            Program.LastActiveForm = this;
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
        /// The order of the combo items must match the cases in GetData: item 1 is Volume RG and
        /// item 17 is Frequency Broker.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbTop20 = new System.Windows.Forms.ComboBox();
            this.quote1 = new Quote();
            this.SuspendLayout();
            // 
            // cmbTop20
            // 
            this.cmbTop20.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbTop20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTop20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTop20.FormattingEnabled = true;
            this.cmbTop20.Items.AddRange(new object[] {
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
            this.cmbTop20.Location = new System.Drawing.Point(2, 22);
            this.cmbTop20.Name = "cmbTop20";
            this.cmbTop20.Size = new System.Drawing.Size(816, 24);
            this.cmbTop20.TabIndex = 0;
            this.cmbTop20.SelectedIndexChanged += new System.EventHandler(this.cmbTop20_SelectedIndexChanged);
            // 
            // quote1
            // 
            this.quote1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quote1.Location = new System.Drawing.Point(2, 46);
            this.quote1.Name = "quote1";
            this.quote1.Size = new System.Drawing.Size(816, 382);
            this.quote1.TabIndex = 11;
            // 
            // Form307
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 430);
            this.ControlBox = true;
            this.Controls.Add(this.quote1);
            this.Controls.Add(this.cmbTop20);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Form307";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Top20 List";
            this.Load += new System.EventHandler(this.Form307_Load);
            this.Activated += new System.EventHandler(this.Form307_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form307_FormClosed);
            this.Controls.SetChildIndex(this.cmbTop20, 0);
            this.Controls.SetChildIndex(this.quote1, 0);
            this.ResumeLayout(false);
        }
    }
}
