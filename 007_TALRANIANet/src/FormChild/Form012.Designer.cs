namespace TALRANIA.Net.FormChild
{
    partial class Form012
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
			this.orderAmmendSell1 = new TALRANIA.Net.CustomizedControl.OrderAmmendSell();
			this.SuspendLayout();
			// 
			// orderAmmendSell1
			// 
			this.orderAmmendSell1.BackColor = System.Drawing.Color.Green;
			this.orderAmmendSell1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.orderAmmendSell1.Location = new System.Drawing.Point(0, 0);
			this.orderAmmendSell1.Name = "orderAmmendSell1";
			this.orderAmmendSell1.Size = new System.Drawing.Size(787, 317);
			this.orderAmmendSell1.TabIndex = 0;
			// 
			// Form012
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(787, 317);
			this.Controls.Add(this.orderAmmendSell1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Form012";
			this.Tag = "012";
			this.Text = "Order Ammend Sell";
			this.Load += new System.EventHandler(this.frm012_Load);
			this.Activated += new System.EventHandler(this.Form012_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form012_FormClosed);
			this.ResumeLayout(false);

		}

		#endregion

		private TALRANIA.Net.CustomizedControl.OrderAmmendSell orderAmmendSell1;
    }
}
