/*
 * Child window titled "Stock View" that shows a quote grid and edits the list of stock codes it
 * tracks. Typing a code and pressing Enter adds it through quote1.Interesting, Delete on a grid
 * row removes it through Deinteresting, and the checkbox adds or removes every Client_Stock code.
 * Load and Save read and write the list as a pipe-separated text file. On load the form applies a
 * saved grid layout if one exists and swaps the grid's context menu for Buy, Sell and a Display
 * Style submenu. Buy and Sell copy the selected code to the shared clipboard before asking the
 * main form to open the trading form. The grid KeyDown handler attached on load is detached on
 * close.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Globalization;
using TALRANIA.Net;
using TALRANIA.Net.CustomizedControl;
using TALRANIA.Net.Data;


namespace TALRANIA.Net.FormChild
{
    public class Form000 : FormChild
    {

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TextBox txtStockID;
		private System.Windows.Forms.Button btn_ClearAll;
		private System.Windows.Forms.Button btn_Load;
		private System.Windows.Forms.Button btn_Save;
		private System.Windows.Forms.SplitContainer splitTop;
		private System.Windows.Forms.SplitContainer SplitMain;
		private CheckBox chkPortfolio;
		private Quote quote1;
        private ContextMenuStrip ctxmnSubstitute;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on the Dispose() path, not during finalization;
			// the base call runs in both cases.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtStockID = new System.Windows.Forms.TextBox();
            this.btn_ClearAll = new System.Windows.Forms.Button();
            this.btn_Load = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.splitTop = new System.Windows.Forms.SplitContainer();
            this.chkPortfolio = new System.Windows.Forms.CheckBox();
            this.SplitMain = new System.Windows.Forms.SplitContainer();
            this.quote1 = new TALRANIA.Net.CustomizedControl.Quote();
            this.splitTop.Panel1.SuspendLayout();
            this.splitTop.Panel2.SuspendLayout();
            this.splitTop.SuspendLayout();
            this.SplitMain.Panel1.SuspendLayout();
            this.SplitMain.Panel2.SuspendLayout();
            this.SplitMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtStockID
            // 
            this.txtStockID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStockID.Location = new System.Drawing.Point(1, 3);
            this.txtStockID.Name = "txtStockID";
            this.txtStockID.Size = new System.Drawing.Size(318, 20);
            this.txtStockID.TabIndex = 3;
            this.txtStockID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStockID_KeyPress);
            // 
            // btn_ClearAll
            // 
            this.btn_ClearAll.Location = new System.Drawing.Point(9, 2);
            this.btn_ClearAll.Name = "btn_ClearAll";
            this.btn_ClearAll.Size = new System.Drawing.Size(63, 22);
            this.btn_ClearAll.TabIndex = 13;
            this.btn_ClearAll.Text = "Clear All";
            this.btn_ClearAll.UseVisualStyleBackColor = true;
            this.btn_ClearAll.Click += new System.EventHandler(this.btn_ClearAll_Click);
            // 
            // btn_Load
            // 
            this.btn_Load.Location = new System.Drawing.Point(78, 2);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.Size = new System.Drawing.Size(47, 22);
            this.btn_Load.TabIndex = 12;
            this.btn_Load.Text = "Load";
            this.btn_Load.UseVisualStyleBackColor = true;
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(134, 2);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(51, 22);
            this.btn_Save.TabIndex = 11;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // splitTop
            // 
            this.splitTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTop.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitTop.Location = new System.Drawing.Point(0, 0);
            this.splitTop.Name = "splitTop";
            // 
            // splitTop.Panel1
            // 
            this.splitTop.Panel1.Controls.Add(this.chkPortfolio);
            this.splitTop.Panel1.Controls.Add(this.txtStockID);
            // 
            // splitTop.Panel2
            // 
            this.splitTop.Panel2.Controls.Add(this.btn_Load);
            this.splitTop.Panel2.Controls.Add(this.btn_ClearAll);
            this.splitTop.Panel2.Controls.Add(this.btn_Save);
            this.splitTop.Size = new System.Drawing.Size(645, 26);
            this.splitTop.SplitterDistance = 450;
            this.splitTop.TabIndex = 14;
            // 
            // chkPortfolio
            // 
            this.chkPortfolio.AutoSize = true;
            this.chkPortfolio.BackColor = System.Drawing.SystemColors.Control;
            this.chkPortfolio.Location = new System.Drawing.Point(332, 5);
            this.chkPortfolio.Name = "chkPortfolio";
            this.chkPortfolio.Size = new System.Drawing.Size(105, 17);
            this.chkPortfolio.TabIndex = 4;
            this.chkPortfolio.Text = "Include PortFolio";
            this.chkPortfolio.UseVisualStyleBackColor = false;
            this.chkPortfolio.CheckedChanged += new System.EventHandler(this.chkPortfolio_CheckedChanged);
            // 
            // SplitMain
            // 
            this.SplitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitMain.Location = new System.Drawing.Point(2, 22);
            this.SplitMain.Name = "SplitMain";
            this.SplitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitMain.Panel1
            // 
            this.SplitMain.Panel1.Controls.Add(this.splitTop);
            this.SplitMain.Panel1MinSize = 20;
            // 
            // SplitMain.Panel2
            // 
            this.SplitMain.Panel2.Controls.Add(this.quote1);
            this.SplitMain.Size = new System.Drawing.Size(645, 249);
            this.SplitMain.SplitterDistance = 26;
            this.SplitMain.SplitterWidth = 1;
            this.SplitMain.TabIndex = 15;
            // 
            // quote1
            // 
            this.quote1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quote1.Location = new System.Drawing.Point(0, 0);
            this.quote1.Name = "quote1";
            this.quote1.Size = new System.Drawing.Size(645, 222);
            this.quote1.TabIndex = 0;
            // 
            // Form000
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 273);
            this.ControlBox = true;
            this.Controls.Add(this.SplitMain);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Form000";
            this.Text = "Stock View";
            this.Load += new System.EventHandler(this.frm000_Load);
            this.Activated += new System.EventHandler(this.frm000_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm000_FormClosed);
            this.Controls.SetChildIndex(this.SplitMain, 0);
            this.splitTop.Panel1.ResumeLayout(false);
            this.splitTop.Panel1.PerformLayout();
            this.splitTop.Panel2.ResumeLayout(false);
            this.splitTop.ResumeLayout(false);
            this.SplitMain.Panel1.ResumeLayout(false);
            this.SplitMain.Panel2.ResumeLayout(false);
            this.SplitMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

		/// <summary>
		/// Only builds the controls; the hooks into quote1's inner grid are set up in frm000_Load.
		/// </summary>
		public Form000()
		{
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();


        }
		
         void frm000_Load(object sender, System.EventArgs e)
        {
            // The path is joined by plain concatenation, so LayoutsPath must already end with a
            // directory separator.
            string lay = Program.LayoutsPath + @"StockView.gxl";
            if (File.Exists(lay))
            {
                quote1.QuoteLayout = lay;
            }
            quote1.GridEXQuote.GridEX1.KeyDown += GridEX1_KeyDown;

            ToolStripMenuItem tsmnlayout = new ToolStripMenuItem("Display Style");
            try
            {
                // Adding a ToolStripItem to another collection takes it out of its old owner.
                // Counting down from 3 keeps the lower indexes stable, and the submenu gets items
                // 3, 2, 1, 0 in that order. The empty catch leaves any items already moved in
                // place if the grid menu has fewer than four items.
                for (int i = 3; i > -1; i--)
                {
                    tsmnlayout.DropDownItems.Add(quote1.GridEXQuote.GridEX1.ContextMenuStrip.Items[i]);
                }
            }
            catch { }
            ctxmnSubstitute = new ContextMenuStrip();
            ToolStripItem item1 = ctxmnSubstitute.Items.Add("Buy");
            ToolStripItem item2 = ctxmnSubstitute.Items.Add("Sell");

            item1.Click += tsmnbuy_Click;
            item2.Click += tsmnSell_Click;

            ctxmnSubstitute.Items.Add(new ToolStripSeparator());
            ctxmnSubstitute.Items.Add(tsmnlayout);
            quote1.GridEXQuote.GridEX1.ContextMenuStrip = ctxmnSubstitute;

        }
		/// <summary>
		/// Does nothing when no row is selected or Code is null, so the clipboard keeps its earlier
		/// StockID.
		/// </summary>
		private void GetStock() {
            Janus.Windows.GridEX.GridEXRow row = quote1.GridEXQuote.GridEXObject.GetRow();
            if (row == null || row.Cells["Code"].Value == null) return;
                Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.StockID, row.Cells["Code"].Value.ToString());
        }
        void tsmnbuy_Click(object sender, System.EventArgs e)
        {
            // Trading forms open only after the trading password has been entered; otherwise the
            // user is sent to login.
            if (Program.PINState == EnumPINState.TradingPassword)
            {
                GetStock();
                Program.AppFrmMain.PubDisplayForm(EnumFormName.frm009_Buy);
            }
            else
            {
                Program.AppFrmMain.MenuLoginClick();
            }
        }
        void tsmnSell_Click(object sender, System.EventArgs e)
        {
            if (Program.PINState == EnumPINState.TradingPassword)
            {
                GetStock();
                Program.AppFrmMain.PubDisplayForm(EnumFormName.frm010_Sell);
            }
            else
            {
                Program.AppFrmMain.MenuLoginClick();
            }
        }
		
		
		void frm000_FormClosed(object sender, FormClosedEventArgs e)
		{
			quote1.DestroyEvents();
			quote1.GridEXQuote.GridEX1.KeyDown -= GridEX1_KeyDown;
		}
		private void txtStockID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// A carriage return means Enter. Invariant upper-casing turns "abc" into "ABC" on any
			// locale. Selecting all the text afterwards lets the next code replace it.
			if (e.KeyChar == '\r')
			{
                txtStockID.Text = txtStockID.Text.ToUpper(CultureInfo.InvariantCulture);
                quote1.Interesting(txtStockID.Text);
				txtStockID.SelectionStart = 0;
				txtStockID.SelectionLength = txtStockID.Text.Length;
			}
		}
		void GridEX1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// A letter key pressed in the grid starts a new code in the text box. For example,
			// pressing K sets the text to "K", because KeyCode.ToString gives the letter for A–Z,
			// and places the caret at 1 so later keys append.
			if (e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z)
			{
			    txtStockID.Select();
                txtStockID.Text = e.KeyCode.ToString();
				txtStockID.SelectionStart = 1;
			}
			else if (e.KeyCode == Keys.Delete) {
			    Janus.Windows.GridEX.GridEXRow currentRow = null;
                currentRow = quote1.GridEXQuote.GridEX1.GetRow();
			if (currentRow == null)
			    return;

                // Removes the code of the selected row.
                quote1.Deinteresting(currentRow.Cells["Code"].Value.ToString());
                txtStockID.Select();
			}
		}
		/// <summary>
		/// Copies the current row's code, bid price and offer price into the shared clipboard.
		/// </summary>
		private void grdxStockView_SelectionChanged(object sender, System.EventArgs e)
        {
            Janus.Windows.GridEX.GridEXRow row = quote1.GridEXQuote.GridEX1.GetRow();
            Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.StockID, row.Cells["Code"].Value.ToString());          
            Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.StockBP, row.Cells["BidPrice"].Value.ToString());          
            Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.StockQP, row.Cells["OfferPrice"].Value.ToString());          
		}
        private void frm000_Activated(object sender, EventArgs e)
        {
            // Lets the rest of the program find the most recently focused child form.
            Program.LastActiveForm = this;
        }
		private void btn_Load_Click(object sender, EventArgs e)
        {
            OpenFileDialog opendlg = new OpenFileDialog();
            string sPathFile = "";
            opendlg.Filter = "All Files|*.txt";
            opendlg.Title = "Open From";
            opendlg.Multiselect = false;
            opendlg.CheckFileExists = true;
            opendlg.InitialDirectory = Program.TempsPath;
            opendlg.ShowDialog();
            sPathFile = opendlg.FileName;
            // FileName stays empty when the dialog is cancelled, so the current list is kept.
            if (sPathFile != "")
            {
                // The list is cleared first, so loading replaces the list instead of merging.
                quote1.DeinterestingClearList();
                String strLstItem = WritetoText.ReadText(sPathFile);
                string[] lstItem = strLstItem.Split('|');

                for (int i = 0; i < lstItem.Length; i++)
                {
                    // Entries shorter than four characters are skipped: "ABC|ABCD||X" adds only
                    // ABCD. A saved code shorter than four characters therefore does not come back
                    // on reload.
                    if (!string.IsNullOrEmpty(lstItem[i]) && lstItem[i].Length >= 4)
                    {
                        quote1.Interesting(lstItem[i]);
                    }
                }
            }

            

        }
        private void btn_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog savedlg = new SaveFileDialog();
            string sPathFile = "";
            savedlg.Filter = "All Files|*.txt";
            savedlg.Title = "Save As";
            savedlg.InitialDirectory = Program.TempsPath;
            savedlg.ShowDialog();
            sPathFile = savedlg.FileName;
            if (sPathFile != "")
            {
               string strLstItem = "";

                // Joins the codes with '|' to match the split in btn_Load_Click: ["AAAA","BBBB"]
                // becomes "AAAA|BBBB".
                foreach (string value in quote1.ListData)
                {
                    
                    if (strLstItem == "")
                        strLstItem = value;
                    else
                        strLstItem += "|" + value;
                }
                WritetoText.WriteText(sPathFile, strLstItem);
            }

        }
        private void btn_ClearAll_Click(object sender, EventArgs e)
        {
            quote1.DeinterestingClearList();
        }
        private void chkPortfolio_CheckedChanged(object sender, EventArgs e)
        {
            S21DSet.Client_StockRow rowPort = null;

            // Unchecking removes every portfolio StockID, including a code that was also added by
            // hand.
            for (int i = 0; i < Program.DSetTALRANIA.Client_Stock.Count; i++)
            {
                rowPort = Program.DSetTALRANIA.Client_Stock[i];
                if (chkPortfolio.Checked)
                    quote1.Interesting(rowPort.StockID);
                else
                    quote1.Deinteresting(rowPort.StockID);
            }
        }
            
    }
}
