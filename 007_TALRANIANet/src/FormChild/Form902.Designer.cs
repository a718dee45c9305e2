namespace TALRANIA.Net.FormChild
{
    partial class Form902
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.orderBook8 = new CustomizedControl.OrderBook();
            this.orderBook7 = new CustomizedControl.OrderBook();
            this.orderBook6 = new CustomizedControl.OrderBook();
            this.orderBook5 = new CustomizedControl.OrderBook();
            this.orderBook4 = new CustomizedControl.OrderBook();
            this.orderBook3 = new CustomizedControl.OrderBook();
            this.orderBook2 = new CustomizedControl.OrderBook();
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
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblStock6 = new System.Windows.Forms.Label();
            this.cboStock6 = new System.Windows.Forms.ComboBox();
            this.cboBoard6 = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblStock7 = new System.Windows.Forms.Label();
            this.cboStock7 = new System.Windows.Forms.ComboBox();
            this.cboBoard7 = new System.Windows.Forms.ComboBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblStock8 = new System.Windows.Forms.Label();
            this.cboStock8 = new System.Windows.Forms.ComboBox();
            this.cboBoard8 = new System.Windows.Forms.ComboBox();
            this.orderBook1 = new CustomizedControl.OrderBook();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStock1 = new System.Windows.Forms.Label();
            this.cboStock1 = new System.Windows.Forms.ComboBox();
            this.cboBoard1 = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblStock2 = new System.Windows.Forms.Label();
            this.cboStock2 = new System.Windows.Forms.ComboBox();
            this.cboBoard2 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.orderBook8, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.orderBook7, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.orderBook6, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.orderBook5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.orderBook4, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.orderBook3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.orderBook2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel7, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel8, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.orderBook1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.00001F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(829, 483);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // orderBook8
            // 
            this.orderBook8.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook8.Location = new System.Drawing.Point(624, 274);
            this.orderBook8.Name = "orderBook8";
            this.orderBook8.OrderBookDataSource = null;
            this.orderBook8.QuoteDataSource = null;
            this.orderBook8.Size = new System.Drawing.Size(202, 206);
            this.orderBook8.StockCode = null;
            this.orderBook8.TabIndex = 15;
            // 
            // orderBook7
            // 
            this.orderBook7.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook7.Location = new System.Drawing.Point(417, 274);
            this.orderBook7.Name = "orderBook7";
            this.orderBook7.OrderBookDataSource = null;
            this.orderBook7.QuoteDataSource = null;
            this.orderBook7.Size = new System.Drawing.Size(201, 206);
            this.orderBook7.StockCode = null;
            this.orderBook7.TabIndex = 14;
            // 
            // orderBook6
            // 
            this.orderBook6.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook6.Location = new System.Drawing.Point(210, 274);
            this.orderBook6.Name = "orderBook6";
            this.orderBook6.OrderBookDataSource = null;
            this.orderBook6.QuoteDataSource = null;
            this.orderBook6.Size = new System.Drawing.Size(201, 206);
            this.orderBook6.StockCode = null;
            this.orderBook6.TabIndex = 13;
            // 
            // orderBook5
            // 
            this.orderBook5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook5.Location = new System.Drawing.Point(3, 274);
            this.orderBook5.Name = "orderBook5";
            this.orderBook5.OrderBookDataSource = null;
            this.orderBook5.QuoteDataSource = null;
            this.orderBook5.Size = new System.Drawing.Size(201, 206);
            this.orderBook5.StockCode = null;
            this.orderBook5.TabIndex = 12;
            // 
            // orderBook4
            // 
            this.orderBook4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook4.Location = new System.Drawing.Point(624, 33);
            this.orderBook4.Name = "orderBook4";
            this.orderBook4.OrderBookDataSource = null;
            this.orderBook4.QuoteDataSource = null;
            this.orderBook4.Size = new System.Drawing.Size(202, 205);
            this.orderBook4.StockCode = null;
            this.orderBook4.TabIndex = 11;
            // 
            // orderBook3
            // 
            this.orderBook3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook3.Location = new System.Drawing.Point(417, 33);
            this.orderBook3.Name = "orderBook3";
            this.orderBook3.OrderBookDataSource = null;
            this.orderBook3.QuoteDataSource = null;
            this.orderBook3.Size = new System.Drawing.Size(201, 205);
            this.orderBook3.StockCode = null;
            this.orderBook3.TabIndex = 10;
            // 
            // orderBook2
            // 
            this.orderBook2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook2.Location = new System.Drawing.Point(210, 33);
            this.orderBook2.Name = "orderBook2";
            this.orderBook2.OrderBookDataSource = null;
            this.orderBook2.QuoteDataSource = null;
            this.orderBook2.Size = new System.Drawing.Size(201, 205);
            this.orderBook2.StockCode = null;
            this.orderBook2.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblStock3);
            this.panel3.Controls.Add(this.cboStock3);
            this.panel3.Controls.Add(this.cboBoard3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(417, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(201, 24);
            this.panel3.TabIndex = 2;
            // 
            // lblStock3
            // 
            this.lblStock3.AutoSize = true;
            this.lblStock3.Location = new System.Drawing.Point(125, 4);
            this.lblStock3.Name = "lblStock3";
            this.lblStock3.Size = new System.Drawing.Size(0, 13);
            this.lblStock3.TabIndex = 4;
            // 
            // cboStock3
            // 
            this.cboStock3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStock3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock3.FormattingEnabled = true;
            this.cboStock3.Location = new System.Drawing.Point(50, 0);
            this.cboStock3.Name = "cboStock3";
            this.cboStock3.Size = new System.Drawing.Size(70, 21);
            this.cboStock3.TabIndex = 2;
            this.cboStock3.SelectedIndexChanged += new System.EventHandler(this.cboStock3_SelectedIndexChanged);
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
            this.cboBoard3.TabIndex = 1;
            this.cboBoard3.Text = "RG";
            this.cboBoard3.SelectedIndexChanged += new System.EventHandler(this.cboBoard3_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblStock4);
            this.panel4.Controls.Add(this.cboStock4);
            this.panel4.Controls.Add(this.cboBoard4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(624, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(202, 24);
            this.panel4.TabIndex = 3;
            // 
            // lblStock4
            // 
            this.lblStock4.AutoSize = true;
            this.lblStock4.Location = new System.Drawing.Point(125, 4);
            this.lblStock4.Name = "lblStock4";
            this.lblStock4.Size = new System.Drawing.Size(0, 13);
            this.lblStock4.TabIndex = 4;
            // 
            // cboStock4
            // 
            this.cboStock4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStock4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock4.FormattingEnabled = true;
            this.cboStock4.Location = new System.Drawing.Point(50, 0);
            this.cboStock4.Name = "cboStock4";
            this.cboStock4.Size = new System.Drawing.Size(70, 21);
            this.cboStock4.TabIndex = 2;
            this.cboStock4.SelectedIndexChanged += new System.EventHandler(this.cboStock4_SelectedIndexChanged);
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
            this.cboBoard4.TabIndex = 1;
            this.cboBoard4.Text = "RG";
            this.cboBoard4.SelectedIndexChanged += new System.EventHandler(this.cboBoard4_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblStock5);
            this.panel5.Controls.Add(this.cboStock5);
            this.panel5.Controls.Add(this.cboBoard5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 244);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(201, 24);
            this.panel5.TabIndex = 4;
            // 
            // lblStock5
            // 
            this.lblStock5.AutoSize = true;
            this.lblStock5.Location = new System.Drawing.Point(125, 4);
            this.lblStock5.Name = "lblStock5";
            this.lblStock5.Size = new System.Drawing.Size(0, 13);
            this.lblStock5.TabIndex = 4;
            // 
            // cboStock5
            // 
            this.cboStock5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStock5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock5.FormattingEnabled = true;
            this.cboStock5.Location = new System.Drawing.Point(50, 0);
            this.cboStock5.Name = "cboStock5";
            this.cboStock5.Size = new System.Drawing.Size(70, 21);
            this.cboStock5.TabIndex = 2;
            this.cboStock5.SelectedIndexChanged += new System.EventHandler(this.cboStock5_SelectedIndexChanged);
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
            this.cboBoard5.TabIndex = 1;
            this.cboBoard5.Text = "RG";
            this.cboBoard5.SelectedIndexChanged += new System.EventHandler(this.cboBoard5_SelectedIndexChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblStock6);
            this.panel6.Controls.Add(this.cboStock6);
            this.panel6.Controls.Add(this.cboBoard6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(210, 244);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(201, 24);
            this.panel6.TabIndex = 5;
            // 
            // lblStock6
            // 
            this.lblStock6.AutoSize = true;
            this.lblStock6.Location = new System.Drawing.Point(125, 4);
            this.lblStock6.Name = "lblStock6";
            this.lblStock6.Size = new System.Drawing.Size(0, 13);
            this.lblStock6.TabIndex = 4;
            // 
            // cboStock6
            // 
            this.cboStock6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStock6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock6.FormattingEnabled = true;
            this.cboStock6.Location = new System.Drawing.Point(50, 0);
            this.cboStock6.Name = "cboStock6";
            this.cboStock6.Size = new System.Drawing.Size(70, 21);
            this.cboStock6.TabIndex = 2;
            this.cboStock6.SelectedIndexChanged += new System.EventHandler(this.cboStock6_SelectedIndexChanged);
            // 
            // cboBoard6
            // 
            this.cboBoard6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBoard6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBoard6.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboBoard6.FormattingEnabled = true;
            this.cboBoard6.Location = new System.Drawing.Point(0, 0);
            this.cboBoard6.Name = "cboBoard6";
            this.cboBoard6.Size = new System.Drawing.Size(50, 21);
            this.cboBoard6.TabIndex = 1;
            this.cboBoard6.Text = "RG";
            this.cboBoard6.SelectedIndexChanged += new System.EventHandler(this.cboBoard6_SelectedIndexChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblStock7);
            this.panel7.Controls.Add(this.cboStock7);
            this.panel7.Controls.Add(this.cboBoard7);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(417, 244);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(201, 24);
            this.panel7.TabIndex = 6;
            // 
            // lblStock7
            // 
            this.lblStock7.AutoSize = true;
            this.lblStock7.Location = new System.Drawing.Point(125, 4);
            this.lblStock7.Name = "lblStock7";
            this.lblStock7.Size = new System.Drawing.Size(0, 13);
            this.lblStock7.TabIndex = 4;
            // 
            // cboStock7
            // 
            this.cboStock7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStock7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock7.FormattingEnabled = true;
            this.cboStock7.Location = new System.Drawing.Point(50, 0);
            this.cboStock7.Name = "cboStock7";
            this.cboStock7.Size = new System.Drawing.Size(70, 21);
            this.cboStock7.TabIndex = 2;
            this.cboStock7.SelectedIndexChanged += new System.EventHandler(this.cboStock7_SelectedIndexChanged);
            // 
            // cboBoard7
            // 
            this.cboBoard7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBoard7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBoard7.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboBoard7.FormattingEnabled = true;
            this.cboBoard7.Location = new System.Drawing.Point(0, 0);
            this.cboBoard7.Name = "cboBoard7";
            this.cboBoard7.Size = new System.Drawing.Size(50, 21);
            this.cboBoard7.TabIndex = 1;
            this.cboBoard7.Text = "RG";
            this.cboBoard7.SelectedIndexChanged += new System.EventHandler(this.cboBoard7_SelectedIndexChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblStock8);
            this.panel8.Controls.Add(this.cboStock8);
            this.panel8.Controls.Add(this.cboBoard8);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(624, 244);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(202, 24);
            this.panel8.TabIndex = 7;
            // 
            // lblStock8
            // 
            this.lblStock8.AutoSize = true;
            this.lblStock8.Location = new System.Drawing.Point(125, 4);
            this.lblStock8.Name = "lblStock8";
            this.lblStock8.Size = new System.Drawing.Size(0, 13);
            this.lblStock8.TabIndex = 4;
            // 
            // cboStock8
            // 
            this.cboStock8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStock8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock8.FormattingEnabled = true;
            this.cboStock8.Location = new System.Drawing.Point(50, 0);
            this.cboStock8.Name = "cboStock8";
            this.cboStock8.Size = new System.Drawing.Size(70, 21);
            this.cboStock8.TabIndex = 2;
            this.cboStock8.SelectedIndexChanged += new System.EventHandler(this.cboStock8_SelectedIndexChanged);
            // 
            // cboBoard8
            // 
            this.cboBoard8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBoard8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBoard8.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboBoard8.FormattingEnabled = true;
            this.cboBoard8.Location = new System.Drawing.Point(0, 0);
            this.cboBoard8.Name = "cboBoard8";
            this.cboBoard8.Size = new System.Drawing.Size(50, 21);
            this.cboBoard8.TabIndex = 1;
            this.cboBoard8.Text = "RG";
            this.cboBoard8.SelectedIndexChanged += new System.EventHandler(this.cboBoard8_SelectedIndexChanged);
            // 
            // orderBook1
            // 
            this.orderBook1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.orderBook1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderBook1.Location = new System.Drawing.Point(3, 33);
            this.orderBook1.Name = "orderBook1";
            this.orderBook1.OrderBookDataSource = null;
            this.orderBook1.QuoteDataSource = null;
            this.orderBook1.Size = new System.Drawing.Size(201, 205);
            this.orderBook1.StockCode = null;
            this.orderBook1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblStock1);
            this.panel1.Controls.Add(this.cboStock1);
            this.panel1.Controls.Add(this.cboBoard1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(201, 24);
            this.panel1.TabIndex = 0;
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
            this.cboStock1.TabIndex = 2;
            this.cboStock1.SelectedIndexChanged += new System.EventHandler(this.cboStock1_SelectedIndexChanged);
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
            this.cboBoard1.TabIndex = 1;
            this.cboBoard1.Text = "RG";
            this.cboBoard1.SelectedIndexChanged += new System.EventHandler(this.cboBoard1_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblStock2);
            this.panel2.Controls.Add(this.cboStock2);
            this.panel2.Controls.Add(this.cboBoard2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(210, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(201, 24);
            this.panel2.TabIndex = 1;
            // 
            // lblStock2
            // 
            this.lblStock2.AutoSize = true;
            this.lblStock2.Location = new System.Drawing.Point(125, 4);
            this.lblStock2.Name = "lblStock2";
            this.lblStock2.Size = new System.Drawing.Size(0, 13);
            this.lblStock2.TabIndex = 4;
            // 
            // cboStock2
            // 
            this.cboStock2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStock2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock2.FormattingEnabled = true;
            this.cboStock2.Location = new System.Drawing.Point(50, 0);
            this.cboStock2.Name = "cboStock2";
            this.cboStock2.Size = new System.Drawing.Size(70, 21);
            this.cboStock2.TabIndex = 2;
            this.cboStock2.SelectedIndexChanged += new System.EventHandler(this.cboStock2_SelectedIndexChanged);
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
            this.cboBoard2.TabIndex = 1;
            this.cboBoard2.Text = "RG";
            this.cboBoard2.SelectedIndexChanged += new System.EventHandler(this.cboBoard2_SelectedIndexChanged);
            // 
            // Form902
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 483);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form902";
            this.Text = "Form902";
            this.Load += new System.EventHandler(this.Form902_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form902_FormClosed);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cboBoard1;
        private System.Windows.Forms.ComboBox cboStock1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox cboStock4;
        private System.Windows.Forms.ComboBox cboBoard4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cboStock3;
        private System.Windows.Forms.ComboBox cboBoard3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cboStock2;
        private System.Windows.Forms.ComboBox cboBoard2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox cboStock6;
        private System.Windows.Forms.ComboBox cboBoard6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox cboStock5;
        private System.Windows.Forms.ComboBox cboBoard5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ComboBox cboStock7;
        private System.Windows.Forms.ComboBox cboBoard7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ComboBox cboStock8;
        private System.Windows.Forms.ComboBox cboBoard8;
        private CustomizedControl.OrderBook orderBook8;
        private CustomizedControl.OrderBook orderBook7;
        private CustomizedControl.OrderBook orderBook6;
        private CustomizedControl.OrderBook orderBook5;
        private CustomizedControl.OrderBook orderBook4;
        private CustomizedControl.OrderBook orderBook3;
        private CustomizedControl.OrderBook orderBook2;
        private CustomizedControl.OrderBook orderBook1;
        private System.Windows.Forms.Label lblStock1;
        private System.Windows.Forms.Label lblStock3;
        private System.Windows.Forms.Label lblStock4;
        private System.Windows.Forms.Label lblStock5;
        private System.Windows.Forms.Label lblStock6;
        private System.Windows.Forms.Label lblStock7;
        private System.Windows.Forms.Label lblStock8;
        private System.Windows.Forms.Label lblStock2;
    }
}
