/*
 * A user control that lists orders from the program's shared Order table in a Janus grid, shows
 * only rows whose Selected flag is true, and sends withdraw requests for them. On load it restores
 * the grid layout from OrderListWithdraw.gxl, binds the data and sets the Selected filter. When
 * focus leaves the control, the layout is written back to that file. The check-all box and
 * Ctrl+Space set every row's flag, and Space flips the current row. The Withdraw button builds one
 * RTOrderWithdrawData per eligible row, clears its flag in the dataset, then frames and sends each
 * one through Program.AllComm.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.LayoutTools;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace TALRANIA.Net.CustomizedControl
{
    public class OrderWithdraw : UserControl
    {
        private IContainer components;
        private Button btnWithdraw;
        private Panel panel1;
        private BindingSource bsOrderA;
        private CheckBox chkAll;
        private GridEXAdv grdxOrderListWithdraw;

        #region Painel Order (Append)
        /// <summary>
        /// One framing instance, created with the control and used for every withdraw frame this
        /// control sends.
        /// </summary>
        RemoteTradingFraming _RTframing = new RemoteTradingFraming();
        #endregion

        public OrderWithdraw()
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            InitializeComponent();
        }

        private void OrderWithdraw_Load(object sender, EventArgs e)
        {
            OrderWithdrawLoad();
            // The filter uses the same Selected column that the check box, the Space key and the
            // withdraw loop change, so only flagged orders are listed.
            grdxOrderListWithdraw.GridEXObject.RootTable.FilterCondition = new GridEXFilterCondition(grdxOrderListWithdraw.GridEXObject.RootTable.Columns["Selected"],
                                                                     ConditionOperator.Equal, true);
            // Hilangkan format kondisi yang berasal dari file layout
            grdxOrderListWithdraw.GridEX1.RootTable.FormatConditions.Clear();
            grdxOrderListWithdraw.GridEX1.GroupByBoxVisible = false;
        }
        private void OrderWithdrawLoad()
        {
            // FileMode.Open requires the layout file to exist already, and this call is outside
            // the try, so a missing file throws out of the Load handler.
            using (Stream strm = new FileStream(Program.LayoutsPath + "OrderListWithdraw.gxl", FileMode.Open))
            {
                grdxOrderListWithdraw.GridEXObject.LoadLayoutFile(strm);
                // Hilangkan format kondisi yang berasal dari file layout
                grdxOrderListWithdraw.GridEXObject.RootTable.FormatConditions.Clear();
            }
            // Any exception while binding is swallowed, which leaves the grid on whatever source
            // it already had.
            try
            {
                bsOrderA.DataSource = Program.DSetTALRANIA.Order;
                grdxOrderListWithdraw.DataSource = bsOrderA;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Colours and bolds every column of rows whose BuySell equals Condition, because
        /// TargetColumn is null.
        /// </summary>
        private void set_fmtcond_BuySell(string Condition, Color Clr)
        {
            GridEXColumn col = grdxOrderListWithdraw.GridEXObject.RootTable.Columns["BuySell"];
            GridEXFormatCondition fc = new GridEXFormatCondition(col, ConditionOperator.Equal, Condition);
            fc.FormatStyle.ForeColor = Clr;
            fc.FormatStyle.FontBold = TriState.True;
            fc.TargetColumn = null; // apply to all columns
            grdxOrderListWithdraw.GridEXObject.RootTable.FormatConditions.Add(fc);

        }
        /// <summary>
        /// Unlike the BuySell variant, only the OrderStatus cell is styled, because TargetColumn is
        /// that column.
        /// </summary>
        private void set_fmtcond_OrderStatus(string Condition, Color Clr)
        {
            GridEXColumn col = grdxOrderListWithdraw.GridEXObject.RootTable.Columns["OrderStatus"];
            GridEXFormatCondition fc = new GridEXFormatCondition(col, ConditionOperator.Equal, Condition);
            fc.FormatStyle.ForeColor = Clr;
            fc.FormatStyle.FontBold = TriState.True;
            fc.TargetColumn = col;   // apply to OrderStatus column
            grdxOrderListWithdraw.GridEXObject.RootTable.FormatConditions.Add(fc);
        }

        public void BtnWithdrawClick(object sender, EventArgs e)
        {
            GridEXRow selectedRow = null;
            List<RTData> datas = new List<RTData>();
            // Walking from the last row down means a row that drops out of the filtered list
            // cannot shift the rows still to be visited.
            for (int rowIndex = grdxOrderListWithdraw.GridEXObject.RowCount - 1; rowIndex >= 0; rowIndex--)
            {

                selectedRow = grdxOrderListWithdraw.GridEXObject.GetRow(rowIndex);
                if (selectedRow.RowType == RowType.Record)
                {
                    // The cast assumes Selected always holds a bool.
                    if ((bool)selectedRow.Cells["Selected"].Value)
                    {
                        // Rows with OrderID "0" are never withdrawn.
                        if (selectedRow.Cells["OrderID"].Value.ToString() != "0")
                        {
                            // Only statuses B, E, O and P qualify, and only B is matched
                            // case-insensitively: "b" passes, but "e" does not.
                            if ((selectedRow.Cells["OrderStatus"].Text.ToUpper() == "B") ||
                                (selectedRow.Cells["OrderStatus"].Text == "E") ||
                                (selectedRow.Cells["OrderStatus"].Text == "O") ||
                                (selectedRow.Cells["OrderStatus"].Text == "P"))
                            {
                                RTOrderWithdrawData Order = new RTOrderWithdrawData();
                                Order.OrderId = selectedRow.Cells["OrderID"].Text;
                                Order.Status = selectedRow.Cells["OrderStatus"].Text;
                                // User and terminal come from the current login, not from the row.
                                Order.UserId = Program.DSetTALRANIA.LoginData.UserId;
                                Order.TerminalId = Program.DSetTALRANIA.LoginData.TerminalId;
                                datas.Add(Order);

                                // Only the first dataset row whose OrderID matches is cleared, and
                                // AcceptChanges commits the change so it is not kept as a pending
                                // edit.
                                S21DSet.OrderRow[] rows = (S21DSet.OrderRow[])Program.DSetTALRANIA.Order.Select("OrderID = '" + selectedRow.Cells["OrderID"].Text + "'");
                                if (rows != null && rows.Length > 0)
                                {
                                    rows[0]["Selected"] = false;
                                    Program.DSetTALRANIA.Order.AcceptChanges();
                                }
                            }
                        }
                    }
                }
            }

            // Frames go out only after the whole grid has been scanned, one per order, from the
            // grid's last row up (a sent order leaves the list while it is scanned).
            for (int i = 0; i < datas.Count; i++ )
                Program.AllComm.SendDataRT(_RTframing.CreateFrame(datas[i], 0));
            // After all frames are sent, an Escape keystroke goes to the window that has focus.
            SendKeys.Send("{ESC}");
        }

        public void SetFilterCondition()
        {
            grdxOrderListWithdraw.GridEXObject.RootTable.FilterCondition = new GridEXFilterCondition(grdxOrderListWithdraw.GridEXObject.RootTable.Columns["selected"],
                                                                     ConditionOperator.Equal, true);
        }

        private void OrderWithdraw_Leave(object sender, EventArgs e)
        {
            string Filter = "OrderListWithdraw.gxl";
            try
            {
                // FileMode.Create overwrites any earlier layout, and any failure is ignored so
                // leaving the control never throws.
                FileStream strm = new FileStream(Program.LayoutsPath + Filter, FileMode.Create);
                grdxOrderListWithdraw.GridEXObject.SaveLayoutFile(strm);
                strm.Close();
            }
            catch { }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            GridEXRow selectedRow = null;
            // With an empty grid there is nothing to set.
            if (grdxOrderListWithdraw.GridEXObject.RowCount == 0)
                return;
            for (int rowIndex = grdxOrderListWithdraw.GridEXObject.RowCount - 1; rowIndex >= 0; rowIndex--)
            {
                selectedRow = grdxOrderListWithdraw.GridEXObject.GetRow(rowIndex);
                if (selectedRow.RowType == RowType.Record)
                {
                    // Each row is wrapped in BeginEdit and EndEdit so that the new value is
                    // committed row by row.
                    selectedRow.BeginEdit();
                    selectedRow.Cells["Selected"].Value = chkAll.Checked;
                    selectedRow.EndEdit();
                }
            }
        }

        private void grdxOrderListWithdraw_KeyDown(object sender, KeyEventArgs e)
        {
            GridEXRow row = null;
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Space:
                        // Flipping the box raises chkAll_CheckedChanged, which writes the new
                        // state to every record row.
                        chkAll.Checked = !chkAll.Checked;
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {

                    case Keys.Space:
                        try
                        {
                            // With nothing selected, SelectedItems[0] throws, and the catch turns
                            // the key press into a no-op.
                            row = grdxOrderListWithdraw.GridEXObject.SelectedItems[0].GetRow();
                            if ((bool)row.Cells["Selected"].Value)
                                row.Cells["Selected"].Value = false;
                            else
                                row.Cells["Selected"].Value = true;
                        }
                        catch { }
                        break;
                }
            }
        }

        private void grdxOrderListWithdraw_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Pushes the edited cell value from the grid to its bound data.
            grdxOrderListWithdraw.GridEXObject.UpdateData();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer-owned components container is disposed here, and base.Dispose
            // handles the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The local S21DSet only gives bsOrderA a design-time schema, and OrderWithdrawLoad
        /// rebinds to Program.DSetTALRANIA.Order. chkAll is set to checked before its handler is
        /// attached, so no CheckedChanged event fires during setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnWithdraw = new Button();
            this.panel1 = new Panel();
            this.chkAll = new CheckBox();
            this.grdxOrderListWithdraw = new GridEXAdv();
            this.bsOrderA = new BindingSource(this.components);
            S21DSet s21DSet = new S21DSet();
            ((ISupportInitialize)s21DSet).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.grdxOrderListWithdraw).BeginInit();
            ((ISupportInitialize)this.bsOrderA).BeginInit();
            this.SuspendLayout();
            //
            // s21DSet
            //
            s21DSet.DataSetName = "S21DSet";
            s21DSet.MISequenceNumberCheck = -1;
            s21DSet.ProgressSendStock = 490;
            s21DSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            s21DSet.TotalSendStock = 490;
            //
            // btnWithdraw
            //
            this.btnWithdraw.Location = new Point(9, 11);
            this.btnWithdraw.Name = "btnWithdraw";
            this.btnWithdraw.Size = new Size(75, 38);
            this.btnWithdraw.TabIndex = 58;
            this.btnWithdraw.Text = "Withdraw";
            this.btnWithdraw.UseVisualStyleBackColor = true;
            this.btnWithdraw.Click += new EventHandler(this.BtnWithdrawClick);
            //
            // panel1
            //
            this.panel1.Controls.Add(this.btnWithdraw);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(790, 55);
            this.panel1.TabIndex = 3;
            //
            // chkAll
            //
            this.chkAll.AutoSize = true;
            this.chkAll.Checked = true;
            this.chkAll.CheckState = CheckState.Checked;
            this.chkAll.Location = new Point(9, 60);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new Size(15, 14);
            this.chkAll.TabIndex = 10;
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new EventHandler(this.chkAll_CheckedChanged);
            //
            // grdxOrderListWithdraw
            //
            this.grdxOrderListWithdraw.AppFontFamily = null;
            this.grdxOrderListWithdraw.DataSource = this.bsOrderA;
            this.grdxOrderListWithdraw.Dock = DockStyle.Fill;
            this.grdxOrderListWithdraw.Location = new Point(0, 55);
            this.grdxOrderListWithdraw.Name = "grdxOrderListWithdraw";
            this.grdxOrderListWithdraw.RepositoryManager = null;
            this.grdxOrderListWithdraw.Size = new Size(790, 325);
            this.grdxOrderListWithdraw.TabIndex = 11;
            this.grdxOrderListWithdraw.KeyDown += new KeyEventHandler(this.grdxOrderListWithdraw_KeyDown);
            //
            // bsOrderA
            //
            this.bsOrderA.DataMember = "Order";
            this.bsOrderA.DataSource = s21DSet;
            //
            // OrderWithdraw
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.grdxOrderListWithdraw);
            this.Controls.Add(this.panel1);
            this.Name = "OrderWithdraw";
            this.Size = new Size(790, 380);
            this.Load += new EventHandler(this.OrderWithdraw_Load);
            this.Leave += new EventHandler(this.OrderWithdraw_Leave);
            ((ISupportInitialize)s21DSet).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.grdxOrderListWithdraw).EndInit();
            ((ISupportInitialize)this.bsOrderA).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
