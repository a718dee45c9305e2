/*
 * Hosts an OrderWithdraw control that fills the window, centred on screen without an icon. The
 * form records itself in Program.LastActiveForm when it loads. Of the shared shortcut handlers,
 * only withdraw acts here: it forwards the click to the control when the sender's id matches.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALRANIA.Net.CustomizedControl;

namespace TALRANIA.Net.FormChild
{
	public class Form021 : System.Windows.Forms.Form, IFormHandleShortcut
	{
		private System.ComponentModel.IContainer components;
		private TALRANIA.Net.CustomizedControl.OrderWithdraw orderWithdraw1;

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
			this.orderWithdraw1 = new TALRANIA.Net.CustomizedControl.OrderWithdraw();
			this.SuspendLayout();
			// 
			// orderWithdraw1
			// 
			this.orderWithdraw1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.orderWithdraw1.Location = new System.Drawing.Point(0, 0);
			this.orderWithdraw1.Name = "orderWithdraw1";
			this.orderWithdraw1.Size = new System.Drawing.Size(792, 384);
			this.orderWithdraw1.TabIndex = 0;
			// 
			// Form021
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 384);
			this.Controls.Add(this.orderWithdraw1);
			this.Name = "Form021";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "021";
			this.Text = "Order Withdraw";
			this.Load += new System.EventHandler(this.frm021_Load);
			this.ResumeLayout(false);

		}
		#endregion

		public Form021()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Runs only on load, unlike a handler on Activated, so switching back to this form does
        /// not update Program.LastActiveForm.
        /// </summary>
        private void frm021_Load(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }

        #region Protected Members
        /// <summary>
        /// The override is empty and does not call base.OnClosing, so handlers attached to the
        /// Closing event are not raised.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {

        }
        #endregion Protected Members

        #region IFormHandleShortcut
        public bool mnuitemAmmendB_Click(object sender, EventArgs e)
        {
            return false;
        }

        public bool mnuResend_Click(object sender, System.EventArgs e)
        {
            return false;
        }

        /// <summary>
        /// Returns true only after forwarding a sender whose Program.GetTag id is 21; every other
        /// id returns false without touching the control.
        /// </summary>
        public bool mnuitemWithdraw_Click(object sender, System.EventArgs e)
        {
            int fid = Program.GetTag(sender);
            if (fid == 21)
            {
                orderWithdraw1.BtnWithdrawClick(sender, e);
                return true;
            }
            return false;
        }

        #endregion
    }
}
