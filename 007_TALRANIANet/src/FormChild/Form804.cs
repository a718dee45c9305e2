/*
 * Shows regional index quotes in a child window filled by a single quote grid. On load it applies
 * a saved grid layout if that file exists, registers each regional symbol and its display name
 * with Program, adds the symbol to the grid, then subscribes the grid to data. Closing the form
 * calls the grid's DestroyEvents, and activation records the form as Program's last active form.
 */
using System;
using TALRANIA.Net.CustomizedControl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace TALRANIA.Net.FormChild
{
    public class Form804 : FormChild
    {
        TALRANIA.Net.CustomizedControl.Quote quote1;
        private System.ComponentModel.IContainer components;

        public Form804()
        {
           
            InitializeComponent();
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            this.quote1.Size = new System.Drawing.Size(596, 456);
            this.quote1.TabIndex = 11;
            // 
            // Form804
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.ControlBox = true;
            this.Controls.Add(this.quote1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Form804";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Regional Indices";
            this.Load += new System.EventHandler(this.frm804_Load);
            this.Activated += new System.EventHandler(this.frm804_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm804_FormClosed);
            this.Controls.SetChildIndex(this.quote1, 0);
            this.ResumeLayout(false);

        }
        #endregion

        private void frm804_Load(object sender, System.EventArgs e)
        {
            
            string name = Program.LayoutsPath + "RegionalIndex.gxl";
            // When the layout file is missing, QuoteLayout is left unset.
            if (File.Exists(name))
            {
                quote1.QuoteLayout = name;
            }
            // The same index reads ListRegionalName, so it must be at least as long as
            // ListRegional.
            for (int i = 0; i < Program.ListRegional.Length; i++)
            {
                Program.insertQuote(Program.ListRegional[i], Program.ListRegionalName[i],"0");
                quote1.ListData.Add(Program.ListRegional[i]);
            }

            // This runs after the loop, so ListData already holds every regional symbol.
            quote1.subscribe_data_quote();
        }

        private void frm804_FormClosed(object sender, FormClosedEventArgs e)
        {
            quote1.DestroyEvents();
        }

        private void frm804_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }
    }
}
