using System;
using System.Windows.Forms;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// New buy order: the buy panel (OrderAmmendBuy) with no old order. Opened by the Buy of the
    /// stock view (Form000) and the order book (Form600), it starts on the stock and price they
    /// put on the clipboard.
    /// </summary>
    public class Form009 : FormChild
    {
        private TALRANIA.Net.CustomizedControl.OrderAmmendBuy orderAmmendBuy1;

        private void InitializeComponent()
        {
            this.orderAmmendBuy1 = new TALRANIA.Net.CustomizedControl.OrderAmmendBuy();
            this.SuspendLayout();
            // 
            // orderAmmendBuy1
            // 
            this.orderAmmendBuy1.BackColor = System.Drawing.Color.Red;
            this.orderAmmendBuy1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderAmmendBuy1.Location = new System.Drawing.Point(2, 22);
            this.orderAmmendBuy1.Name = "orderAmmendBuy1";
            this.orderAmmendBuy1.Size = new System.Drawing.Size(805, 368);
            this.orderAmmendBuy1.TabIndex = 0;
            // 
            // Form009
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 392);
            this.Controls.Add(this.orderAmmendBuy1);
            this.KeyPreview = true;
            this.Name = "Form009";
            this.Tag = "009";
            this.Text = "Buy";
            this.Load += new System.EventHandler(this.frm009_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm009_KeyDown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm009_FormClosed);
            this.Controls.SetChildIndex(this.orderAmmendBuy1, 0);
            this.ResumeLayout(false);
        }

        public Form009()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order book puts its stock and the bid price of the chosen row on the clipboard; the
        /// stock view its stock and bid price.
        /// </summary>
        private void frm009_Load(object sender, EventArgs e)
        {
            orderAmmendBuy1.SetNewOrder(Program.ChosenClipboard(EnumClipboardName.COrderBook_StockCode, EnumClipboardName.StockID),
                Program.ChosenClipboard(EnumClipboardName.COrderBook_BidPrice, EnumClipboardName.StockBP));
        }

        /// <summary>Escape, which the panel sends once the order is out, closes the window.</summary>
        private void frm009_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void frm009_FormClosed(object sender, FormClosedEventArgs e)
        {
            orderAmmendBuy1.CloseFormAmend();
        }
    }
}
