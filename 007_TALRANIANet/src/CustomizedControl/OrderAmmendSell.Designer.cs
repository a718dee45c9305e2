namespace TALRANIA.Net.CustomizedControl
{
    partial class OrderAmmendSell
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbAS = new System.Windows.Forms.GroupBox();
            this.dtpGTCOld = new System.Windows.Forms.DateTimePicker();
            this.btnAmmendS = new System.Windows.Forms.Button();
            this.txtStockBalanceAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtAmountAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtLotAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtPriceAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtDoneAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtTradingAccountAS = new System.Windows.Forms.TextBox();
            this.gbExpireAS = new System.Windows.Forms.GroupBox();
            this.optGoodTillCancelAS = new System.Windows.Forms.RadioButton();
            this.optDayOrderAS = new System.Windows.Forms.RadioButton();
            this.optSessionAS = new System.Windows.Forms.RadioButton();
            this.txtClientIDAS = new System.Windows.Forms.TextBox();
            this.txtStockIDAS = new System.Windows.Forms.TextBox();
            this.txtBoardAS = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.txtCounterpartAS = new System.Windows.Forms.TextBox();
            this.txtVolumeAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtStatusAS = new System.Windows.Forms.TextBox();
            this.txtShotAS = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.gbNewAS = new System.Windows.Forms.GroupBox();
            this.txtVolumeNewAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtStockBalanceNewAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtAmountNewAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtLotNewAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtPriceNewAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtDoneNewAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.cboTradingAccountNewAS = new System.Windows.Forms.ComboBox();
            this.cboClientIDNewAS = new System.Windows.Forms.ComboBox();
            this.gbExpireNewAS = new System.Windows.Forms.GroupBox();
            this.dtpGTCNew = new System.Windows.Forms.DateTimePicker();
            this.optGoodTillCancelNewAS = new System.Windows.Forms.RadioButton();
            this.optDayOrderNewAS = new System.Windows.Forms.RadioButton();
            this.optSessionNewAS = new System.Windows.Forms.RadioButton();
            this.txtStockIDNewAS = new System.Windows.Forms.TextBox();
            this.txtBoardNewAS = new System.Windows.Forms.TextBox();
            this.lbl_DoneNewAS = new System.Windows.Forms.Label();
            this.lbl_CounterpartNewAS = new System.Windows.Forms.Label();
            this.txtCounterpartNewAS = new System.Windows.Forms.TextBox();
            this.txtStatusNewAS = new System.Windows.Forms.TextBox();
            this.txtShortNewAS = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.lbl_StockNewAS = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.lbl_ClientNewAS = new System.Windows.Forms.Label();
            this.lbl_AmountNewAS = new System.Windows.Forms.Label();
            this.lbl_TradingAccNewAS = new System.Windows.Forms.Label();
            this.lbl_QuantityNewAS = new System.Windows.Forms.Label();
            this.lbl_PriceNewAS = new System.Windows.Forms.Label();
            this.lbl_SecurityNewAS = new System.Windows.Forms.Label();
            this.lbl_BoardNewAS = new System.Windows.Forms.Label();
            this.splitCont_OldNew = new System.Windows.Forms.SplitContainer();
            this.splitCont_Orderbook = new System.Windows.Forms.SplitContainer();
            this.chkConfirm = new System.Windows.Forms.CheckBox();
            this.cOrderBook = new TALRANIA.Net.CustomizedControl.OrderBook();
            this.gbAS.SuspendLayout();
            this.gbExpireAS.SuspendLayout();
            this.gbNewAS.SuspendLayout();
            this.gbExpireNewAS.SuspendLayout();
            this.splitCont_OldNew.Panel1.SuspendLayout();
            this.splitCont_OldNew.Panel2.SuspendLayout();
            this.splitCont_OldNew.SuspendLayout();
            this.splitCont_Orderbook.Panel1.SuspendLayout();
            this.splitCont_Orderbook.Panel2.SuspendLayout();
            this.splitCont_Orderbook.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAS
            // 
            this.gbAS.BackColor = System.Drawing.Color.Green;
            this.gbAS.Controls.Add(this.chkConfirm);
            this.gbAS.Controls.Add(this.dtpGTCOld);
            this.gbAS.Controls.Add(this.btnAmmendS);
            this.gbAS.Controls.Add(this.txtStockBalanceAS);
            this.gbAS.Controls.Add(this.txtAmountAS);
            this.gbAS.Controls.Add(this.txtLotAS);
            this.gbAS.Controls.Add(this.txtPriceAS);
            this.gbAS.Controls.Add(this.txtDoneAS);
            this.gbAS.Controls.Add(this.txtTradingAccountAS);
            this.gbAS.Controls.Add(this.gbExpireAS);
            this.gbAS.Controls.Add(this.txtClientIDAS);
            this.gbAS.Controls.Add(this.txtStockIDAS);
            this.gbAS.Controls.Add(this.txtBoardAS);
            this.gbAS.Controls.Add(this.label77);
            this.gbAS.Controls.Add(this.label78);
            this.gbAS.Controls.Add(this.txtCounterpartAS);
            this.gbAS.Controls.Add(this.txtVolumeAS);
            this.gbAS.Controls.Add(this.txtStatusAS);
            this.gbAS.Controls.Add(this.txtShotAS);
            this.gbAS.Controls.Add(this.label79);
            this.gbAS.Controls.Add(this.label80);
            this.gbAS.Controls.Add(this.label81);
            this.gbAS.Controls.Add(this.label83);
            this.gbAS.Controls.Add(this.label84);
            this.gbAS.Controls.Add(this.label85);
            this.gbAS.Controls.Add(this.label86);
            this.gbAS.Controls.Add(this.label87);
            this.gbAS.Controls.Add(this.label88);
            this.gbAS.Controls.Add(this.label89);
            this.gbAS.Controls.Add(this.label90);
            this.gbAS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAS.Location = new System.Drawing.Point(0, 0);
            this.gbAS.Margin = new System.Windows.Forms.Padding(4);
            this.gbAS.Name = "gbAS";
            this.gbAS.Padding = new System.Windows.Forms.Padding(4);
            this.gbAS.Size = new System.Drawing.Size(279, 312);
            this.gbAS.TabIndex = 132;
            this.gbAS.TabStop = false;
            this.gbAS.Text = "Sell Data";
            // 
            // dtpGTCOld
            // 
            this.dtpGTCOld.CustomFormat = "dd-MMM-yyyy";
            this.dtpGTCOld.Enabled = false;
            this.dtpGTCOld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGTCOld.Location = new System.Drawing.Point(118, 281);
            this.dtpGTCOld.Name = "dtpGTCOld";
            this.dtpGTCOld.Size = new System.Drawing.Size(100, 20);
            this.dtpGTCOld.TabIndex = 125;
            // 
            // btnAmmendS
            // 
            this.btnAmmendS.BackColor = System.Drawing.SystemColors.Control;
            this.btnAmmendS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAmmendS.Location = new System.Drawing.Point(191, 212);
            this.btnAmmendS.Name = "btnAmmendS";
            this.btnAmmendS.Size = new System.Drawing.Size(81, 40);
            this.btnAmmendS.TabIndex = 2;
            this.btnAmmendS.Text = "Amend";
            this.btnAmmendS.UseVisualStyleBackColor = false;
            this.btnAmmendS.Click += new System.EventHandler(this.BtnAmmendSClick);
            // 
            // txtStockBalanceAS
            // 
            this.txtStockBalanceAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtStockBalanceAS.DecimalDigits = 0;
            this.txtStockBalanceAS.Enabled = false;
            this.txtStockBalanceAS.Location = new System.Drawing.Point(86, 208);
            this.txtStockBalanceAS.Name = "txtStockBalanceAS";
            this.txtStockBalanceAS.Size = new System.Drawing.Size(89, 20);
            this.txtStockBalanceAS.TabIndex = 126;
            this.txtStockBalanceAS.TabStop = false;
            this.txtStockBalanceAS.Text = "0";
            // 
            // txtAmountAS
            // 
            this.txtAmountAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtAmountAS.DecimalDigits = 0;
            this.txtAmountAS.Enabled = false;
            this.txtAmountAS.Location = new System.Drawing.Point(86, 186);
            this.txtAmountAS.Name = "txtAmountAS";
            this.txtAmountAS.Size = new System.Drawing.Size(89, 20);
            this.txtAmountAS.TabIndex = 125;
            this.txtAmountAS.TabStop = false;
            this.txtAmountAS.Text = "0";
            // 
            // txtLotAS
            // 
            this.txtLotAS.BackColor = System.Drawing.Color.LightGray;
            this.txtLotAS.DecimalDigits = 0;
            this.txtLotAS.Enabled = false;
            this.txtLotAS.Location = new System.Drawing.Point(86, 100);
            this.txtLotAS.Name = "txtLotAS";
            this.txtLotAS.ReadOnly = true;
            this.txtLotAS.Size = new System.Drawing.Size(89, 20);
            this.txtLotAS.TabIndex = 124;
            this.txtLotAS.TabStop = false;
            this.txtLotAS.Text = "0";
            // 
            // txtPriceAS
            // 
            this.txtPriceAS.BackColor = System.Drawing.Color.LightGray;
            this.txtPriceAS.DecimalDigits = 0;
            this.txtPriceAS.Enabled = false;
            this.txtPriceAS.Location = new System.Drawing.Point(86, 79);
            this.txtPriceAS.Name = "txtPriceAS";
            this.txtPriceAS.ReadOnly = true;
            this.txtPriceAS.Size = new System.Drawing.Size(89, 20);
            this.txtPriceAS.TabIndex = 123;
            this.txtPriceAS.TabStop = false;
            this.txtPriceAS.Text = "0";
            // 
            // txtDoneAS
            // 
            this.txtDoneAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtDoneAS.DecimalDigits = 0;
            this.txtDoneAS.Enabled = false;
            this.txtDoneAS.Location = new System.Drawing.Point(86, 121);
            this.txtDoneAS.Name = "txtDoneAS";
            this.txtDoneAS.Size = new System.Drawing.Size(89, 20);
            this.txtDoneAS.TabIndex = 122;
            this.txtDoneAS.TabStop = false;
            this.txtDoneAS.Text = "0";
            // 
            // txtTradingAccountAS
            // 
            this.txtTradingAccountAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtTradingAccountAS.Enabled = false;
            this.txtTradingAccountAS.Location = new System.Drawing.Point(86, 164);
            this.txtTradingAccountAS.Name = "txtTradingAccountAS";
            this.txtTradingAccountAS.ReadOnly = true;
            this.txtTradingAccountAS.Size = new System.Drawing.Size(89, 20);
            this.txtTradingAccountAS.TabIndex = 121;
            this.txtTradingAccountAS.TabStop = false;
            // 
            // gbExpireAS
            // 
            this.gbExpireAS.BackColor = System.Drawing.Color.Green;
            this.gbExpireAS.Controls.Add(this.optGoodTillCancelAS);
            this.gbExpireAS.Controls.Add(this.optDayOrderAS);
            this.gbExpireAS.Controls.Add(this.optSessionAS);
            this.gbExpireAS.Enabled = false;
            this.gbExpireAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExpireAS.Location = new System.Drawing.Point(7, 251);
            this.gbExpireAS.Name = "gbExpireAS";
            this.gbExpireAS.Size = new System.Drawing.Size(218, 54);
            this.gbExpireAS.TabIndex = 85;
            this.gbExpireAS.TabStop = false;
            this.gbExpireAS.Text = "Expire";
            // 
            // optGoodTillCancelAS
            // 
            this.optGoodTillCancelAS.BackColor = System.Drawing.Color.Transparent;
            this.optGoodTillCancelAS.Enabled = false;
            this.optGoodTillCancelAS.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optGoodTillCancelAS.ForeColor = System.Drawing.Color.Black;
            this.optGoodTillCancelAS.Location = new System.Drawing.Point(6, 32);
            this.optGoodTillCancelAS.Name = "optGoodTillCancelAS";
            this.optGoodTillCancelAS.Size = new System.Drawing.Size(110, 22);
            this.optGoodTillCancelAS.TabIndex = 124;
            this.optGoodTillCancelAS.Text = "Order Booking";
            this.optGoodTillCancelAS.UseVisualStyleBackColor = false;
            // 
            // optDayOrderAS
            // 
            this.optDayOrderAS.AutoSize = true;
            this.optDayOrderAS.Enabled = false;
            this.optDayOrderAS.Location = new System.Drawing.Point(93, 11);
            this.optDayOrderAS.Name = "optDayOrderAS";
            this.optDayOrderAS.Size = new System.Drawing.Size(82, 17);
            this.optDayOrderAS.TabIndex = 52;
            this.optDayOrderAS.Text = "Da&y Order";
            this.optDayOrderAS.UseVisualStyleBackColor = true;
            // 
            // optSessionAS
            // 
            this.optSessionAS.AutoSize = true;
            this.optSessionAS.Enabled = false;
            this.optSessionAS.Location = new System.Drawing.Point(6, 12);
            this.optSessionAS.Name = "optSessionAS";
            this.optSessionAS.Size = new System.Drawing.Size(69, 17);
            this.optSessionAS.TabIndex = 50;
            this.optSessionAS.Text = "Sessio&n";
            this.optSessionAS.UseVisualStyleBackColor = true;
            // 
            // txtClientIDAS
            // 
            this.txtClientIDAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtClientIDAS.Enabled = false;
            this.txtClientIDAS.Location = new System.Drawing.Point(86, 142);
            this.txtClientIDAS.Name = "txtClientIDAS";
            this.txtClientIDAS.ReadOnly = true;
            this.txtClientIDAS.Size = new System.Drawing.Size(89, 20);
            this.txtClientIDAS.TabIndex = 120;
            this.txtClientIDAS.TabStop = false;
            // 
            // txtStockIDAS
            // 
            this.txtStockIDAS.BackColor = System.Drawing.Color.LightGray;
            this.txtStockIDAS.Enabled = false;
            this.txtStockIDAS.Location = new System.Drawing.Point(86, 57);
            this.txtStockIDAS.Name = "txtStockIDAS";
            this.txtStockIDAS.ReadOnly = true;
            this.txtStockIDAS.Size = new System.Drawing.Size(89, 20);
            this.txtStockIDAS.TabIndex = 118;
            this.txtStockIDAS.TabStop = false;
            // 
            // txtBoardAS
            // 
            this.txtBoardAS.BackColor = System.Drawing.Color.LightGray;
            this.txtBoardAS.Enabled = false;
            this.txtBoardAS.Location = new System.Drawing.Point(86, 14);
            this.txtBoardAS.Name = "txtBoardAS";
            this.txtBoardAS.ReadOnly = true;
            this.txtBoardAS.Size = new System.Drawing.Size(89, 20);
            this.txtBoardAS.TabIndex = 117;
            this.txtBoardAS.TabStop = false;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(46, 125);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(37, 13);
            this.label77.TabIndex = 116;
            this.label77.Text = "Done";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(10, 40);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(73, 13);
            this.label78.TabIndex = 114;
            this.label78.Text = "Counterpart";
            // 
            // txtCounterpartAS
            // 
            this.txtCounterpartAS.BackColor = System.Drawing.Color.LightGray;
            this.txtCounterpartAS.Enabled = false;
            this.txtCounterpartAS.Location = new System.Drawing.Point(86, 36);
            this.txtCounterpartAS.Name = "txtCounterpartAS";
            this.txtCounterpartAS.ReadOnly = true;
            this.txtCounterpartAS.Size = new System.Drawing.Size(89, 20);
            this.txtCounterpartAS.TabIndex = 113;
            this.txtCounterpartAS.TabStop = false;
            // 
            // txtVolumeAS
            // 
            this.txtVolumeAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtVolumeAS.Enabled = false;
            this.txtVolumeAS.Location = new System.Drawing.Point(181, 207);
            this.txtVolumeAS.Name = "txtVolumeAS";
            this.txtVolumeAS.Size = new System.Drawing.Size(24, 20);
            this.txtVolumeAS.TabIndex = 110;
            this.txtVolumeAS.TabStop = false;
            this.txtVolumeAS.Visible = false;
            // 
            // txtStatusAS
            // 
            this.txtStatusAS.BackColor = System.Drawing.Color.Black;
            this.txtStatusAS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatusAS.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtStatusAS.ForeColor = System.Drawing.Color.White;
            this.txtStatusAS.Location = new System.Drawing.Point(59, 231);
            this.txtStatusAS.Name = "txtStatusAS";
            this.txtStatusAS.ReadOnly = true;
            this.txtStatusAS.Size = new System.Drawing.Size(24, 20);
            this.txtStatusAS.TabIndex = 109;
            this.txtStatusAS.TabStop = false;
            this.txtStatusAS.Text = "o";
            this.txtStatusAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtShotAS
            // 
            this.txtShotAS.BackColor = System.Drawing.Color.Black;
            this.txtShotAS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShotAS.ForeColor = System.Drawing.Color.White;
            this.txtShotAS.Location = new System.Drawing.Point(143, 232);
            this.txtShotAS.Name = "txtShotAS";
            this.txtShotAS.ReadOnly = true;
            this.txtShotAS.Size = new System.Drawing.Size(32, 20);
            this.txtShotAS.TabIndex = 108;
            this.txtShotAS.TabStop = false;
            this.txtShotAS.Text = "N";
            this.txtShotAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(10, 234);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(43, 13);
            this.label79.TabIndex = 107;
            this.label79.Text = "Status";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(100, 234);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(37, 13);
            this.label80.TabIndex = 106;
            this.label80.Text = "Short";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(3, 211);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(80, 13);
            this.label81.TabIndex = 96;
            this.label81.Text = "Stk. Balance";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.Location = new System.Drawing.Point(179, 104);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(39, 13);
            this.label83.TabIndex = 93;
            this.label83.Text = "Lot(s)";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(44, 146);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(39, 13);
            this.label84.TabIndex = 85;
            this.label84.Text = "&Client";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(34, 190);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(49, 13);
            this.label85.TabIndex = 84;
            this.label85.Text = "Amount";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(7, 168);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(76, 13);
            this.label86.TabIndex = 83;
            this.label86.Text = "&Trading Acc";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(29, 104);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(54, 13);
            this.label87.TabIndex = 82;
            this.label87.Text = "&Quantity";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(47, 83);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(36, 13);
            this.label88.TabIndex = 81;
            this.label88.Text = "&Price";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(30, 62);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(57, 13);
            this.label89.TabIndex = 80;
            this.label89.Text = "Stock ID";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(43, 18);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(40, 13);
            this.label90.TabIndex = 79;
            this.label90.Text = "Boar&d";
            // 
            // gbNewAS
            // 
            this.gbNewAS.BackColor = System.Drawing.Color.Green;
            this.gbNewAS.Controls.Add(this.txtVolumeNewAS);
            this.gbNewAS.Controls.Add(this.txtStockBalanceNewAS);
            this.gbNewAS.Controls.Add(this.txtAmountNewAS);
            this.gbNewAS.Controls.Add(this.txtLotNewAS);
            this.gbNewAS.Controls.Add(this.txtPriceNewAS);
            this.gbNewAS.Controls.Add(this.txtDoneNewAS);
            this.gbNewAS.Controls.Add(this.cboTradingAccountNewAS);
            this.gbNewAS.Controls.Add(this.cboClientIDNewAS);
            this.gbNewAS.Controls.Add(this.gbExpireNewAS);
            this.gbNewAS.Controls.Add(this.txtStockIDNewAS);
            this.gbNewAS.Controls.Add(this.txtBoardNewAS);
            this.gbNewAS.Controls.Add(this.lbl_DoneNewAS);
            this.gbNewAS.Controls.Add(this.lbl_CounterpartNewAS);
            this.gbNewAS.Controls.Add(this.txtCounterpartNewAS);
            this.gbNewAS.Controls.Add(this.txtStatusNewAS);
            this.gbNewAS.Controls.Add(this.txtShortNewAS);
            this.gbNewAS.Controls.Add(this.label65);
            this.gbNewAS.Controls.Add(this.label66);
            this.gbNewAS.Controls.Add(this.lbl_StockNewAS);
            this.gbNewAS.Controls.Add(this.label69);
            this.gbNewAS.Controls.Add(this.lbl_ClientNewAS);
            this.gbNewAS.Controls.Add(this.lbl_AmountNewAS);
            this.gbNewAS.Controls.Add(this.lbl_TradingAccNewAS);
            this.gbNewAS.Controls.Add(this.lbl_QuantityNewAS);
            this.gbNewAS.Controls.Add(this.lbl_PriceNewAS);
            this.gbNewAS.Controls.Add(this.lbl_SecurityNewAS);
            this.gbNewAS.Controls.Add(this.lbl_BoardNewAS);
            this.gbNewAS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbNewAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbNewAS.Location = new System.Drawing.Point(0, 0);
            this.gbNewAS.Margin = new System.Windows.Forms.Padding(4);
            this.gbNewAS.Name = "gbNewAS";
            this.gbNewAS.Padding = new System.Windows.Forms.Padding(4);
            this.gbNewAS.Size = new System.Drawing.Size(220, 312);
            this.gbNewAS.TabIndex = 0;
            this.gbNewAS.TabStop = false;
            this.gbNewAS.Text = "New Sell Data";
            // 
            // txtVolumeNewAS
            // 
            this.txtVolumeNewAS.BackColor = System.Drawing.Color.LightGray;
            this.txtVolumeNewAS.DecimalDigits = 0;
            this.txtVolumeNewAS.Location = new System.Drawing.Point(181, 208);
            this.txtVolumeNewAS.Name = "txtVolumeNewAS";
            this.txtVolumeNewAS.Size = new System.Drawing.Size(28, 20);
            this.txtVolumeNewAS.TabIndex = 128;
            this.txtVolumeNewAS.TabStop = false;
            this.txtVolumeNewAS.Text = "0";
            this.txtVolumeNewAS.Visible = false;
            this.txtVolumeNewAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendSell_KeyDown);
            // 
            // txtStockBalanceNewAS
            // 
            this.txtStockBalanceNewAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtStockBalanceNewAS.DecimalDigits = 0;
            this.txtStockBalanceNewAS.Enabled = false;
            this.txtStockBalanceNewAS.Location = new System.Drawing.Point(86, 208);
            this.txtStockBalanceNewAS.Name = "txtStockBalanceNewAS";
            this.txtStockBalanceNewAS.Size = new System.Drawing.Size(89, 20);
            this.txtStockBalanceNewAS.TabIndex = 127;
            this.txtStockBalanceNewAS.TabStop = false;
            this.txtStockBalanceNewAS.Text = "0";
            // 
            // txtAmountNewAS
            // 
            this.txtAmountNewAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtAmountNewAS.DecimalDigits = 0;
            this.txtAmountNewAS.Enabled = false;
            this.txtAmountNewAS.Location = new System.Drawing.Point(86, 186);
            this.txtAmountNewAS.Name = "txtAmountNewAS";
            this.txtAmountNewAS.Size = new System.Drawing.Size(89, 20);
            this.txtAmountNewAS.TabIndex = 4;
            this.txtAmountNewAS.TabStop = false;
            this.txtAmountNewAS.Text = "0";
            // 
            // txtLotNewAS
            // 
            this.txtLotNewAS.BackColor = System.Drawing.Color.White;
            this.txtLotNewAS.DecimalDigits = 0;
            this.txtLotNewAS.Location = new System.Drawing.Point(86, 100);
            this.txtLotNewAS.Name = "txtLotNewAS";
            this.txtLotNewAS.Size = new System.Drawing.Size(89, 20);
            this.txtLotNewAS.TabIndex = 1;
            this.txtLotNewAS.Text = "0";
            this.txtLotNewAS.TextChanged += new System.EventHandler(this.txtLotNewAS_TextChanged);
            this.txtLotNewAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendSell_KeyDown);
            // 
            // txtPriceNewAS
            // 
            this.txtPriceNewAS.BackColor = System.Drawing.Color.White;
            this.txtPriceNewAS.DecimalDigits = 0;
            this.txtPriceNewAS.EditMode = Janus.Windows.GridEX.NumericEditMode.Value;
            this.txtPriceNewAS.Location = new System.Drawing.Point(86, 79);
            this.txtPriceNewAS.Name = "txtPriceNewAS";
            this.txtPriceNewAS.Size = new System.Drawing.Size(89, 20);
            this.txtPriceNewAS.TabIndex = 0;
            this.txtPriceNewAS.Text = "0";
            this.txtPriceNewAS.TextChanged += new System.EventHandler(this.txtPriceNewAS_TextChanged);
            this.txtPriceNewAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendSell_KeyDown);
            // 
            // txtDoneNewAS
            // 
            this.txtDoneNewAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtDoneNewAS.DecimalDigits = 0;
            this.txtDoneNewAS.Enabled = false;
            this.txtDoneNewAS.Location = new System.Drawing.Point(86, 121);
            this.txtDoneNewAS.Name = "txtDoneNewAS";
            this.txtDoneNewAS.Size = new System.Drawing.Size(89, 20);
            this.txtDoneNewAS.TabIndex = 1;
            this.txtDoneNewAS.TabStop = false;
            this.txtDoneNewAS.Text = "0";
            // 
            // cboTradingAccountNewAS
            // 
            this.cboTradingAccountNewAS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTradingAccountNewAS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTradingAccountNewAS.BackColor = System.Drawing.Color.LightGray;
            this.cboTradingAccountNewAS.Enabled = false;
            this.cboTradingAccountNewAS.FormattingEnabled = true;
            this.cboTradingAccountNewAS.Items.AddRange(new object[] {
            "I",
            "A"});
            this.cboTradingAccountNewAS.Location = new System.Drawing.Point(86, 164);
            this.cboTradingAccountNewAS.Name = "cboTradingAccountNewAS";
            this.cboTradingAccountNewAS.Size = new System.Drawing.Size(89, 21);
            this.cboTradingAccountNewAS.TabIndex = 3;
            this.cboTradingAccountNewAS.TabStop = false;
            this.cboTradingAccountNewAS.Text = "I";
            this.cboTradingAccountNewAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendSell_KeyDown);
            // 
            // cboClientIDNewAS
            // 
            this.cboClientIDNewAS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboClientIDNewAS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboClientIDNewAS.BackColor = System.Drawing.Color.LightGray;
            this.cboClientIDNewAS.Enabled = false;
            this.cboClientIDNewAS.FormattingEnabled = true;
            this.cboClientIDNewAS.Location = new System.Drawing.Point(86, 142);
            this.cboClientIDNewAS.Name = "cboClientIDNewAS";
            this.cboClientIDNewAS.Size = new System.Drawing.Size(89, 21);
            this.cboClientIDNewAS.TabIndex = 2;
            this.cboClientIDNewAS.TabStop = false;
            this.cboClientIDNewAS.SelectedIndexChanged += new System.EventHandler(this.cboClientIDNewAS_SelectedIndexChanged);
            this.cboClientIDNewAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendSell_KeyDown);
            // 
            // gbExpireNewAS
            // 
            this.gbExpireNewAS.BackColor = System.Drawing.Color.Green;
            this.gbExpireNewAS.Controls.Add(this.dtpGTCNew);
            this.gbExpireNewAS.Controls.Add(this.optGoodTillCancelNewAS);
            this.gbExpireNewAS.Controls.Add(this.optDayOrderNewAS);
            this.gbExpireNewAS.Controls.Add(this.optSessionNewAS);
            this.gbExpireNewAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExpireNewAS.Location = new System.Drawing.Point(7, 249);
            this.gbExpireNewAS.Name = "gbExpireNewAS";
            this.gbExpireNewAS.Size = new System.Drawing.Size(207, 56);
            this.gbExpireNewAS.TabIndex = 85;
            this.gbExpireNewAS.TabStop = false;
            this.gbExpireNewAS.Text = "Expire";
            // 
            // dtpGTCNew
            // 
            this.dtpGTCNew.CustomFormat = "dd-MMM-yyyy";
            this.dtpGTCNew.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGTCNew.Location = new System.Drawing.Point(107, 30);
            this.dtpGTCNew.Name = "dtpGTCNew";
            this.dtpGTCNew.Size = new System.Drawing.Size(100, 20);
            this.dtpGTCNew.TabIndex = 124;
            this.dtpGTCNew.Visible = false;
            // 
            // optGoodTillCancelNewAS
            // 
            this.optGoodTillCancelNewAS.BackColor = System.Drawing.Color.Transparent;
            this.optGoodTillCancelNewAS.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optGoodTillCancelNewAS.ForeColor = System.Drawing.Color.Black;
            this.optGoodTillCancelNewAS.Location = new System.Drawing.Point(6, 28);
            this.optGoodTillCancelNewAS.Name = "optGoodTillCancelNewAS";
            this.optGoodTillCancelNewAS.Size = new System.Drawing.Size(123, 22);
            this.optGoodTillCancelNewAS.TabIndex = 123;
            this.optGoodTillCancelNewAS.Text = "Order Booking";
            this.optGoodTillCancelNewAS.UseVisualStyleBackColor = false;
            this.optGoodTillCancelNewAS.CheckedChanged += new System.EventHandler(this.optGoodTillCancelNewAS_CheckedChanged);
            // 
            // optDayOrderNewAS
            // 
            this.optDayOrderNewAS.AutoSize = true;
            this.optDayOrderNewAS.Location = new System.Drawing.Point(91, 10);
            this.optDayOrderNewAS.Name = "optDayOrderNewAS";
            this.optDayOrderNewAS.Size = new System.Drawing.Size(82, 17);
            this.optDayOrderNewAS.TabIndex = 52;
            this.optDayOrderNewAS.Text = "Da&y Order";
            this.optDayOrderNewAS.UseVisualStyleBackColor = true;
            this.optDayOrderNewAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendSell_KeyDown);
            this.optDayOrderNewAS.CheckedChanged += new System.EventHandler(this.optDayOrderNewAS_CheckedChanged);
            // 
            // optSessionNewAS
            // 
            this.optSessionNewAS.AutoSize = true;
            this.optSessionNewAS.Location = new System.Drawing.Point(6, 11);
            this.optSessionNewAS.Name = "optSessionNewAS";
            this.optSessionNewAS.Size = new System.Drawing.Size(69, 17);
            this.optSessionNewAS.TabIndex = 50;
            this.optSessionNewAS.Text = "Sessio&n";
            this.optSessionNewAS.UseVisualStyleBackColor = true;
            this.optSessionNewAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendSell_KeyDown);
            this.optSessionNewAS.CheckedChanged += new System.EventHandler(this.optSessionNewAS_CheckedChanged);
            // 
            // txtStockIDNewAS
            // 
            this.txtStockIDNewAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtStockIDNewAS.Enabled = false;
            this.txtStockIDNewAS.Location = new System.Drawing.Point(86, 57);
            this.txtStockIDNewAS.Name = "txtStockIDNewAS";
            this.txtStockIDNewAS.ReadOnly = true;
            this.txtStockIDNewAS.Size = new System.Drawing.Size(89, 20);
            this.txtStockIDNewAS.TabIndex = 118;
            this.txtStockIDNewAS.TabStop = false;
            // 
            // txtBoardNewAS
            // 
            this.txtBoardNewAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtBoardNewAS.Enabled = false;
            this.txtBoardNewAS.Location = new System.Drawing.Point(86, 14);
            this.txtBoardNewAS.Name = "txtBoardNewAS";
            this.txtBoardNewAS.ReadOnly = true;
            this.txtBoardNewAS.Size = new System.Drawing.Size(89, 20);
            this.txtBoardNewAS.TabIndex = 17;
            this.txtBoardNewAS.TabStop = false;
            // 
            // lbl_DoneNewAS
            // 
            this.lbl_DoneNewAS.AutoSize = true;
            this.lbl_DoneNewAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DoneNewAS.Location = new System.Drawing.Point(46, 125);
            this.lbl_DoneNewAS.Name = "lbl_DoneNewAS";
            this.lbl_DoneNewAS.Size = new System.Drawing.Size(37, 13);
            this.lbl_DoneNewAS.TabIndex = 116;
            this.lbl_DoneNewAS.Text = "Done";
            // 
            // lbl_CounterpartNewAS
            // 
            this.lbl_CounterpartNewAS.AutoSize = true;
            this.lbl_CounterpartNewAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CounterpartNewAS.Location = new System.Drawing.Point(10, 40);
            this.lbl_CounterpartNewAS.Name = "lbl_CounterpartNewAS";
            this.lbl_CounterpartNewAS.Size = new System.Drawing.Size(73, 13);
            this.lbl_CounterpartNewAS.TabIndex = 114;
            this.lbl_CounterpartNewAS.Text = "Counterpart";
            // 
            // txtCounterpartNewAS
            // 
            this.txtCounterpartNewAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtCounterpartNewAS.Enabled = false;
            this.txtCounterpartNewAS.Location = new System.Drawing.Point(86, 36);
            this.txtCounterpartNewAS.Name = "txtCounterpartNewAS";
            this.txtCounterpartNewAS.ReadOnly = true;
            this.txtCounterpartNewAS.Size = new System.Drawing.Size(89, 20);
            this.txtCounterpartNewAS.TabIndex = 113;
            this.txtCounterpartNewAS.TabStop = false;
            // 
            // txtStatusNewAS
            // 
            this.txtStatusNewAS.BackColor = System.Drawing.Color.Black;
            this.txtStatusNewAS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatusNewAS.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtStatusNewAS.ForeColor = System.Drawing.Color.White;
            this.txtStatusNewAS.Location = new System.Drawing.Point(59, 231);
            this.txtStatusNewAS.Name = "txtStatusNewAS";
            this.txtStatusNewAS.ReadOnly = true;
            this.txtStatusNewAS.Size = new System.Drawing.Size(24, 20);
            this.txtStatusNewAS.TabIndex = 109;
            this.txtStatusNewAS.TabStop = false;
            this.txtStatusNewAS.Text = "o";
            this.txtStatusNewAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtShortNewAS
            // 
            this.txtShortNewAS.BackColor = System.Drawing.Color.Black;
            this.txtShortNewAS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShortNewAS.ForeColor = System.Drawing.Color.White;
            this.txtShortNewAS.Location = new System.Drawing.Point(142, 231);
            this.txtShortNewAS.Name = "txtShortNewAS";
            this.txtShortNewAS.ReadOnly = true;
            this.txtShortNewAS.Size = new System.Drawing.Size(33, 20);
            this.txtShortNewAS.TabIndex = 108;
            this.txtShortNewAS.TabStop = false;
            this.txtShortNewAS.Text = "N";
            this.txtShortNewAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(10, 234);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(43, 13);
            this.label65.TabIndex = 107;
            this.label65.Text = "Status";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(99, 234);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(37, 13);
            this.label66.TabIndex = 106;
            this.label66.Text = "Short";
            // 
            // lbl_StockNewAS
            // 
            this.lbl_StockNewAS.AutoSize = true;
            this.lbl_StockNewAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StockNewAS.Location = new System.Drawing.Point(3, 211);
            this.lbl_StockNewAS.Name = "lbl_StockNewAS";
            this.lbl_StockNewAS.Size = new System.Drawing.Size(80, 13);
            this.lbl_StockNewAS.TabIndex = 96;
            this.lbl_StockNewAS.Text = "Stk. Balance";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(179, 104);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(39, 13);
            this.label69.TabIndex = 93;
            this.label69.Text = "Lot(s)";
            // 
            // lbl_ClientNewAS
            // 
            this.lbl_ClientNewAS.AutoSize = true;
            this.lbl_ClientNewAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ClientNewAS.Location = new System.Drawing.Point(44, 146);
            this.lbl_ClientNewAS.Name = "lbl_ClientNewAS";
            this.lbl_ClientNewAS.Size = new System.Drawing.Size(39, 13);
            this.lbl_ClientNewAS.TabIndex = 85;
            this.lbl_ClientNewAS.Text = "&Client";
            // 
            // lbl_AmountNewAS
            // 
            this.lbl_AmountNewAS.AutoSize = true;
            this.lbl_AmountNewAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AmountNewAS.Location = new System.Drawing.Point(34, 190);
            this.lbl_AmountNewAS.Name = "lbl_AmountNewAS";
            this.lbl_AmountNewAS.Size = new System.Drawing.Size(49, 13);
            this.lbl_AmountNewAS.TabIndex = 84;
            this.lbl_AmountNewAS.Text = "Amount";
            // 
            // lbl_TradingAccNewAS
            // 
            this.lbl_TradingAccNewAS.AutoSize = true;
            this.lbl_TradingAccNewAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TradingAccNewAS.Location = new System.Drawing.Point(7, 168);
            this.lbl_TradingAccNewAS.Name = "lbl_TradingAccNewAS";
            this.lbl_TradingAccNewAS.Size = new System.Drawing.Size(76, 13);
            this.lbl_TradingAccNewAS.TabIndex = 83;
            this.lbl_TradingAccNewAS.Text = "&Trading Acc";
            // 
            // lbl_QuantityNewAS
            // 
            this.lbl_QuantityNewAS.AutoSize = true;
            this.lbl_QuantityNewAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_QuantityNewAS.Location = new System.Drawing.Point(29, 104);
            this.lbl_QuantityNewAS.Name = "lbl_QuantityNewAS";
            this.lbl_QuantityNewAS.Size = new System.Drawing.Size(54, 13);
            this.lbl_QuantityNewAS.TabIndex = 82;
            this.lbl_QuantityNewAS.Text = "&Quantity";
            // 
            // lbl_PriceNewAS
            // 
            this.lbl_PriceNewAS.AutoSize = true;
            this.lbl_PriceNewAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PriceNewAS.Location = new System.Drawing.Point(47, 83);
            this.lbl_PriceNewAS.Name = "lbl_PriceNewAS";
            this.lbl_PriceNewAS.Size = new System.Drawing.Size(36, 13);
            this.lbl_PriceNewAS.TabIndex = 81;
            this.lbl_PriceNewAS.Text = "&Price";
            // 
            // lbl_SecurityNewAS
            // 
            this.lbl_SecurityNewAS.AutoSize = true;
            this.lbl_SecurityNewAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SecurityNewAS.Location = new System.Drawing.Point(30, 62);
            this.lbl_SecurityNewAS.Name = "lbl_SecurityNewAS";
            this.lbl_SecurityNewAS.Size = new System.Drawing.Size(57, 13);
            this.lbl_SecurityNewAS.TabIndex = 80;
            this.lbl_SecurityNewAS.Text = "Stock ID";
            // 
            // lbl_BoardNewAS
            // 
            this.lbl_BoardNewAS.AutoSize = true;
            this.lbl_BoardNewAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BoardNewAS.Location = new System.Drawing.Point(43, 18);
            this.lbl_BoardNewAS.Name = "lbl_BoardNewAS";
            this.lbl_BoardNewAS.Size = new System.Drawing.Size(40, 13);
            this.lbl_BoardNewAS.TabIndex = 1;
            this.lbl_BoardNewAS.Text = "Boar&d";
            // 
            // splitCont_OldNew
            // 
            this.splitCont_OldNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCont_OldNew.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitCont_OldNew.Location = new System.Drawing.Point(0, 0);
            this.splitCont_OldNew.Name = "splitCont_OldNew";
            // 
            // splitCont_OldNew.Panel1
            // 
            this.splitCont_OldNew.Panel1.Controls.Add(this.gbNewAS);
            // 
            // splitCont_OldNew.Panel2
            // 
            this.splitCont_OldNew.Panel2.Controls.Add(this.gbAS);
            this.splitCont_OldNew.Size = new System.Drawing.Size(500, 312);
            this.splitCont_OldNew.SplitterDistance = 220;
            this.splitCont_OldNew.SplitterWidth = 1;
            this.splitCont_OldNew.TabIndex = 133;
            this.splitCont_OldNew.TabStop = false;
            // 
            // splitCont_Orderbook
            // 
            this.splitCont_Orderbook.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitCont_Orderbook.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitCont_Orderbook.Location = new System.Drawing.Point(0, 0);
            this.splitCont_Orderbook.Name = "splitCont_Orderbook";
            // 
            // splitCont_Orderbook.Panel1
            // 
            this.splitCont_Orderbook.Panel1.Controls.Add(this.splitCont_OldNew);
            // 
            // splitCont_Orderbook.Panel2
            // 
            this.splitCont_Orderbook.Panel2.Controls.Add(this.cOrderBook);
            this.splitCont_Orderbook.Size = new System.Drawing.Size(794, 312);
            this.splitCont_Orderbook.SplitterDistance = 500;
            this.splitCont_Orderbook.SplitterWidth = 1;
            this.splitCont_Orderbook.TabIndex = 134;
            this.splitCont_Orderbook.TabStop = false;
            // 
            // chkConfirm
            // 
            this.chkConfirm.AutoSize = true;
            this.chkConfirm.Checked = true;
            this.chkConfirm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConfirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConfirm.Location = new System.Drawing.Point(191, 186);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Size = new System.Drawing.Size(68, 17);
            this.chkConfirm.TabIndex = 141;
            this.chkConfirm.TabStop = false;
            this.chkConfirm.Text = "Confirm";
            this.chkConfirm.UseVisualStyleBackColor = true;
            // 
            // cOrderBook
            // 
            this.cOrderBook.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.cOrderBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOrderBook.Location = new System.Drawing.Point(0, 0);
            this.cOrderBook.Name = "cOrderBook";
            this.cOrderBook.OrderBookDataSource = null;
            this.cOrderBook.QuoteDataSource = null;
            this.cOrderBook.Size = new System.Drawing.Size(293, 312);
            this.cOrderBook.StockCode = null;
            this.cOrderBook.TabIndex = 0;
            this.cOrderBook.TabStop = false;
            // 
            // OrderAmmendSell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Green;
            this.Controls.Add(this.splitCont_Orderbook);
            this.Name = "OrderAmmendSell";
            this.Size = new System.Drawing.Size(794, 317);
            this.Load += new System.EventHandler(this.OrderAmmendSell_Load);
            this.Enter += new System.EventHandler(this.pnlAmmendS_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendSell_KeyDown);
            this.gbAS.ResumeLayout(false);
            this.gbAS.PerformLayout();
            this.gbExpireAS.ResumeLayout(false);
            this.gbExpireAS.PerformLayout();
            this.gbNewAS.ResumeLayout(false);
            this.gbNewAS.PerformLayout();
            this.gbExpireNewAS.ResumeLayout(false);
            this.gbExpireNewAS.PerformLayout();
            this.splitCont_OldNew.Panel1.ResumeLayout(false);
            this.splitCont_OldNew.Panel2.ResumeLayout(false);
            this.splitCont_OldNew.ResumeLayout(false);
            this.splitCont_Orderbook.Panel1.ResumeLayout(false);
            this.splitCont_Orderbook.Panel2.ResumeLayout(false);
            this.splitCont_Orderbook.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbAS;
        private System.Windows.Forms.TextBox txtTradingAccountAS;
        private System.Windows.Forms.GroupBox gbExpireAS;
        private System.Windows.Forms.RadioButton optDayOrderAS;
        private System.Windows.Forms.RadioButton optSessionAS;
        private System.Windows.Forms.TextBox txtClientIDAS;
        private System.Windows.Forms.TextBox txtStockIDAS;
        private System.Windows.Forms.TextBox txtBoardAS;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox txtCounterpartAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtVolumeAS;
        private System.Windows.Forms.TextBox txtStatusAS;
        private System.Windows.Forms.TextBox txtShotAS;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.GroupBox gbNewAS;
        private System.Windows.Forms.ComboBox cboTradingAccountNewAS;
        private System.Windows.Forms.ComboBox cboClientIDNewAS;
        private System.Windows.Forms.GroupBox gbExpireNewAS;
        private System.Windows.Forms.RadioButton optDayOrderNewAS;
        private System.Windows.Forms.RadioButton optSessionNewAS;
        private System.Windows.Forms.TextBox txtStockIDNewAS;
        private System.Windows.Forms.TextBox txtBoardNewAS;
        private System.Windows.Forms.Label lbl_DoneNewAS;
        private System.Windows.Forms.Label lbl_CounterpartNewAS;
        private System.Windows.Forms.TextBox txtCounterpartNewAS;
        private System.Windows.Forms.TextBox txtStatusNewAS;
        private System.Windows.Forms.TextBox txtShortNewAS;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label lbl_StockNewAS;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label lbl_ClientNewAS;
        private System.Windows.Forms.Label lbl_AmountNewAS;
        private System.Windows.Forms.Label lbl_TradingAccNewAS;
        private System.Windows.Forms.Label lbl_QuantityNewAS;
        private System.Windows.Forms.Label lbl_PriceNewAS;
        private System.Windows.Forms.Label lbl_SecurityNewAS;
        private System.Windows.Forms.Label lbl_BoardNewAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtDoneAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtDoneNewAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtLotNewAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtPriceNewAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtLotAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtPriceAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtStockBalanceAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtAmountAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtStockBalanceNewAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtAmountNewAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtVolumeNewAS;
        private System.Windows.Forms.Button btnAmmendS;
        private System.Windows.Forms.SplitContainer splitCont_OldNew;
        private System.Windows.Forms.SplitContainer splitCont_Orderbook;
        private OrderBook cOrderBook;
        private System.Windows.Forms.RadioButton optGoodTillCancelAS;
        private System.Windows.Forms.RadioButton optGoodTillCancelNewAS;
        private System.Windows.Forms.DateTimePicker dtpGTCOld;
        private System.Windows.Forms.DateTimePicker dtpGTCNew;
        private System.Windows.Forms.CheckBox chkConfirm;
    }
}
