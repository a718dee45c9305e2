/*
 * Hosts an OrderAmmendBuy control that fills the whole window and is set up for the order in
 * Program.OrderId when the form loads. Each time the form is activated it records itself in
 * Program.LastActiveForm. Of the shared shortcut handlers, only amend-buy acts here: it passes the
 * click to the control. On close, the form calls the control's CloseFormAmend.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
	public class Form011 : System.Windows.Forms.Form, IFormHandleShortcut
	{
		private System.ComponentModel.IContainer components;
        private TALRANIA.Net.CustomizedControl.OrderAmmendBuy orderAmmendBuy2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose (disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{

            this.orderAmmendBuy2 = new TALRANIA.Net.CustomizedControl.OrderAmmendBuy();
            this.SuspendLayout();
            // 
            // orderAmmendBuy2
            // 
            this.orderAmmendBuy2.BackColor = System.Drawing.Color.Red;
            this.orderAmmendBuy2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderAmmendBuy2.Location = new System.Drawing.Point(0, 0);
            this.orderAmmendBuy2.Name = "orderAmmendBuy2";
            this.orderAmmendBuy2.Size = new System.Drawing.Size(796, 360);
            this.orderAmmendBuy2.TabIndex = 0;
            // 
            // Form011
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 360);
            this.Controls.Add(this.orderAmmendBuy2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form011";
            this.Tag = "011";
            this.Text = "Order Ammend Buy";
            this.Load += new System.EventHandler(this.frm011_Load);
            this.Activated += new System.EventHandler(this.Form011_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form011_FormClosed);
            this.ResumeLayout(false);

		}
		#endregion //Windows Form Designer generated code

		public Form011()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Program.OrderId is read once, when the form loads, and passed to the control as its
        /// filter condition.
        /// </summary>
        private void frm011_Load(object sender, EventArgs e)
        {
            orderAmmendBuy2.SetFilterCondition(Program.OrderId);
        }

        #region IFormHandleShortcut

        public bool mnuResend_Click(object sender, System.EventArgs e)
        {
            return false;
        }

        public bool mnuitemWithdraw_Click(object sender, System.EventArgs e)
        {
            return false;
        }

        /// <summary>
        /// Forwards the click only when Program.GetTag maps the sender to 11 and reports true; any
        /// other id leaves the control untouched and returns false.
        /// </summary>
        public bool mnuitemAmmendB_Click(object sender, EventArgs e)
        {
            int fid = Program.GetTag(sender);
            if (fid == 11)
            {
                orderAmmendBuy2.BtnAmmendBClick(sender, e);
                return true;
            }
            return false;
        }
        #endregion IFormHandleShortcut

        private void Form011_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }

        private void Form011_FormClosed(object sender, FormClosedEventArgs e)
        {
            orderAmmendBuy2.CloseFormAmend();
        }

	}
}
