/*
 * Shows a docked quote control listing each entry of Program.ListSector in a window titled Local
 * Sectoral Indices. On load it applies IndexView.gxl from the layouts folder when that file
 * exists, fills the control's ListData and only then calls subscribe_data_quote. Closing the form
 * calls DestroyEvents, and activation records the form as Program.LastActiveForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;



namespace TALRANIA.Net.FormChild
{
    public class Form803 : FormChild
    {
        private System.ComponentModel.IContainer components = null;
        private TALRANIA.Net.CustomizedControl.Quote quote1;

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
            this.quote1.Size = new System.Drawing.Size(616, 476);
            this.quote1.TabIndex = 11;
            // 
            // Form803
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 500);
            this.ControlBox = true;
            this.Controls.Add(this.quote1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Form803";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Local Sectoral Indices";
            this.Load += new System.EventHandler(this.frm803_Load);
            this.Activated += new System.EventHandler(this.frm803_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm803_FormClosed);
            this.Controls.SetChildIndex(this.quote1, 0);
            this.ResumeLayout(false);
        }

        public Form803()
        {
            InitializeComponent();
        }

        private void frm803_Load(object sender, EventArgs e)
        {
            string LayoutFile = Program.LayoutsPath + "IndexView.gxl";

            // A missing layout file is skipped, and QuoteLayout is then left unset here.
            if (File.Exists(LayoutFile))
            {
                quote1.QuoteLayout = LayoutFile;
            }

            foreach (string s in Program.ListSector)
            {
                quote1.ListData.Add(s);
            }

            // Called after ListData is filled, so every sector entry is already in the list when
            // it runs.
            quote1.subscribe_data_quote();
        }

        private void frm803_FormClosed(object sender, FormClosedEventArgs e)
        {
            quote1.DestroyEvents();
        }

        private void frm803_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }

    }
}
