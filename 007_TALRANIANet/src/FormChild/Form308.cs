/*
 * Lists in a docked grid the stock rows whose Notifikasi text is not empty, read once from the
 * shared data set when the form loads; activating the form records it as the program's last active
 * form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
	public class Form308 : FormChild
	{
		private IContainer components;

		internal Janus.Windows.GridEX.GridEX theGrid;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Form308));
			theGrid = new Janus.Windows.GridEX.GridEX();
			((System.ComponentModel.ISupportInitialize)theGrid).BeginInit();
			SuspendLayout();
			theGrid.AllowDrop = true;
			theGrid.BackColor = System.Drawing.Color.Black;
			gridEXLayout.LayoutString = componentResourceManager.GetString("gridEXLayout1.LayoutString");
			theGrid.DesignTimeLayout = gridEXLayout;
			theGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			theGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			theGrid.GroupByBoxVisible = false;
			theGrid.Location = new System.Drawing.Point(2, 22);
			theGrid.Name = "theGrid";
			theGrid.SaveSettings = false;
			theGrid.Size = new System.Drawing.Size(846, 376);
			theGrid.TabIndex = 19;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(850, 400);
			ControlBox = true;
			Controls.Add(theGrid);
			MaximizeBox = true;
			MinimizeBox = true;
			Name = "Form308";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "IDX Special Notation";
			Load += new System.EventHandler(Form308_Load);
			Activated += new System.EventHandler(Form308_Activated);
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(Form308_FormClosed);
			Controls.SetChildIndex(theGrid, 0);
			((System.ComponentModel.ISupportInitialize)theGrid).EndInit();
			ResumeLayout(false);
		}

		public Form308()
		{
			InitializeComponent();
		}

		private void Form308_Load(object sender, System.EventArgs e)
		{
			// Rows whose Notifikasi is an empty string are left out, so the grid shows only stocks
			// that have a notation.
			S21DSet.StockRow[] stockRows = (S21DSet.StockRow[]) Program.DSetTALRANIA.Stock.Select("Notifikasi <> ''");

			theGrid.DataSource = stockRows;
		}

		private void Form308_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		private void Form308_Activated(object sender, System.EventArgs e)
		{
			// Runs on every activation, so the shared field always names the most recently focused
			// form.
			Program.LastActiveForm = this;
		}
	}
}
