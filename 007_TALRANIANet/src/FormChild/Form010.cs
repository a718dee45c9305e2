using System;
using System.Windows.Forms;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// New sell order: the sell panel (OrderAmmendSell) with no old order. Opened by the Sell of the
    /// stock view (Form000) and the order book (Form600), it starts on the stock and price they
    /// put on the clipboard.
    /// </summary>
    public class Form010 : FormChild
    {
        private TALRANIA.Net.CustomizedControl.OrderAmmendSell orderAmmendSell1;

        private void InitializeComponent()
        {
            this.orderAmmendSell1 = new TALRANIA.Net.CustomizedControl.OrderAmmendSell();
            this.SuspendLayout();
            // 
            // orderAmmendSell1
            // 
            this.orderAmmendSell1.BackColor = System.Drawing.Color.Green;
            this.orderAmmendSell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderAmmendSell1.Location = new System.Drawing.Point(2, 22);
            this.orderAmmendSell1.Name = "orderAmmendSell1";
            this.orderAmmendSell1.Size = new System.Drawing.Size(794, 317);
            this.orderAmmendSell1.TabIndex = 0;
            // 
            // Form010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 341);
            this.Controls.Add(this.orderAmmendSell1);
            this.KeyPreview = true;
            this.Name = "Form010";
            this.Tag = "010";
            this.Text = "Sell";
            this.Load += new System.EventHandler(this.frm010_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm010_KeyDown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm010_FormClosed);
            this.Controls.SetChildIndex(this.orderAmmendSell1, 0);
            this.ResumeLayout(false);
        }

        public Form010()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order book puts its stock and the offer price of the chosen row on the clipboard; the
        /// stock view its stock and offer price.
        /// </summary>
        private void frm010_Load(object sender, EventArgs e)
        {
            orderAmmendSell1.SetNewOrder(Program.ChosenClipboard(EnumClipboardName.COrderBook_StockCode, EnumClipboardName.StockID),
                Program.ChosenClipboard(EnumClipboardName.COrderBook_OfferPrice, EnumClipboardName.StockQP));
        }

        /// <summary>Escape, which the panel sends once the order is out, closes the window.</summary>
        private void frm010_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void frm010_FormClosed(object sender, FormClosedEventArgs e)
        {
            orderAmmendSell1.CloseForm();
        }
    }
}
