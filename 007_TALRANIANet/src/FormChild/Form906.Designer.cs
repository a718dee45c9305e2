namespace TALRANIA.Net.FormChild
{
    partial class Form906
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SplitMain = new System.Windows.Forms.SplitContainer();
            this.layoutPanehAtas = new System.Windows.Forms.TableLayoutPanel();
            this.orderBook3 = new TALRANIA.Net.CustomizedControl.OrderBook();
            this.orderBook1 = new TALRANIA.Net.CustomizedControl.OrderBook();
            this.orderBook2 = new TALRANIA.Net.CustomizedControl.OrderBook();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblStock2 = new System.Windows.Forms.Label();
            this.cboStock2 = new System.Windows.Forms.ComboBox();
            this.cboBoard2 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStock1 = new System.Windows.Forms.Label();
            this.cboStock1 = new System.Windows.Forms.ComboBox();
            this.cboBoard1 = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblStock3 = new System.Windows.Forms.Label();
            this.cboStock3 = new System.Windows.Forms.ComboBox();
            this.cboBoard3 = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblStock4 = new System.Windows.Forms.Label();
            this.cboStock4 = new System.Windows.Forms.ComboBox();
            this.cboBoard4 = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblStock5 = new System.Windows.Forms.Label();
            this.cboStock5 = new System.Windows.Forms.ComboBox();
            this.cboBoard5 = new System.Windows.Forms.ComboBox();
            this.orderBook4 = new TALRANIA.Net.CustomizedControl.OrderBook();
            this.orderBook5 = new TALRANIA.Net.CustomizedControl.OrderBook();
            this.layoutPanelBawah = new System.Windows.Forms.TableLayoutPanel();
            this.orderListAll1 = new TALRANIA.Net.CustomizedControl.OrderListAll();
            this.liveTrade1 = new TALRANIA.Net.CustomizedControl.LiveTrade();
            this.SplitMain.Panel1.SuspendLayout();
            this.SplitMain.Panel2.SuspendLayout();
            this.SplitMain.SuspendLayout();
            this.layoutPanehAtas.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.layoutPanelBawah.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitMain
            // 
            this.SplitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitMain.Location = new System.Drawing.Point(0, 0);
            this.SplitMain.Name = "SplitMain";
            this.SplitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitMain.Panel1
            // 
            this.SplitMain.Panel1.Controls.Add(this.layoutPanehAtas);
            // 
            // SplitMain.Panel2
            // 
            this.SplitMain.Panel2.Controls.Add(this.layoutPanelBawah);
            this.SplitMain.Size = new System.Drawing.Size(1192, 450);
            this.SplitMain.SplitterDistance = 235;
            this.SplitMain.SplitterWidth = 1;
            this.SplitMain.TabIndex = 0;
            // 
            // layoutPanehAtas
            // 
            this.layoutPanehAtas.ColumnCount = 5;
            this.layoutPanehAtas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.layoutPanehAtas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.layoutPanehAtas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.layoutPanehAtas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.layoutPanehAtas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.layoutPanehAtas.Controls.Add(this.orderBook3, 2, 1);
            this.layoutPanehAtas.Controls.Add(this.orderBook1, 0, 1);
            this.layoutPanehAtas.Controls.Add(this.orderBook2, 1, 1);
            this.layoutPanehAtas.Controls.Add(this.panel2, 1, 0);
            this.layoutPanehAtas.Controls.Add(this.panel1, 0, 0);
            this.layoutPanehAtas.Controls.Add(this.panel3, 2, 0);
            this.layoutPanehAtas.Controls.Add(this.panel4, 3, 0);
            this.layoutPanehAtas.Controls.Add(this.panel5, 4, 0);
            this.layoutPanehAtas.Controls.Add(this.orderBook4, 3, 1);
            this.layoutPanehAtas.Controls.Add(this.orderBook5, 4, 1);
            this.layoutPanehAtas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanehAtas.Location = new System.Drawing.Point(0, 0);
            this.layoutPanehAtas.Name = "layoutPanehAtas";
            this.layoutPanehAtas.RowCount = 2;
            this.layoutPanehAtas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.layoutPanehAtas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.layoutPanehAtas.Size = new System.Drawing.Size(1192, 235);
            this.layoutPanehAtas.TabIndex = 0;
            // 
            // orderBook3
            // 
            this.orderBook3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook3.Location = new System.Drawing.Point(479, 33);
            this.orderBook3.Name = "orderBook3";
            this.orderBook3.OrderBookDataSource = null;
            this.orderBook3.QuoteDataSource = null;
            this.orderBook3.Size = new System.Drawing.Size(232, 199);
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
            this.orderBook1.Size = new System.Drawing.Size(232, 199);
            this.orderBook1.StockCode = null;
            this.orderBook1.TabIndex = 0;
            // 
            // orderBook2
            // 
            this.orderBook2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook2.Location = new System.Drawing.Point(241, 33);
            this.orderBook2.Name = "orderBook2";
            this.orderBook2.OrderBookDataSource = null;
            this.orderBook2.QuoteDataSource = null;
            this.orderBook2.Size = new System.Drawing.Size(232, 199);
            this.orderBook2.StockCode = null;
            this.orderBook2.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblStock2);
            this.panel2.Controls.Add(this.cboStock2);
            this.panel2.Controls.Add(this.cboBoard2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(241, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(232, 24);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.lblStock1);
            this.panel1.Controls.Add(this.cboStock1);
            this.panel1.Controls.Add(this.cboBoard1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(232, 24);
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
            // panel3
            // 
            this.panel3.Controls.Add(this.lblStock3);
            this.panel3.Controls.Add(this.cboStock3);
            this.panel3.Controls.Add(this.cboBoard3);
            this.panel3.Location = new System.Drawing.Point(479, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(232, 24);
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
            // panel4
            // 
            this.panel4.Controls.Add(this.lblStock4);
            this.panel4.Controls.Add(this.cboStock4);
            this.panel4.Controls.Add(this.cboBoard4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(717, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(232, 24);
            this.panel4.TabIndex = 6;
            // 
            // lblStock4
            // 
            this.lblStock4.AutoSize = true;
            this.lblStock4.Location = new System.Drawing.Point(125, 4);
            this.lblStock4.Name = "lblStock4";
            this.lblStock4.Size = new System.Drawing.Size(0, 13);
            this.lblStock4.TabIndex = 3;
            // 
            // cboStock4
            // 
            this.cboStock4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStock4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock4.FormattingEnabled = true;
            this.cboStock4.Location = new System.Drawing.Point(50, 0);
            this.cboStock4.Name = "cboStock4";
            this.cboStock4.Size = new System.Drawing.Size(70, 21);
            this.cboStock4.TabIndex = 1;
            this.cboStock4.SelectedIndexChanged += new System.EventHandler(this.cboStock4_SelectedIndexChanged);
            this.cboStock4.TextChanged += new System.EventHandler(this.cboStock4_TextChanged);
            // 
            // cboBoard4
            // 
            this.cboBoard4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBoard4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBoard4.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboBoard4.FormattingEnabled = true;
            this.cboBoard4.Location = new System.Drawing.Point(0, 0);
            this.cboBoard4.Name = "cboBoard4";
            this.cboBoard4.Size = new System.Drawing.Size(50, 21);
            this.cboBoard4.TabIndex = 0;
            this.cboBoard4.Text = "RG";
            this.cboBoard4.SelectedIndexChanged += new System.EventHandler(this.cboBoard4_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblStock5);
            this.panel5.Controls.Add(this.cboStock5);
            this.panel5.Controls.Add(this.cboBoard5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(955, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(234, 24);
            this.panel5.TabIndex = 7;
            // 
            // lblStock5
            // 
            this.lblStock5.AutoSize = true;
            this.lblStock5.Location = new System.Drawing.Point(125, 4);
            this.lblStock5.Name = "lblStock5";
            this.lblStock5.Size = new System.Drawing.Size(0, 13);
            this.lblStock5.TabIndex = 3;
            // 
            // cboStock5
            // 
            this.cboStock5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStock5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock5.FormattingEnabled = true;
            this.cboStock5.Location = new System.Drawing.Point(50, 0);
            this.cboStock5.Name = "cboStock5";
            this.cboStock5.Size = new System.Drawing.Size(70, 21);
            this.cboStock5.TabIndex = 1;
            this.cboStock5.SelectedIndexChanged += new System.EventHandler(this.cboStock5_SelectedIndexChanged);
            this.cboStock5.TextChanged += new System.EventHandler(this.cboStock5_TextChanged);
            // 
            // cboBoard5
            // 
            this.cboBoard5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBoard5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBoard5.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboBoard5.FormattingEnabled = true;
            this.cboBoard5.Location = new System.Drawing.Point(0, 0);
            this.cboBoard5.Name = "cboBoard5";
            this.cboBoard5.Size = new System.Drawing.Size(50, 21);
            this.cboBoard5.TabIndex = 0;
            this.cboBoard5.Text = "RG";
            this.cboBoard5.SelectedIndexChanged += new System.EventHandler(this.cboBoard5_SelectedIndexChanged);
            // 
            // orderBook4
            // 
            this.orderBook4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook4.Location = new System.Drawing.Point(717, 33);
            this.orderBook4.Name = "orderBook4";
            this.orderBook4.OrderBookDataSource = null;
            this.orderBook4.QuoteDataSource = null;
            this.orderBook4.Size = new System.Drawing.Size(232, 199);
            this.orderBook4.StockCode = null;
            this.orderBook4.TabIndex = 8;
            // 
            // orderBook5
            // 
            this.orderBook5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook5.Location = new System.Drawing.Point(955, 33);
            this.orderBook5.Name = "orderBook5";
            this.orderBook5.OrderBookDataSource = null;
            this.orderBook5.QuoteDataSource = null;
            this.orderBook5.Size = new System.Drawing.Size(234, 199);
            this.orderBook5.StockCode = null;
            this.orderBook5.TabIndex = 9;
            // 
            // layoutPanelBawah
            // 
            this.layoutPanelBawah.ColumnCount = 2;
            this.layoutPanelBawah.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.layoutPanelBawah.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.layoutPanelBawah.Controls.Add(this.orderListAll1, 0, 0);
            this.layoutPanelBawah.Controls.Add(this.liveTrade1, 1, 0);
            this.layoutPanelBawah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanelBawah.Location = new System.Drawing.Point(0, 0);
            this.layoutPanelBawah.Name = "layoutPanelBawah";
            this.layoutPanelBawah.RowCount = 1;
            this.layoutPanelBawah.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanelBawah.Size = new System.Drawing.Size(1192, 214);
            this.layoutPanelBawah.TabIndex = 1;
            // 
            // orderListAll1
            // 
            this.orderListAll1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderListAll1.Location = new System.Drawing.Point(3, 3);
            this.orderListAll1.Name = "orderListAll1";
            this.orderListAll1.Size = new System.Drawing.Size(709, 208);
            this.orderListAll1.TabIndex = 0;
            // 
            // liveTrade1
            // 
            this.liveTrade1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.liveTrade1.Location = new System.Drawing.Point(718, 3);
            this.liveTrade1.Name = "liveTrade1";
            this.liveTrade1.Size = new System.Drawing.Size(471, 208);
            this.liveTrade1.TabIndex = 0;
            // 
            // Form906
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 450);
            this.Controls.Add(this.SplitMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form906";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Form906";
            this.Load += new System.EventHandler(this.Form906_Load);
            this.Activated += new System.EventHandler(this.Form906_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form906_FormClosed);
            this.SplitMain.Panel1.ResumeLayout(false);
            this.SplitMain.Panel2.ResumeLayout(false);
            this.SplitMain.ResumeLayout(false);
            this.layoutPanehAtas.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.layoutPanelBawah.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer SplitMain;
        private System.Windows.Forms.TableLayoutPanel layoutPanehAtas;
        private TALRANIA.Net.CustomizedControl.OrderBook orderBook3;
        private TALRANIA.Net.CustomizedControl.OrderBook orderBook1;
        private TALRANIA.Net.CustomizedControl.OrderBook orderBook2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblStock2;
        private System.Windows.Forms.ComboBox cboStock2;
        private System.Windows.Forms.ComboBox cboBoard2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblStock3;
        private System.Windows.Forms.ComboBox cboStock3;
        private System.Windows.Forms.ComboBox cboBoard3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblStock1;
        private System.Windows.Forms.ComboBox cboStock1;
        private System.Windows.Forms.ComboBox cboBoard1;
        private TALRANIA.Net.CustomizedControl.OrderListAll orderListAll1;
        private TALRANIA.Net.CustomizedControl.LiveTrade liveTrade1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblStock4;
        private System.Windows.Forms.ComboBox cboStock4;
        private System.Windows.Forms.ComboBox cboBoard4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblStock5;
        private System.Windows.Forms.ComboBox cboStock5;
        private System.Windows.Forms.ComboBox cboBoard5;
        private TALRANIA.Net.CustomizedControl.OrderBook orderBook4;
        private TALRANIA.Net.CustomizedControl.OrderBook orderBook5;
        private System.Windows.Forms.TableLayoutPanel layoutPanelBawah;
    }
}
