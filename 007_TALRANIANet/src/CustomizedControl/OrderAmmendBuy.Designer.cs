namespace TALRANIA.Net.CustomizedControl
{
    partial class OrderAmmendBuy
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
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnAmmendB = new System.Windows.Forms.Button();
            this.txtTradingAccountAB = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.dtpGTCOld = new System.Windows.Forms.DateTimePicker();
            this.optGoodTillCancelAB = new System.Windows.Forms.RadioButton();
            this.optDayOrderAB = new System.Windows.Forms.RadioButton();
            this.optSessionAB = new System.Windows.Forms.RadioButton();
            this.txtClientIDAB = new System.Windows.Forms.TextBox();
            this.txtDoneAB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtStockIDAB = new System.Windows.Forms.TextBox();
            this.txtBoardAB = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txtCounterpartAB = new System.Windows.Forms.TextBox();
            this.txtTradingLimitAB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtAmountAB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtVolumeAB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtStatusAB = new System.Windows.Forms.TextBox();
            this.txtOverLimitAB = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtLotAB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtPriceAB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.dtpGTCNew = new System.Windows.Forms.DateTimePicker();
            this.txtOverLimitNewAB = new System.Windows.Forms.TextBox();
            this.txtVolumeNewAB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lblPlafonBid = new System.Windows.Forms.TextBox();
            this.lblRatioBid = new System.Windows.Forms.TextBox();
            this.lblCurrentRatio = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cboClientIDNewAB = new System.Windows.Forms.ComboBox();
            this.cboTradingAccountNewAB = new System.Windows.Forms.ComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.optGoodTillCancelNewAB = new System.Windows.Forms.RadioButton();
            this.optDayOrderNewAB = new System.Windows.Forms.RadioButton();
            this.optSessionNewAB = new System.Windows.Forms.RadioButton();
            this.txtDoneNewAB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtStockIDNewAB = new System.Windows.Forms.TextBox();
            this.txtBoardNewAB = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txtCounterpartNewAB = new System.Windows.Forms.TextBox();
            this.txtTradingLimitNewAB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtAmountNewAB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtStatusNewAB = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.txtLotNewAB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtPriceNewAB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.splitCont_OldNew = new System.Windows.Forms.SplitContainer();
            this.splitCont_Orderbook = new System.Windows.Forms.SplitContainer();
            this.chkConfirm = new System.Windows.Forms.CheckBox();
            this.cOrderBook = new TALRANIA.Net.CustomizedControl.OrderBook();
            this.groupBox5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.splitCont_OldNew.Panel1.SuspendLayout();
            this.splitCont_OldNew.Panel2.SuspendLayout();
            this.splitCont_OldNew.SuspendLayout();
            this.splitCont_Orderbook.Panel1.SuspendLayout();
            this.splitCont_Orderbook.Panel2.SuspendLayout();
            this.splitCont_Orderbook.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Red;
            this.groupBox5.Controls.Add(this.chkConfirm);
            this.groupBox5.Controls.Add(this.btnAmmendB);
            this.groupBox5.Controls.Add(this.txtTradingAccountAB);
            this.groupBox5.Controls.Add(this.groupBox11);
            this.groupBox5.Controls.Add(this.txtClientIDAB);
            this.groupBox5.Controls.Add(this.txtDoneAB);
            this.groupBox5.Controls.Add(this.txtStockIDAB);
            this.groupBox5.Controls.Add(this.txtBoardAB);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Controls.Add(this.txtCounterpartAB);
            this.groupBox5.Controls.Add(this.txtTradingLimitAB);
            this.groupBox5.Controls.Add(this.txtAmountAB);
            this.groupBox5.Controls.Add(this.txtVolumeAB);
            this.groupBox5.Controls.Add(this.txtStatusAB);
            this.groupBox5.Controls.Add(this.txtOverLimitAB);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.txtLotAB);
            this.groupBox5.Controls.Add(this.txtPriceAB);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.label43);
            this.groupBox5.Controls.Add(this.label44);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(258, 360);
            this.groupBox5.TabIndex = 136;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Buy Data";
            // 
            // btnAmmendB
            // 
            this.btnAmmendB.BackColor = System.Drawing.SystemColors.Control;
            this.btnAmmendB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAmmendB.Location = new System.Drawing.Point(161, 319);
            this.btnAmmendB.Name = "btnAmmendB";
            this.btnAmmendB.Size = new System.Drawing.Size(85, 32);
            this.btnAmmendB.TabIndex = 2;
            this.btnAmmendB.Text = "Amend";
            this.btnAmmendB.UseVisualStyleBackColor = false;
            this.btnAmmendB.Click += new System.EventHandler(this.BtnAmmendBClick);
            // 
            // txtTradingAccountAB
            // 
            this.txtTradingAccountAB.BackColor = System.Drawing.Color.LightGray;
            this.txtTradingAccountAB.Enabled = false;
            this.txtTradingAccountAB.Location = new System.Drawing.Point(86, 164);
            this.txtTradingAccountAB.Name = "txtTradingAccountAB";
            this.txtTradingAccountAB.ReadOnly = true;
            this.txtTradingAccountAB.Size = new System.Drawing.Size(89, 20);
            this.txtTradingAccountAB.TabIndex = 121;
            this.txtTradingAccountAB.TabStop = false;
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.Red;
            this.groupBox11.Controls.Add(this.dtpGTCOld);
            this.groupBox11.Controls.Add(this.optGoodTillCancelAB);
            this.groupBox11.Controls.Add(this.optDayOrderAB);
            this.groupBox11.Controls.Add(this.optSessionAB);
            this.groupBox11.Enabled = false;
            this.groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(13, 251);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(233, 65);
            this.groupBox11.TabIndex = 85;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Expire";
            // 
            // dtpGTCOld
            // 
            this.dtpGTCOld.CustomFormat = "dd-MMM-yyyy";
            this.dtpGTCOld.Enabled = false;
            this.dtpGTCOld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGTCOld.Location = new System.Drawing.Point(122, 35);
            this.dtpGTCOld.Name = "dtpGTCOld";
            this.dtpGTCOld.Size = new System.Drawing.Size(100, 20);
            this.dtpGTCOld.TabIndex = 124;
            this.dtpGTCOld.Visible = false;
            // 
            // optGoodTillCancelAB
            // 
            this.optGoodTillCancelAB.BackColor = System.Drawing.Color.Transparent;
            this.optGoodTillCancelAB.Enabled = false;
            this.optGoodTillCancelAB.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optGoodTillCancelAB.ForeColor = System.Drawing.Color.Black;
            this.optGoodTillCancelAB.Location = new System.Drawing.Point(6, 35);
            this.optGoodTillCancelAB.Name = "optGoodTillCancelAB";
            this.optGoodTillCancelAB.Size = new System.Drawing.Size(110, 22);
            this.optGoodTillCancelAB.TabIndex = 123;
            this.optGoodTillCancelAB.Text = "Order Booking";
            this.optGoodTillCancelAB.UseVisualStyleBackColor = false;
            // 
            // optDayOrderAB
            // 
            this.optDayOrderAB.AutoSize = true;
            this.optDayOrderAB.Enabled = false;
            this.optDayOrderAB.Location = new System.Drawing.Point(81, 11);
            this.optDayOrderAB.Name = "optDayOrderAB";
            this.optDayOrderAB.Size = new System.Drawing.Size(82, 17);
            this.optDayOrderAB.TabIndex = 52;
            this.optDayOrderAB.Text = "Da&y Order";
            this.optDayOrderAB.UseVisualStyleBackColor = true;
            // 
            // optSessionAB
            // 
            this.optSessionAB.AutoSize = true;
            this.optSessionAB.Enabled = false;
            this.optSessionAB.Location = new System.Drawing.Point(6, 11);
            this.optSessionAB.Name = "optSessionAB";
            this.optSessionAB.Size = new System.Drawing.Size(69, 17);
            this.optSessionAB.TabIndex = 50;
            this.optSessionAB.Text = "Sessio&n";
            this.optSessionAB.UseVisualStyleBackColor = true;
            // 
            // txtClientIDAB
            // 
            this.txtClientIDAB.BackColor = System.Drawing.Color.LightGray;
            this.txtClientIDAB.Enabled = false;
            this.txtClientIDAB.Location = new System.Drawing.Point(86, 142);
            this.txtClientIDAB.Name = "txtClientIDAB";
            this.txtClientIDAB.ReadOnly = true;
            this.txtClientIDAB.Size = new System.Drawing.Size(89, 20);
            this.txtClientIDAB.TabIndex = 120;
            this.txtClientIDAB.TabStop = false;
            // 
            // txtDoneAB
            // 
            this.txtDoneAB.BackColor = System.Drawing.Color.LightGray;
            this.txtDoneAB.DecimalDigits = 0;
            this.txtDoneAB.Enabled = false;
            this.txtDoneAB.Location = new System.Drawing.Point(86, 121);
            this.txtDoneAB.Name = "txtDoneAB";
            this.txtDoneAB.Size = new System.Drawing.Size(89, 20);
            this.txtDoneAB.TabIndex = 119;
            this.txtDoneAB.TabStop = false;
            this.txtDoneAB.Text = "0";
            // 
            // txtStockIDAB
            // 
            this.txtStockIDAB.BackColor = System.Drawing.Color.LightGray;
            this.txtStockIDAB.Enabled = false;
            this.txtStockIDAB.Location = new System.Drawing.Point(86, 57);
            this.txtStockIDAB.Name = "txtStockIDAB";
            this.txtStockIDAB.ReadOnly = true;
            this.txtStockIDAB.Size = new System.Drawing.Size(89, 20);
            this.txtStockIDAB.TabIndex = 118;
            this.txtStockIDAB.TabStop = false;
            // 
            // txtBoardAB
            // 
            this.txtBoardAB.BackColor = System.Drawing.Color.LightGray;
            this.txtBoardAB.Enabled = false;
            this.txtBoardAB.Location = new System.Drawing.Point(86, 14);
            this.txtBoardAB.Name = "txtBoardAB";
            this.txtBoardAB.ReadOnly = true;
            this.txtBoardAB.Size = new System.Drawing.Size(89, 20);
            this.txtBoardAB.TabIndex = 117;
            this.txtBoardAB.TabStop = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(46, 125);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(37, 13);
            this.label49.TabIndex = 116;
            this.label49.Text = "Done";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(10, 40);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(73, 13);
            this.label48.TabIndex = 114;
            this.label48.Text = "Counterpart";
            // 
            // txtCounterpartAB
            // 
            this.txtCounterpartAB.BackColor = System.Drawing.Color.LightGray;
            this.txtCounterpartAB.Enabled = false;
            this.txtCounterpartAB.Location = new System.Drawing.Point(86, 36);
            this.txtCounterpartAB.Name = "txtCounterpartAB";
            this.txtCounterpartAB.ReadOnly = true;
            this.txtCounterpartAB.Size = new System.Drawing.Size(89, 20);
            this.txtCounterpartAB.TabIndex = 113;
            this.txtCounterpartAB.TabStop = false;
            // 
            // txtTradingLimitAB
            // 
            this.txtTradingLimitAB.BackColor = System.Drawing.Color.LightGray;
            this.txtTradingLimitAB.DecimalDigits = 0;
            this.txtTradingLimitAB.Enabled = false;
            this.txtTradingLimitAB.Location = new System.Drawing.Point(86, 207);
            this.txtTradingLimitAB.Name = "txtTradingLimitAB";
            this.txtTradingLimitAB.Size = new System.Drawing.Size(89, 20);
            this.txtTradingLimitAB.TabIndex = 112;
            this.txtTradingLimitAB.TabStop = false;
            this.txtTradingLimitAB.Text = "0";
            // 
            // txtAmountAB
            // 
            this.txtAmountAB.BackColor = System.Drawing.Color.LightGray;
            this.txtAmountAB.DecimalDigits = 0;
            this.txtAmountAB.Enabled = false;
            this.txtAmountAB.Location = new System.Drawing.Point(86, 186);
            this.txtAmountAB.Name = "txtAmountAB";
            this.txtAmountAB.Size = new System.Drawing.Size(89, 20);
            this.txtAmountAB.TabIndex = 111;
            this.txtAmountAB.TabStop = false;
            this.txtAmountAB.Text = "0";
            // 
            // txtVolumeAB
            // 
            this.txtVolumeAB.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtVolumeAB.Enabled = false;
            this.txtVolumeAB.Location = new System.Drawing.Point(181, 207);
            this.txtVolumeAB.Name = "txtVolumeAB";
            this.txtVolumeAB.Size = new System.Drawing.Size(24, 20);
            this.txtVolumeAB.TabIndex = 110;
            this.txtVolumeAB.TabStop = false;
            this.txtVolumeAB.Visible = false;
            // 
            // txtStatusAB
            // 
            this.txtStatusAB.BackColor = System.Drawing.Color.Black;
            this.txtStatusAB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatusAB.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtStatusAB.ForeColor = System.Drawing.Color.White;
            this.txtStatusAB.Location = new System.Drawing.Point(50, 230);
            this.txtStatusAB.Name = "txtStatusAB";
            this.txtStatusAB.ReadOnly = true;
            this.txtStatusAB.Size = new System.Drawing.Size(25, 20);
            this.txtStatusAB.TabIndex = 109;
            this.txtStatusAB.TabStop = false;
            this.txtStatusAB.Text = "o";
            this.txtStatusAB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtOverLimitAB
            // 
            this.txtOverLimitAB.BackColor = System.Drawing.Color.Black;
            this.txtOverLimitAB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverLimitAB.ForeColor = System.Drawing.Color.White;
            this.txtOverLimitAB.Location = new System.Drawing.Point(145, 230);
            this.txtOverLimitAB.Name = "txtOverLimitAB";
            this.txtOverLimitAB.ReadOnly = true;
            this.txtOverLimitAB.Size = new System.Drawing.Size(31, 20);
            this.txtOverLimitAB.TabIndex = 108;
            this.txtOverLimitAB.TabStop = false;
            this.txtOverLimitAB.Text = "N";
            this.txtOverLimitAB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(7, 232);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(43, 13);
            this.label35.TabIndex = 107;
            this.label35.Text = "Status";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(81, 235);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(64, 13);
            this.label36.TabIndex = 106;
            this.label36.Text = "Over Limit";
            // 
            // txtLotAB
            // 
            this.txtLotAB.BackColor = System.Drawing.Color.LightGray;
            this.txtLotAB.DecimalDigits = 0;
            this.txtLotAB.Enabled = false;
            this.txtLotAB.Location = new System.Drawing.Point(86, 100);
            this.txtLotAB.Name = "txtLotAB";
            this.txtLotAB.ReadOnly = true;
            this.txtLotAB.Size = new System.Drawing.Size(89, 20);
            this.txtLotAB.TabIndex = 3;
            this.txtLotAB.TabStop = false;
            this.txtLotAB.Text = "0";
            // 
            // txtPriceAB
            // 
            this.txtPriceAB.BackColor = System.Drawing.Color.LightGray;
            this.txtPriceAB.DecimalDigits = 0;
            this.txtPriceAB.Enabled = false;
            this.txtPriceAB.Location = new System.Drawing.Point(86, 79);
            this.txtPriceAB.Name = "txtPriceAB";
            this.txtPriceAB.ReadOnly = true;
            this.txtPriceAB.Size = new System.Drawing.Size(89, 20);
            this.txtPriceAB.TabIndex = 2;
            this.txtPriceAB.TabStop = false;
            this.txtPriceAB.Text = "0";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(3, 211);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(80, 13);
            this.label38.TabIndex = 96;
            this.label38.Text = "Trading Limit";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(179, 104);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(39, 13);
            this.label40.TabIndex = 93;
            this.label40.Text = "Lot(s)";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(44, 146);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(39, 13);
            this.label41.TabIndex = 85;
            this.label41.Text = "&Client";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(34, 190);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(49, 13);
            this.label42.TabIndex = 84;
            this.label42.Text = "Amount";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(7, 168);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(76, 13);
            this.label43.TabIndex = 83;
            this.label43.Text = "&Trading Acc";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(29, 104);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(54, 13);
            this.label44.TabIndex = 82;
            this.label44.Text = "&Quantity";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(47, 83);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(36, 13);
            this.label45.TabIndex = 81;
            this.label45.Text = "&Price";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(30, 62);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(57, 13);
            this.label46.TabIndex = 80;
            this.label46.Text = "Stock ID";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(43, 18);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(40, 13);
            this.label47.TabIndex = 79;
            this.label47.Text = "Boar&d";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Red;
            this.groupBox10.Controls.Add(this.dtpGTCNew);
            this.groupBox10.Controls.Add(this.txtOverLimitNewAB);
            this.groupBox10.Controls.Add(this.txtVolumeNewAB);
            this.groupBox10.Controls.Add(this.lblPlafonBid);
            this.groupBox10.Controls.Add(this.lblRatioBid);
            this.groupBox10.Controls.Add(this.lblCurrentRatio);
            this.groupBox10.Controls.Add(this.label8);
            this.groupBox10.Controls.Add(this.label7);
            this.groupBox10.Controls.Add(this.cboClientIDNewAB);
            this.groupBox10.Controls.Add(this.cboTradingAccountNewAB);
            this.groupBox10.Controls.Add(this.groupBox12);
            this.groupBox10.Controls.Add(this.txtDoneNewAB);
            this.groupBox10.Controls.Add(this.txtStockIDNewAB);
            this.groupBox10.Controls.Add(this.txtBoardNewAB);
            this.groupBox10.Controls.Add(this.label50);
            this.groupBox10.Controls.Add(this.label51);
            this.groupBox10.Controls.Add(this.txtCounterpartNewAB);
            this.groupBox10.Controls.Add(this.txtTradingLimitNewAB);
            this.groupBox10.Controls.Add(this.txtAmountNewAB);
            this.groupBox10.Controls.Add(this.txtStatusNewAB);
            this.groupBox10.Controls.Add(this.label52);
            this.groupBox10.Controls.Add(this.label53);
            this.groupBox10.Controls.Add(this.txtLotNewAB);
            this.groupBox10.Controls.Add(this.txtPriceNewAB);
            this.groupBox10.Controls.Add(this.label55);
            this.groupBox10.Controls.Add(this.label57);
            this.groupBox10.Controls.Add(this.label58);
            this.groupBox10.Controls.Add(this.label59);
            this.groupBox10.Controls.Add(this.label60);
            this.groupBox10.Controls.Add(this.label61);
            this.groupBox10.Controls.Add(this.label62);
            this.groupBox10.Controls.Add(this.label63);
            this.groupBox10.Controls.Add(this.label64);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox10.Location = new System.Drawing.Point(0, 0);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox10.Size = new System.Drawing.Size(241, 360);
            this.groupBox10.TabIndex = 135;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "New Buy Data";
            // 
            // dtpGTCNew
            // 
            this.dtpGTCNew.CustomFormat = "dd-MMM-yyyy";
            this.dtpGTCNew.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGTCNew.Location = new System.Drawing.Point(128, 331);
            this.dtpGTCNew.Name = "dtpGTCNew";
            this.dtpGTCNew.Size = new System.Drawing.Size(100, 20);
            this.dtpGTCNew.TabIndex = 123;
            this.dtpGTCNew.Visible = false;
            // 
            // txtOverLimitNewAB
            // 
            this.txtOverLimitNewAB.BackColor = System.Drawing.Color.Black;
            this.txtOverLimitNewAB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverLimitNewAB.ForeColor = System.Drawing.Color.White;
            this.txtOverLimitNewAB.Location = new System.Drawing.Point(169, 276);
            this.txtOverLimitNewAB.Name = "txtOverLimitNewAB";
            this.txtOverLimitNewAB.ReadOnly = true;
            this.txtOverLimitNewAB.Size = new System.Drawing.Size(26, 20);
            this.txtOverLimitNewAB.TabIndex = 108;
            this.txtOverLimitNewAB.TabStop = false;
            this.txtOverLimitNewAB.Text = "N";
            this.txtOverLimitNewAB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtVolumeNewAB
            // 
            this.txtVolumeNewAB.BackColor = System.Drawing.Color.LightGray;
            this.txtVolumeNewAB.DecimalDigits = 0;
            this.txtVolumeNewAB.Location = new System.Drawing.Point(200, 211);
            this.txtVolumeNewAB.Name = "txtVolumeNewAB";
            this.txtVolumeNewAB.Size = new System.Drawing.Size(28, 20);
            this.txtVolumeNewAB.TabIndex = 127;
            this.txtVolumeNewAB.TabStop = false;
            this.txtVolumeNewAB.Text = "0";
            this.txtVolumeNewAB.Visible = false;
            this.txtVolumeNewAB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendBuy_KeyDown);
            // 
            // lblPlafonBid
            // 
            this.lblPlafonBid.BackColor = System.Drawing.Color.LightGray;
            this.lblPlafonBid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPlafonBid.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPlafonBid.Enabled = false;
            this.lblPlafonBid.ForeColor = System.Drawing.Color.Black;
            this.lblPlafonBid.Location = new System.Drawing.Point(202, 211);
            this.lblPlafonBid.Name = "lblPlafonBid";
            this.lblPlafonBid.ReadOnly = true;
            this.lblPlafonBid.Size = new System.Drawing.Size(33, 20);
            this.lblPlafonBid.TabIndex = 126;
            this.lblPlafonBid.TabStop = false;
            this.lblPlafonBid.Text = "0";
            this.lblPlafonBid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblPlafonBid.Visible = false;
            // 
            // lblRatioBid
            // 
            this.lblRatioBid.BackColor = System.Drawing.Color.LightGray;
            this.lblRatioBid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRatioBid.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblRatioBid.Enabled = false;
            this.lblRatioBid.ForeColor = System.Drawing.Color.Black;
            this.lblRatioBid.Location = new System.Drawing.Point(86, 250);
            this.lblRatioBid.Name = "lblRatioBid";
            this.lblRatioBid.ReadOnly = true;
            this.lblRatioBid.Size = new System.Drawing.Size(90, 20);
            this.lblRatioBid.TabIndex = 125;
            this.lblRatioBid.TabStop = false;
            this.lblRatioBid.Text = "0.0000 %";
            this.lblRatioBid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrentRatio
            // 
            this.lblCurrentRatio.BackColor = System.Drawing.Color.LightGray;
            this.lblCurrentRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCurrentRatio.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCurrentRatio.Enabled = false;
            this.lblCurrentRatio.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentRatio.Location = new System.Drawing.Point(86, 229);
            this.lblCurrentRatio.Name = "lblCurrentRatio";
            this.lblCurrentRatio.ReadOnly = true;
            this.lblCurrentRatio.Size = new System.Drawing.Size(90, 20);
            this.lblCurrentRatio.TabIndex = 124;
            this.lblCurrentRatio.TabStop = false;
            this.lblCurrentRatio.Text = "0.0000 %";
            this.lblCurrentRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(17, 252);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 122;
            this.label8.Text = "Ratio +Bid";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(1, 231);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 121;
            this.label7.Text = "Current Ratio";
            // 
            // cboClientIDNewAB
            // 
            this.cboClientIDNewAB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboClientIDNewAB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboClientIDNewAB.BackColor = System.Drawing.Color.LightGray;
            this.cboClientIDNewAB.DisplayMember = "ClientID";
            this.cboClientIDNewAB.Enabled = false;
            this.cboClientIDNewAB.FormattingEnabled = true;
            this.cboClientIDNewAB.Location = new System.Drawing.Point(86, 142);
            this.cboClientIDNewAB.Name = "cboClientIDNewAB";
            this.cboClientIDNewAB.Size = new System.Drawing.Size(89, 21);
            this.cboClientIDNewAB.TabIndex = 120;
            this.cboClientIDNewAB.TabStop = false;
            this.cboClientIDNewAB.SelectedIndexChanged += new System.EventHandler(this.cboClientIDNewAB_SelectedIndexChanged);
            this.cboClientIDNewAB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendBuy_KeyDown);
            // 
            // cboTradingAccountNewAB
            // 
            this.cboTradingAccountNewAB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTradingAccountNewAB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTradingAccountNewAB.BackColor = System.Drawing.Color.LightGray;
            this.cboTradingAccountNewAB.Enabled = false;
            this.cboTradingAccountNewAB.FormattingEnabled = true;
            this.cboTradingAccountNewAB.Items.AddRange(new object[] {
            "I",
            "A"});
            this.cboTradingAccountNewAB.Location = new System.Drawing.Point(86, 164);
            this.cboTradingAccountNewAB.Name = "cboTradingAccountNewAB";
            this.cboTradingAccountNewAB.Size = new System.Drawing.Size(89, 21);
            this.cboTradingAccountNewAB.TabIndex = 3;
            this.cboTradingAccountNewAB.TabStop = false;
            this.cboTradingAccountNewAB.Text = "I";
            this.cboTradingAccountNewAB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendBuy_KeyDown);
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.Color.Red;
            this.groupBox12.Controls.Add(this.optGoodTillCancelNewAB);
            this.groupBox12.Controls.Add(this.optDayOrderNewAB);
            this.groupBox12.Controls.Add(this.optSessionNewAB);
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.Location = new System.Drawing.Point(13, 294);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(221, 63);
            this.groupBox12.TabIndex = 85;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Expire";
            // 
            // optGoodTillCancelNewAB
            // 
            this.optGoodTillCancelNewAB.BackColor = System.Drawing.Color.Transparent;
            this.optGoodTillCancelNewAB.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optGoodTillCancelNewAB.ForeColor = System.Drawing.Color.Black;
            this.optGoodTillCancelNewAB.Location = new System.Drawing.Point(6, 37);
            this.optGoodTillCancelNewAB.Name = "optGoodTillCancelNewAB";
            this.optGoodTillCancelNewAB.Size = new System.Drawing.Size(113, 22);
            this.optGoodTillCancelNewAB.TabIndex = 122;
            this.optGoodTillCancelNewAB.Text = "Order Booking";
            this.optGoodTillCancelNewAB.UseVisualStyleBackColor = false;
            this.optGoodTillCancelNewAB.CheckedChanged += new System.EventHandler(this.optGoodTillCancelNewAB_CheckedChanged);
            // 
            // optDayOrderNewAB
            // 
            this.optDayOrderNewAB.AutoSize = true;
            this.optDayOrderNewAB.Location = new System.Drawing.Point(81, 15);
            this.optDayOrderNewAB.Name = "optDayOrderNewAB";
            this.optDayOrderNewAB.Size = new System.Drawing.Size(82, 17);
            this.optDayOrderNewAB.TabIndex = 52;
            this.optDayOrderNewAB.Text = "Da&y Order";
            this.optDayOrderNewAB.UseVisualStyleBackColor = true;
            this.optDayOrderNewAB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendBuy_KeyDown);
            this.optDayOrderNewAB.CheckedChanged += new System.EventHandler(this.optDayOrderNewAB_CheckedChanged);
            // 
            // optSessionNewAB
            // 
            this.optSessionNewAB.AutoSize = true;
            this.optSessionNewAB.Location = new System.Drawing.Point(6, 15);
            this.optSessionNewAB.Name = "optSessionNewAB";
            this.optSessionNewAB.Size = new System.Drawing.Size(69, 17);
            this.optSessionNewAB.TabIndex = 50;
            this.optSessionNewAB.Text = "Sessio&n";
            this.optSessionNewAB.UseVisualStyleBackColor = true;
            this.optSessionNewAB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendBuy_KeyDown);
            this.optSessionNewAB.CheckedChanged += new System.EventHandler(this.optSessionNewAB_CheckedChanged);
            // 
            // txtDoneNewAB
            // 
            this.txtDoneNewAB.BackColor = System.Drawing.Color.LightGray;
            this.txtDoneNewAB.DecimalDigits = 0;
            this.txtDoneNewAB.Enabled = false;
            this.txtDoneNewAB.Location = new System.Drawing.Point(86, 121);
            this.txtDoneNewAB.Name = "txtDoneNewAB";
            this.txtDoneNewAB.Size = new System.Drawing.Size(89, 20);
            this.txtDoneNewAB.TabIndex = 119;
            this.txtDoneNewAB.TabStop = false;
            this.txtDoneNewAB.Text = "0";
            // 
            // txtStockIDNewAB
            // 
            this.txtStockIDNewAB.BackColor = System.Drawing.Color.LightGray;
            this.txtStockIDNewAB.Enabled = false;
            this.txtStockIDNewAB.Location = new System.Drawing.Point(86, 57);
            this.txtStockIDNewAB.Name = "txtStockIDNewAB";
            this.txtStockIDNewAB.ReadOnly = true;
            this.txtStockIDNewAB.Size = new System.Drawing.Size(89, 20);
            this.txtStockIDNewAB.TabIndex = 118;
            this.txtStockIDNewAB.TabStop = false;
            // 
            // txtBoardNewAB
            // 
            this.txtBoardNewAB.BackColor = System.Drawing.Color.LightGray;
            this.txtBoardNewAB.Enabled = false;
            this.txtBoardNewAB.Location = new System.Drawing.Point(86, 14);
            this.txtBoardNewAB.Name = "txtBoardNewAB";
            this.txtBoardNewAB.ReadOnly = true;
            this.txtBoardNewAB.Size = new System.Drawing.Size(89, 20);
            this.txtBoardNewAB.TabIndex = 117;
            this.txtBoardNewAB.TabStop = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(46, 125);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(37, 13);
            this.label50.TabIndex = 116;
            this.label50.Text = "Done";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(10, 40);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(73, 13);
            this.label51.TabIndex = 114;
            this.label51.Text = "Counterpart";
            // 
            // txtCounterpartNewAB
            // 
            this.txtCounterpartNewAB.BackColor = System.Drawing.Color.LightGray;
            this.txtCounterpartNewAB.Enabled = false;
            this.txtCounterpartNewAB.Location = new System.Drawing.Point(86, 36);
            this.txtCounterpartNewAB.Name = "txtCounterpartNewAB";
            this.txtCounterpartNewAB.ReadOnly = true;
            this.txtCounterpartNewAB.Size = new System.Drawing.Size(89, 20);
            this.txtCounterpartNewAB.TabIndex = 113;
            this.txtCounterpartNewAB.TabStop = false;
            // 
            // txtTradingLimitNewAB
            // 
            this.txtTradingLimitNewAB.BackColor = System.Drawing.Color.LightGray;
            this.txtTradingLimitNewAB.DecimalDigits = 0;
            this.txtTradingLimitNewAB.Enabled = false;
            this.txtTradingLimitNewAB.Location = new System.Drawing.Point(86, 207);
            this.txtTradingLimitNewAB.Name = "txtTradingLimitNewAB";
            this.txtTradingLimitNewAB.Size = new System.Drawing.Size(89, 20);
            this.txtTradingLimitNewAB.TabIndex = 112;
            this.txtTradingLimitNewAB.TabStop = false;
            this.txtTradingLimitNewAB.Text = "0";
            // 
            // txtAmountNewAB
            // 
            this.txtAmountNewAB.BackColor = System.Drawing.Color.LightGray;
            this.txtAmountNewAB.DecimalDigits = 0;
            this.txtAmountNewAB.Enabled = false;
            this.txtAmountNewAB.Location = new System.Drawing.Point(86, 186);
            this.txtAmountNewAB.Name = "txtAmountNewAB";
            this.txtAmountNewAB.Size = new System.Drawing.Size(89, 20);
            this.txtAmountNewAB.TabIndex = 111;
            this.txtAmountNewAB.TabStop = false;
            this.txtAmountNewAB.Text = "0";
            // 
            // txtStatusNewAB
            // 
            this.txtStatusNewAB.BackColor = System.Drawing.Color.Black;
            this.txtStatusNewAB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatusNewAB.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtStatusNewAB.ForeColor = System.Drawing.Color.White;
            this.txtStatusNewAB.Location = new System.Drawing.Point(68, 276);
            this.txtStatusNewAB.Name = "txtStatusNewAB";
            this.txtStatusNewAB.ReadOnly = true;
            this.txtStatusNewAB.Size = new System.Drawing.Size(21, 20);
            this.txtStatusNewAB.TabIndex = 109;
            this.txtStatusNewAB.TabStop = false;
            this.txtStatusNewAB.Text = "o";
            this.txtStatusNewAB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(19, 278);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(43, 13);
            this.label52.TabIndex = 107;
            this.label52.Text = "Status";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(99, 278);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(64, 13);
            this.label53.TabIndex = 106;
            this.label53.Text = "Over Limit";
            // 
            // txtLotNewAB
            // 
            this.txtLotNewAB.BackColor = System.Drawing.Color.White;
            this.txtLotNewAB.DecimalDigits = 0;
            this.txtLotNewAB.Location = new System.Drawing.Point(86, 100);
            this.txtLotNewAB.Name = "txtLotNewAB";
            this.txtLotNewAB.Size = new System.Drawing.Size(89, 20);
            this.txtLotNewAB.TabIndex = 1;
            this.txtLotNewAB.Text = "0";
            this.txtLotNewAB.TextChanged += new System.EventHandler(this.txtLotNewAB_TextChanged);
            this.txtLotNewAB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendBuy_KeyDown);
            // 
            // txtPriceNewAB
            // 
            this.txtPriceNewAB.BackColor = System.Drawing.Color.White;
            this.txtPriceNewAB.DecimalDigits = 0;
            this.txtPriceNewAB.EditMode = Janus.Windows.GridEX.NumericEditMode.IntegerNumberSpin;
            this.txtPriceNewAB.Location = new System.Drawing.Point(86, 79);
            this.txtPriceNewAB.Name = "txtPriceNewAB";
            this.txtPriceNewAB.Size = new System.Drawing.Size(89, 20);
            this.txtPriceNewAB.TabIndex = 0;
            this.txtPriceNewAB.Text = "0";
            this.txtPriceNewAB.TextChanged += new System.EventHandler(this.txtPriceNewAB_TextChanged);
            this.txtPriceNewAB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendBuy_KeyDown);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(3, 211);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(80, 13);
            this.label55.TabIndex = 96;
            this.label55.Text = "Trading Limit";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(179, 104);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(39, 13);
            this.label57.TabIndex = 93;
            this.label57.Text = "Lot(s)";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(44, 146);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(39, 13);
            this.label58.TabIndex = 85;
            this.label58.Text = "&Client";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(34, 190);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(49, 13);
            this.label59.TabIndex = 84;
            this.label59.Text = "Amount";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(7, 168);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(76, 13);
            this.label60.TabIndex = 83;
            this.label60.Text = "&Trading Acc";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(29, 104);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(54, 13);
            this.label61.TabIndex = 82;
            this.label61.Text = "&Quantity";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(47, 83);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(36, 13);
            this.label62.TabIndex = 81;
            this.label62.Text = "&Price";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(30, 62);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(57, 13);
            this.label63.TabIndex = 80;
            this.label63.Text = "Stock ID";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(43, 18);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(40, 13);
            this.label64.TabIndex = 79;
            this.label64.Text = "Boar&d";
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
            this.splitCont_OldNew.Panel1.Controls.Add(this.groupBox10);
            // 
            // splitCont_OldNew.Panel2
            // 
            this.splitCont_OldNew.Panel2.Controls.Add(this.groupBox5);
            this.splitCont_OldNew.Size = new System.Drawing.Size(500, 360);
            this.splitCont_OldNew.SplitterDistance = 241;
            this.splitCont_OldNew.SplitterWidth = 1;
            this.splitCont_OldNew.TabIndex = 1;
            this.splitCont_OldNew.TabStop = false;
            // 
            // splitCont_Orderbook
            // 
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
            this.splitCont_Orderbook.Size = new System.Drawing.Size(800, 360);
            this.splitCont_Orderbook.SplitterDistance = 500;
            this.splitCont_Orderbook.SplitterWidth = 1;
            this.splitCont_Orderbook.TabIndex = 139;
            this.splitCont_Orderbook.TabStop = false;
            // 
            // chkConfirm
            // 
            this.chkConfirm.AutoSize = true;
            this.chkConfirm.Checked = true;
            this.chkConfirm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConfirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConfirm.Location = new System.Drawing.Point(13, 328);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Size = new System.Drawing.Size(68, 17);
            this.chkConfirm.TabIndex = 140;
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
            this.cOrderBook.Size = new System.Drawing.Size(299, 360);
            this.cOrderBook.StockCode = null;
            this.cOrderBook.TabIndex = 138;
            this.cOrderBook.TabStop = false;
            // 
            // OrderAmmendBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.Controls.Add(this.splitCont_Orderbook);
            this.Name = "OrderAmmendBuy";
            this.Size = new System.Drawing.Size(805, 368);
            this.Load += new System.EventHandler(this.OrderAmmendBuy_Load);
            this.Enter += new System.EventHandler(this.pnlAmmendB_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendBuy_KeyDown);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.splitCont_OldNew.Panel1.ResumeLayout(false);
            this.splitCont_OldNew.Panel2.ResumeLayout(false);
            this.splitCont_OldNew.ResumeLayout(false);
            this.splitCont_Orderbook.Panel1.ResumeLayout(false);
            this.splitCont_Orderbook.Panel2.ResumeLayout(false);
            this.splitCont_Orderbook.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtTradingAccountAB;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton optDayOrderAB;
        private System.Windows.Forms.RadioButton optSessionAB;
        private System.Windows.Forms.TextBox txtClientIDAB;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtDoneAB;
        private System.Windows.Forms.TextBox txtStockIDAB;
        private System.Windows.Forms.TextBox txtBoardAB;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtCounterpartAB;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtTradingLimitAB;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtAmountAB;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtVolumeAB;
        private System.Windows.Forms.TextBox txtStatusAB;
        private System.Windows.Forms.TextBox txtOverLimitAB;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtLotAB;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtPriceAB;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox cboClientIDNewAB;
        private System.Windows.Forms.ComboBox cboTradingAccountNewAB;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.RadioButton optDayOrderNewAB;
        private System.Windows.Forms.RadioButton optSessionNewAB;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtDoneNewAB;
        private System.Windows.Forms.TextBox txtStockIDNewAB;
        private System.Windows.Forms.TextBox txtBoardNewAB;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtCounterpartNewAB;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtTradingLimitNewAB;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtAmountNewAB;
        private System.Windows.Forms.TextBox txtStatusNewAB;
        private System.Windows.Forms.TextBox txtOverLimitNewAB;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtLotNewAB;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtPriceNewAB;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox lblPlafonBid;
        private System.Windows.Forms.TextBox lblRatioBid;
        private System.Windows.Forms.TextBox lblCurrentRatio;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtVolumeNewAB;
        private System.Windows.Forms.Button btnAmmendB;
        private OrderBook cOrderBook;
        private System.Windows.Forms.SplitContainer splitCont_OldNew;
        private System.Windows.Forms.SplitContainer splitCont_Orderbook;
        private System.Windows.Forms.RadioButton optGoodTillCancelNewAB;
        private System.Windows.Forms.RadioButton optGoodTillCancelAB;
        private System.Windows.Forms.DateTimePicker dtpGTCOld;
        private System.Windows.Forms.DateTimePicker dtpGTCNew;
        private System.Windows.Forms.CheckBox chkConfirm;
    }
}
