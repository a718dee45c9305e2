/*
 * Shows bot orders in an unbound grid and lets the user refresh or delete them. Both actions work
 * through messages on the shared Program.AllComm connection, and the replies arrive in
 * AllComm_OnReceiveDataArm. Refresh disables its button and asks the main form for the bot list.
 * An "EndBotList" reply re-enables the button and redraws the grid from Program.Bot. A successful
 * "CreateBot" or "DeleteBot" reply starts another refresh. The grid layout is read from
 * BotList.gxl on load and written back on close.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using System.IO;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
    public partial class Form299 : FormChild
    {
        public Form299()
        {
            InitializeComponent();
        }

        #region event
        private void Form299_Load(object sender, EventArgs e)
        {
            using (FileStream fs = new FileStream(Program.LayoutsPath + "BotList.gxl", FileMode.Open))
            {
                grdxBotList.GridEXObject.LoadLayoutFile(fs);
            }
            // Unbound mode is what lets drawBots add rows itself with AddItem instead of binding a
            // data source.
            grdxBotList.GridEXObject.BoundMode = BoundMode.Unbound;
            // The handler is attached before the refresh request below, so the "EndBotList" reply
            // cannot arrive before anything is listening for it.
            Program.AllComm.OnReceiveDataArm += new EventHandler<SecureMultiSocket.ReceiveEventArgs>(AllComm_OnReceiveDataArm);
            Thread.Sleep(50);
            drawBots();

            this.btnRefresh_Click(sender, e);
        }
        private void Form299_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing a newly created delegate still works, because delegate equality compares
            // the target and the method.
            Program.AllComm.OnReceiveDataArm -= new EventHandler<SecureMultiSocket.ReceiveEventArgs>(AllComm_OnReceiveDataArm);
            string LayoutName = "BotList.gxl";
            try
            {
                // FileMode.Create overwrites any earlier layout, and a failed save is ignored so
                // closing the form is never blocked.
                FileStream fs = new FileStream(Program.LayoutsPath + LayoutName, FileMode.Create);
                grdxBotList.GridEXObject.SaveLayoutFile(fs);
                fs.Close();
            }
            catch
            {
            }
        }
        private void AllComm_OnReceiveDataArm(object sender, SecureMultiSocket.ReceiveEventArgs e)
        {
            // The socket event can be raised off the UI thread, so the handler re-invokes itself
            // on the form's thread and returns. Any exception from Invoke is swallowed.
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new OnReceiveDataArm(AllComm_OnReceiveDataArm), new object[] { sender, e });
                }
                catch { }
                return;
            }
            byte[] data = new byte[e.ReceivedData.Count];
            for (int a = 0; a < e.ReceivedData.Count; a++)
            {
                data[a] = e.ReceivedData[a];
            }
            string msg = Encoding.UTF8.GetString(data);
            string[] msgs = msg.Split('\u0003');
            string[] msgs2;
            foreach (string s in msgs)
            {
                msgs2 = s.Split('\u0002');
                if (msgs2.Length <= 2)
                {
                    if (msgs2[0] == "EndBotList")
                    {
                        this.btnRefresh.Enabled = true;
                        this.drawBots();
                    }
                    else if (msgs2[0] == "CreateBot" || msgs2[0] == "DeleteBot")
                    {
                        if (msgs2[1] == "True")
                        {
                            this.btnRefresh_Click(sender, e);
                        }
                    }
                }
            }
        }
        #endregion

        #region method
        private void delete(string ClientID, string BotID, string ClientOrderID)
        {
            StringBuilder st = new StringBuilder();
            st.Append("DeleteBot" + '\u0002');
            st.Append(ClientID + '\u0002');
            st.Append(BotID + '\u0002');
            st.Append(ClientOrderID + '\u0002');
            st.Append(Program.DSetTALRANIA.LoginData.UserId + '\u0002');
            Program.AllComm.SendDataArm(ASCIIEncoding.UTF8.GetBytes(st.ToString()));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only an explicit No cancels. Any other result goes on to the deletion loop.
            DialogResult dialogResult = MessageBox.Show("Are you sure to delete these order ?", "Delete Order", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.No)
            {
                return;
            }

            // Collects the IDs of selected rows whose bot is not currently active in Program.Bot,
            // so they can be reported together after the loop.
            string notfound = "";
            for (int a = 0; a < grdxBotList.GridEXObject.RowCount; a++)
            {
                GridEXRow row = grdxBotList.GridEXObject.GetRow(a);
                if (row != null && row.Cells["Selected"].Value != null)
                {
                    if ((bool)row.Cells["Selected"].Value)
                    {
                        if (cekStateBots(row.Cells["BotID"].Value.ToString()))
                        {
                            delete(row.Cells["ClientID"].Value.ToString(), row.Cells["BotID"].Value.ToString(), row.Cells["ClientOrderID"].Value.ToString());
                        }
                        else
                        {
                            notfound = notfound + row.Cells["BotID"].Value.ToString() + " ";
                        }
                    }
                    // This runs for every row whose Selected cell is non-null, whether or not that
                    // row is ticked.
                    Program.AppFrmMain.ShowBotMessage = false;
                }
            }
            if (!string.IsNullOrEmpty(notfound)){
                MessageBox.Show(notfound + " already not active or deleted", "Delete Order");
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The button stays disabled until an "EndBotList" reply arrives.
            btnRefresh.Enabled = false;
            Program.AppFrmMain.requestBotList();
        }

        private void drawBots()
        {
            // When Program.Bot is empty, the method returns before ClearItems, so the rows already
            // in the grid stay visible.
            if (Program.Bot.Count <= 0)
            {
                return;
            }
            // The grid is rebuilt from scratch, one row per entry in Program.Bot. Each row is
            // filled between BeginEdit and EndEdit.
            grdxBotList.GridEXObject.ClearItems();
            GridEXRow gd;
            foreach (Bots B in Program.Bot)
            {
                gd = grdxBotList.GridEXObject.AddItem();
                gd.BeginEdit();
                gd.Cells["BotID"].Value = B.BotId;
                gd.Cells["BotName"].Value = B.BotName;
                gd.Cells["Group"].Value = B.Group;
                gd.Cells["ClientID"].Value = B.ClientId;
                gd.Cells["ClientOrderID"].Value = B.ClientOrderID;
                gd.Cells["State"].Value = B.State;
                gd.Cells["StockID"].Value = B.StockID;
                gd.Cells["BuySell"].Value = B.BuySell;
                gd.Cells["Rule"].Value = B.Rule;
                gd.Cells["Price"].Value = B.Price;
                gd.Cells["Volume"].Value = B.Volume;
                gd.Cells["FireAt"].Value = B.FireAt;
                gd.Cells["VolFire"].Value = B.VolumeFire;
                gd.Cells["PriceFire"].Value = B.PriceFire;
                gd.Cells["Expire"].Value = B.BotExpire;
                gd.Cells["EntryBy"].Value = B.EntryBy;
                gd.Cells["DeleteAt"].Value = B.DeleteAt;
                gd.Cells["DeleteBy"].Value = B.DeleteBy;
                gd.Cells["CreateAt"].Value = B.CreateAt;
                gd.Cells["RTOrderStatus"].Value = B.RTOrderStatus;
                gd.Cells["RTOrderID"].Value = B.RTOrderID;
                gd.Cells["Remarks"].Value = B.Remarks;

                gd.EndEdit();
            }
        }

        /// <summary>
        /// Returns true only if some bot in Program.Bot has the same numeric ID and a State of
        /// "ACTIVE", compared case-insensitively. For example, "12" matches BotId 12 with State
        /// "Active". A non-numeric ID fails to parse and leaves a at 0.
        /// </summary>
        private bool cekStateBots(String BotID)
        {
            if (Program.Bot.Count <= 0)
            {
                return false;
            }
            if (String.IsNullOrEmpty(BotID))
            {
                return false;
            }
            int a = 0;
            Int32.TryParse(BotID, out a);
            foreach (Bots B in Program.Bot)
            {
                if (a == B.BotId && B.State.ToUpper()=="ACTIVE")
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region delegate
        /// <summary>
        /// Has the same signature as the receive handler, so the handler can pass itself to Invoke.
        /// </summary>
        private delegate void OnReceiveDataArm(object sender, SecureMultiSocket.ReceiveEventArgs e);
        #endregion
    }
}
