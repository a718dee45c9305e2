/*
 * Shows a docked quote control for the currency symbols in Program.ListForex, in a narrow window
 * titled Currency Rate. On load it applies Forex.gxl when present, then registers each symbol with
 * its name through Program.insertQuote and adds it to ListData before calling
 * subscribe_data_quote. Closing calls DestroyEvents, and activation sets Program.LastActiveForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;



namespace TALRANIA.Net.FormChild
{
    public class Form807 : FormChild
    {
        private System.ComponentModel.IContainer components = null;
        private TALRANIA.Net.CustomizedControl.Quote quote1;

        public Form807()
        {
            InitializeComponent();
        }

        private void frm807_Load(object sender, EventArgs e)
        {

            string LayoutFile = Program.LayoutsPath + "Forex.gxl";

            if (File.Exists(LayoutFile))
            {
                quote1.QuoteLayout = LayoutFile;
            }

            // ListForexName is read at the same index, so it must hold at least as many entries as
            // ListForex, or IndexOutOfRangeException is thrown.
            for (int i = 0; i < Program.ListForex.Length; i++)
            {
                Program.insertQuote(Program.ListForex[i], Program.ListForexName[i], "0");
                quote1.ListData.Add(Program.ListForex[i]);
            }

            quote1.subscribe_data_quote();

        }

        private void frm807_FormClosed(object sender, FormClosedEventArgs e)
        {
            quote1.DestroyEvents();
        }

        private void frm807_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }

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
            this.quote1 = new TALRANIA.Net.CustomizedControl.Quote();
            this.SuspendLayout();
            // 
            // quote1
            // 
            this.quote1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quote1.Location = new System.Drawing.Point(2, 22);
            this.quote1.Name = "quote1";
            this.quote1.Size = new System.Drawing.Size(231, 476);
            this.quote1.TabIndex = 11;
            // 
            // Form807
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(235, 500);
            this.ControlBox = true;
            this.Controls.Add(this.quote1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Form807";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Currency Rate";
            this.Load += new System.EventHandler(this.frm807_Load);
            this.Activated += new System.EventHandler(this.frm807_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm807_FormClosed);
            this.Controls.SetChildIndex(this.quote1, 0);
            this.ResumeLayout(false);
        }

    }
}
