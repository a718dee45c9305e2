namespace TALRANIA.Net.FormChild
{
    partial class Form069
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblDeposit = new System.Windows.Forms.Label();
            this.lblBid = new System.Windows.Forms.Label();
            this.lblNetCash = new System.Windows.Forms.Label();
            this.cboClientID = new System.Windows.Forms.ComboBox();
            this.lblClient = new System.Windows.Forms.Label();
            this.txtWithdrawAmount = new System.Windows.Forms.TextBox();
            this.lblWithdrawAmount = new System.Windows.Forms.Label();
            this.txtBid = new System.Windows.Forms.TextBox();
            this.txtNetCash = new System.Windows.Forms.TextBox();
            this.txtDeposit = new System.Windows.Forms.TextBox();
            this.btnWithdrawCash = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDeposit
            // 
            this.lblDeposit.AutoSize = true;
            this.lblDeposit.Location = new System.Drawing.Point(266, 52);
            this.lblDeposit.Name = "lblDeposit";
            this.lblDeposit.Size = new System.Drawing.Size(43, 13);
            this.lblDeposit.TabIndex = 11;
            this.lblDeposit.Text = "Deposit";
            this.lblDeposit.Visible = false;
            // 
            // lblBid
            // 
            this.lblBid.AutoSize = true;
            this.lblBid.Location = new System.Drawing.Point(266, 78);
            this.lblBid.Name = "lblBid";
            this.lblBid.Size = new System.Drawing.Size(22, 13);
            this.lblBid.TabIndex = 10;
            this.lblBid.Text = "Bid";
            this.lblBid.Visible = false;
            // 
            // lblNetCash
            // 
            this.lblNetCash.AutoSize = true;
            this.lblNetCash.Location = new System.Drawing.Point(266, 105);
            this.lblNetCash.Name = "lblNetCash";
            this.lblNetCash.Size = new System.Drawing.Size(51, 13);
            this.lblNetCash.TabIndex = 9;
            this.lblNetCash.Text = "Net Cash";
            this.lblNetCash.Visible = false;
            // 
            // cboClientID
            // 
            this.cboClientID.FormattingEnabled = true;
            this.cboClientID.Location = new System.Drawing.Point(114, 15);
            this.cboClientID.Name = "cboClientID";
            this.cboClientID.Size = new System.Drawing.Size(121, 21);
            this.cboClientID.TabIndex = 1;
            this.cboClientID.SelectedIndexChanged += new System.EventHandler(this.cboClientID_SelectedIndexChanged);
            // 
            // lblClient
            // 
            this.lblClient.AutoSize = true;
            this.lblClient.Location = new System.Drawing.Point(7, 18);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(47, 13);
            this.lblClient.TabIndex = 7;
            this.lblClient.Text = "Client ID";
            // 
            // txtWithdrawAmount
            // 
            this.txtWithdrawAmount.Location = new System.Drawing.Point(114, 42);
            this.txtWithdrawAmount.Name = "txtWithdrawAmount";
            this.txtWithdrawAmount.Size = new System.Drawing.Size(121, 20);
            this.txtWithdrawAmount.TabIndex = 5;
            this.txtWithdrawAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWithdrawAmount.TextChanged += new System.EventHandler(this.txtWithdrawAmount_TextChanged);
            // 
            // lblWithdrawAmount
            // 
            this.lblWithdrawAmount.AutoSize = true;
            this.lblWithdrawAmount.Location = new System.Drawing.Point(7, 45);
            this.lblWithdrawAmount.Name = "lblWithdrawAmount";
            this.lblWithdrawAmount.Size = new System.Drawing.Size(91, 13);
            this.lblWithdrawAmount.TabIndex = 16;
            this.lblWithdrawAmount.Text = "Withdraw Amount";
            // 
            // txtBid
            // 
            this.txtBid.Location = new System.Drawing.Point(361, 75);
            this.txtBid.Name = "txtBid";
            this.txtBid.ReadOnly = true;
            this.txtBid.Size = new System.Drawing.Size(121, 20);
            this.txtBid.TabIndex = 3;
            this.txtBid.TabStop = false;
            this.txtBid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBid.Visible = false;
            // 
            // txtNetCash
            // 
            this.txtNetCash.Location = new System.Drawing.Point(361, 102);
            this.txtNetCash.Name = "txtNetCash";
            this.txtNetCash.ReadOnly = true;
            this.txtNetCash.Size = new System.Drawing.Size(121, 20);
            this.txtNetCash.TabIndex = 4;
            this.txtNetCash.TabStop = false;
            this.txtNetCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetCash.Visible = false;
            // 
            // txtDeposit
            // 
            this.txtDeposit.Location = new System.Drawing.Point(361, 49);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.ReadOnly = true;
            this.txtDeposit.Size = new System.Drawing.Size(121, 20);
            this.txtDeposit.TabIndex = 2;
            this.txtDeposit.TabStop = false;
            this.txtDeposit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDeposit.Visible = false;
            // 
            // btnWithdrawCash
            // 
            this.btnWithdrawCash.Location = new System.Drawing.Point(131, 80);
            this.btnWithdrawCash.Name = "btnWithdrawCash";
            this.btnWithdrawCash.Size = new System.Drawing.Size(104, 23);
            this.btnWithdrawCash.TabIndex = 6;
            this.btnWithdrawCash.Text = "Withdraw Cash";
            this.btnWithdrawCash.UseVisualStyleBackColor = true;
            this.btnWithdrawCash.Click += new System.EventHandler(this.btnWithdrawCash_Click);
            // 
            // Form069
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 114);
            this.Controls.Add(this.btnWithdrawCash);
            this.Controls.Add(this.txtDeposit);
            this.Controls.Add(this.txtNetCash);
            this.Controls.Add(this.txtBid);
            this.Controls.Add(this.lblWithdrawAmount);
            this.Controls.Add(this.txtWithdrawAmount);
            this.Controls.Add(this.lblDeposit);
            this.Controls.Add(this.lblBid);
            this.Controls.Add(this.lblNetCash);
            this.Controls.Add(this.cboClientID);
            this.Controls.Add(this.lblClient);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form069";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Withdraw Cash";
            this.Load += new System.EventHandler(this.Form69_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDeposit;
        private System.Windows.Forms.Label lblBid;
        private System.Windows.Forms.Label lblNetCash;
        private System.Windows.Forms.ComboBox cboClientID;
        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.TextBox txtWithdrawAmount;
        private System.Windows.Forms.Label lblWithdrawAmount;
        private System.Windows.Forms.TextBox txtBid;
        private System.Windows.Forms.TextBox txtNetCash;
        private System.Windows.Forms.TextBox txtDeposit;
        private System.Windows.Forms.Button btnWithdrawCash;
    }
}
