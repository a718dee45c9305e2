/*
 * Edits the price alerts held by the main window's AlertHandler. Each add or remove goes to the
 * handler and is saved at once. The list is then refilled from the handler, so list positions
 * always follow the handler's order. Adding also calls WatchAlerts on the main window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Alert set-up: adds, lists and removes the price alerts of the main window's AlertHandler,
    /// which checks them against every live trade.
    /// </summary>
    public class Form298 : FormChild
    {
        private readonly ComboBox cboStock = new ComboBox { Location = new Point(8, 28), Width = 90, Name = "cboStock" };
        private readonly ComboBox cboCondition = new ComboBox { Location = new Point(102, 28), Width = 45, DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboCondition" };
        private readonly TextBox txtPrice = new TextBox { Location = new Point(151, 28), Width = 70, Name = "txtPrice" };
        private readonly Button btnAdd = new Button { Text = "Add", Location = new Point(225, 27), Width = 60, Name = "btnAdd" };
        private readonly Button btnRemove = new Button { Text = "Remove", Location = new Point(289, 27), Width = 60, Name = "btnRemove" };
        private readonly ListBox lstAlert = new ListBox { Location = new Point(8, 56), Size = new Size(384, 180), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, Name = "lstAlert" };

        public Form298()
        {
            cboCondition.Items.AddRange(new object[] { "<", "<=", "=", ">", ">=" });
            // Index 3 is ">", the condition offered first.
            cboCondition.SelectedIndex = 3;
            Controls.AddRange(new Control[] { cboStock, cboCondition, txtPrice, btnAdd, btnRemove, lstAlert });
            ClientSize = new Size(400, 244);
            Text = "Alert System";
            btnAdd.Click += btnAdd_Click;
            btnRemove.Click += btnRemove_Click;
            Load += delegate
            {
                // The stock list and the current alerts are read when the window loads, not when
                // it is built.
                cboStock.Items.AddRange(Program.ListStockID.ToArray());
                ShowAlerts();
            };
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AlertHandler alerts = Program.AppFrmMain.AlertHandler;
            // A blank stock, or a price that doubleTryParse does not read as above zero, is
            // ignored without a message.
            if (cboStock.Text.Trim() == "" || alerts.doubleTryParse(txtPrice.Text) <= 0) return;
            // The stock is stored upper-case and the price as the typed text, not the parsed
            // number.
            alerts.AddAlert(cboStock.Text.Trim().ToUpper(), cboCondition.Text, txtPrice.Text, "", false, "");
            alerts.SaveAlert();
            Program.AppFrmMain.WatchAlerts();
            ShowAlerts();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            AlertHandler alerts = Program.AppFrmMain.AlertHandler;
            if (lstAlert.SelectedIndex < 0) return;
            // Removes by position, which matches the handler only because ShowAlerts filled the
            // list in GetAllAlertData order after the last change.
            alerts.DeleteAlertByIndex(lstAlert.SelectedIndex);
            alerts.SaveAlert();
            ShowAlerts();
        }

        private void ShowAlerts()
        {
            lstAlert.Items.Clear();
            foreach (AlertData alert in Program.AppFrmMain.AlertHandler.GetAllAlertData())
            {
                lstAlert.Items.Add(Program.AppFrmMain.AlertHandler.GenerateAlertString(alert));
            }
        }
    }
}
