using System;
using System.Windows.Forms;


using System.Drawing;
using Janus.Windows.GridEX;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
    public partial class Form704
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
            this.grdxLiveTrade = new TALRANIA.LayoutTools.GridEXAdv();
            ((System.ComponentModel.ISupportInitialize)(this.grdxLiveTrade)).BeginInit();
            this.SuspendLayout();
            // 
            // grdxLiveTrade
            // 
            this.grdxLiveTrade.AppFontFamily = null;
            this.grdxLiveTrade.DataSource = null;
            this.grdxLiveTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxLiveTrade.Location = new System.Drawing.Point(0, 20);
            this.grdxLiveTrade.Name = "grdxLiveTrade";
            this.grdxLiveTrade.RepositoryManager = null;
            this.grdxLiveTrade.Size = new System.Drawing.Size(593, 501);
            this.grdxLiveTrade.TabIndex = 1;
            // 
            // Form704
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(593, 521);
            this.ControlBox = true;
            this.Controls.Add(this.grdxLiveTrade);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Form704";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Live Trade";
            this.Load += new System.EventHandler(this.Form704_Load);
            this.Activated += new System.EventHandler(this.Form704_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form704_FormClosed);
            this.Resize += new System.EventHandler(this.Form704_Resize);
            this.Controls.SetChildIndex(this.grdxLiveTrade, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdxLiveTrade)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private TALRANIA.LayoutTools.GridEXAdv grdxLiveTrade;
    }
}
