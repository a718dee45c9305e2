namespace TALRANIA.Net.FormChild
{
    partial class Form901
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SplitMain = new System.Windows.Forms.SplitContainer();
            this.SplitKiri_AtasBawah = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.orderBook3 = new TALRANIA.Net.CustomizedControl.OrderBook();
            this.orderBook1 = new TALRANIA.Net.CustomizedControl.OrderBook();
            this.orderBook2 = new TALRANIA.Net.CustomizedControl.OrderBook();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblStock2 = new System.Windows.Forms.Label();
            this.cboStock2 = new System.Windows.Forms.ComboBox();
            this.cboBoard2 = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblStock3 = new System.Windows.Forms.Label();
            this.cboStock3 = new System.Windows.Forms.ComboBox();
            this.cboBoard3 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStock1 = new System.Windows.Forms.Label();
            this.cboStock1 = new System.Windows.Forms.ComboBox();
            this.cboBoard1 = new System.Windows.Forms.ComboBox();
            this.orderListAll1 = new TALRANIA.Net.CustomizedControl.OrderListAll();
            this.liveTrade1 = new TALRANIA.Net.CustomizedControl.LiveTrade();
            this.SplitMain.Panel1.SuspendLayout();
            this.SplitMain.Panel2.SuspendLayout();
            this.SplitMain.SuspendLayout();
            this.SplitKiri_AtasBawah.Panel1.SuspendLayout();
            this.SplitKiri_AtasBawah.Panel2.SuspendLayout();
            this.SplitKiri_AtasBawah.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitMain
            // 
            this.SplitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitMain.Location = new System.Drawing.Point(0, 0);
            this.SplitMain.Name = "SplitMain";
            // 
            // SplitMain.Panel1
            // 
            this.SplitMain.Panel1.Controls.Add(this.SplitKiri_AtasBawah);
            // 
            // SplitMain.Panel2
            // 
            this.SplitMain.Panel2.Controls.Add(this.liveTrade1);
            this.SplitMain.Size = new System.Drawing.Size(1200, 477);
            this.SplitMain.SplitterDistance = 746;
            this.SplitMain.SplitterWidth = 1;
            this.SplitMain.TabIndex = 0;
            // 
            // SplitKiri_AtasBawah
            // 
            this.SplitKiri_AtasBawah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitKiri_AtasBawah.Location = new System.Drawing.Point(0, 0);
            this.SplitKiri_AtasBawah.Name = "SplitKiri_AtasBawah";
            this.SplitKiri_AtasBawah.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitKiri_AtasBawah.Panel1
            // 
            this.SplitKiri_AtasBawah.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // SplitKiri_AtasBawah.Panel2
            // 
            this.SplitKiri_AtasBawah.Panel2.Controls.Add(this.orderListAll1);
            this.SplitKiri_AtasBawah.Size = new System.Drawing.Size(746, 477);
            this.SplitKiri_AtasBawah.SplitterDistance = 250;
            this.SplitKiri_AtasBawah.SplitterWidth = 1;
            this.SplitKiri_AtasBawah.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Controls.Add(this.orderBook3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.orderBook1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.orderBook2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(746, 250);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // orderBook3
            // 
            this.orderBook3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook3.Location = new System.Drawing.Point(499, 33);
            this.orderBook3.Name = "orderBook3";
            this.orderBook3.OrderBookDataSource = null;
            this.orderBook3.QuoteDataSource = null;
            this.orderBook3.Size = new System.Drawing.Size(244, 214);
            this.orderBook3.StockCode = null;
            this.orderBook3.TabIndex = 2;
            // 
            // orderBook1
            // 
            this.orderBook1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook1.Location = new System.Drawing.Point(3, 33);
            this.orderBook1.Name = "orderBook1";
            this.orderBook1.OrderBookDataSource = null;
            this.orderBook1.QuoteDataSource = null;
            this.orderBook1.Size = new System.Drawing.Size(242, 214);
            this.orderBook1.StockCode = null;
            this.orderBook1.TabIndex = 0;
            // 
            // orderBook2
            // 
            this.orderBook2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook2.Location = new System.Drawing.Point(251, 33);
            this.orderBook2.Name = "orderBook2";
            this.orderBook2.OrderBookDataSource = null;
            this.orderBook2.QuoteDataSource = null;
            this.orderBook2.Size = new System.Drawing.Size(242, 214);
            this.orderBook2.StockCode = null;
            this.orderBook2.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblStock2);
            this.panel2.Controls.Add(this.cboStock2);
            this.panel2.Controls.Add(this.cboBoard2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(251, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(242, 24);
            this.panel2.TabIndex = 4;
            // 
            // lblStock2
            // 
            this.lblStock2.AutoSize = true;
            this.lblStock2.Location = new System.Drawing.Point(125, 4);
            this.lblStock2.Name = "lblStock2";
            this.lblStock2.Size = new System.Drawing.Size(0, 13);
            this.lblStock2.TabIndex = 2;
            // 
            // cboStock2
            // 
            this.cboStock2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStock2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock2.FormattingEnabled = true;
            this.cboStock2.Location = new System.Drawing.Point(50, 0);
            this.cboStock2.Name = "cboStock2";
            this.cboStock2.Size = new System.Drawing.Size(70, 21);
            this.cboStock2.TabIndex = 1;
            this.cboStock2.SelectedIndexChanged += new System.EventHandler(this.cboStock2_SelectedIndexChanged);
            this.cboStock2.TextChanged += new System.EventHandler(this.cboStock2_TextChanged);
            // 
            // cboBoard2
            // 
            this.cboBoard2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBoard2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBoard2.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboBoard2.FormattingEnabled = true;
            this.cboBoard2.Location = new System.Drawing.Point(0, 0);
            this.cboBoard2.Name = "cboBoard2";
            this.cboBoard2.Size = new System.Drawing.Size(50, 21);
            this.cboBoard2.TabIndex = 0;
            this.cboBoard2.Text = "RG";
            this.cboBoard2.SelectedIndexChanged += new System.EventHandler(this.cboBoard2_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblStock3);
            this.panel3.Controls.Add(this.cboStock3);
            this.panel3.Controls.Add(this.cboBoard3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(499, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(244, 24);
            this.panel3.TabIndex = 5;
            // 
            // lblStock3
            // 
            this.lblStock3.AutoSize = true;
            this.lblStock3.Location = new System.Drawing.Point(125, 4);
            this.lblStock3.Name = "lblStock3";
            this.lblStock3.Size = new System.Drawing.Size(0, 13);
            this.lblStock3.TabIndex = 3;
            // 
            // cboStock3
            // 
            this.cboStock3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStock3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock3.FormattingEnabled = true;
            this.cboStock3.Location = new System.Drawing.Point(50, 0);
            this.cboStock3.Name = "cboStock3";
            this.cboStock3.Size = new System.Drawing.Size(70, 21);
            this.cboStock3.TabIndex = 1;
            this.cboStock3.SelectedIndexChanged += new System.EventHandler(this.cboStock3_SelectedIndexChanged);
            this.cboStock3.TextChanged += new System.EventHandler(this.cboStock3_TextChanged);
            // 
            // cboBoard3
            // 
            this.cboBoard3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBoard3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBoard3.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboBoard3.FormattingEnabled = true;
            this.cboBoard3.Location = new System.Drawing.Point(0, 0);
            this.cboBoard3.Name = "cboBoard3";
            this.cboBoard3.Size = new System.Drawing.Size(50, 21);
            this.cboBoard3.TabIndex = 0;
            this.cboBoard3.Text = "RG";
            this.cboBoard3.SelectedIndexChanged += new System.EventHandler(this.cboBoard3_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblStock1);
            this.panel1.Controls.Add(this.cboStock1);
            this.panel1.Controls.Add(this.cboBoard1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(242, 24);
            this.panel1.TabIndex = 3;
            // 
            // lblStock1
            // 
            this.lblStock1.AutoSize = true;
            this.lblStock1.Location = new System.Drawing.Point(125, 4);
            this.lblStock1.Name = "lblStock1";
            this.lblStock1.Size = new System.Drawing.Size(0, 13);
            this.lblStock1.TabIndex = 3;
            // 
            // cboStock1
            // 
            this.cboStock1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStock1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock1.FormattingEnabled = true;
            this.cboStock1.Location = new System.Drawing.Point(50, 0);
            this.cboStock1.Name = "cboStock1";
            this.cboStock1.Size = new System.Drawing.Size(70, 21);
            this.cboStock1.TabIndex = 1;
            this.cboStock1.SelectedIndexChanged += new System.EventHandler(this.cboStock1_SelectedIndexChanged);
            this.cboStock1.TextChanged += new System.EventHandler(this.cboStock1_TextChanged);
            // 
            // cboBoard1
            // 
            this.cboBoard1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBoard1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBoard1.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboBoard1.FormattingEnabled = true;
            this.cboBoard1.Location = new System.Drawing.Point(0, 0);
            this.cboBoard1.Name = "cboBoard1";
            this.cboBoard1.Size = new System.Drawing.Size(50, 21);
            this.cboBoard1.TabIndex = 0;
            this.cboBoard1.Text = "RG";
            this.cboBoard1.SelectedIndexChanged += new System.EventHandler(this.cboBoard1_SelectedIndexChanged);
            // 
            // orderListAll1
            // 
            this.orderListAll1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderListAll1.Location = new System.Drawing.Point(0, 0);
            this.orderListAll1.Name = "orderListAll1";
            this.orderListAll1.Size = new System.Drawing.Size(746, 226);
            this.orderListAll1.TabIndex = 0;
            // 
            // liveTrade1
            // 
            this.liveTrade1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.liveTrade1.Location = new System.Drawing.Point(0, 0);
            this.liveTrade1.Name = "liveTrade1";
            this.liveTrade1.Size = new System.Drawing.Size(453, 477);
            this.liveTrade1.TabIndex = 0;
            // 
            // Form901
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 477);
            this.Controls.Add(this.SplitMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form901";
            this.Text = "Form901";
            this.Load += new System.EventHandler(this.Form901_Load);
            this.Activated += new System.EventHandler(this.Form901_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form901_FormClosed);
            this.SplitMain.Panel1.ResumeLayout(false);
            this.SplitMain.Panel2.ResumeLayout(false);
            this.SplitMain.ResumeLayout(false);
            this.SplitKiri_AtasBawah.Panel1.ResumeLayout(false);
            this.SplitKiri_AtasBawah.Panel2.ResumeLayout(false);
            this.SplitKiri_AtasBawah.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer SplitMain;
        private TALRANIA.Net.CustomizedControl.LiveTrade liveTrade1;
        private System.Windows.Forms.SplitContainer SplitKiri_AtasBawah;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cboStock3;
        private System.Windows.Forms.ComboBox cboBoard3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cboStock2;
        private System.Windows.Forms.ComboBox cboBoard2;
        private TALRANIA.Net.CustomizedControl.OrderBook orderBook1;
        private TALRANIA.Net.CustomizedControl.OrderBook orderBook2;
        private TALRANIA.Net.CustomizedControl.OrderBook orderBook3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cboStock1;
        private System.Windows.Forms.ComboBox cboBoard1;
        private TALRANIA.Net.CustomizedControl.OrderListAll orderListAll1;
        private System.Windows.Forms.Label lblStock2;
        private System.Windows.Forms.Label lblStock3;
        private System.Windows.Forms.Label lblStock1;
    }
}
