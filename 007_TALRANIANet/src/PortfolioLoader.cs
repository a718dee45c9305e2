/*
 * Tracks whether the client list has arrived after login and reports it through two events.
 * StartGettingPortfolio clears the flag and asks the communication layer for all clients and price
 * fraksi data. When the data set raises OnAllClientLastData the flag is set, then OnProgress and
 * OnPortfolioLoaded are raised. The constructor subscribes to the data set and Destroy
 * unsubscribes. A static helper separately requests cash and stock portfolios for each client row.
 */
using System;
using TALRANIA.Net.Communication;
using TALRANIA.Net.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace TALRANIA.Net
{
    public class PortfolioLoader
    {
        public event EventHandler<EventArgs> OnPortfolioLoaded;
        public event EventHandler<EventArgs> OnProgress;

        private string user;
        private RTCommunication comm;
        private S21DSet dataSet;
        private StateWaitLoginData _waitlogindata = new StateWaitLoginData();
        public PortfolioLoader(string userId, RTCommunication allComm, S21DSet dataTerminal)
        {
            user = userId;
            comm = allComm;
            dataSet = dataTerminal;

            // Subscription lives until Destroy; a loader that is never destroyed stays referenced
            // by the data set.
            dataSet.OnAllClientLastData += new EventHandler<EventArgs>(dataSet_OnAllClientLastData);
            
        }

        public void Destroy()
        {
            // Removing through a new delegate works because delegates compare equal by target and
            // method.
            dataSet.OnAllClientLastData -= new EventHandler<EventArgs>(dataSet_OnAllClientLastData);
        }

        public void StartGettingPortfolio()
        {
            // Clearing the flag makes QueryPortfolioComponents send its requests even after an
            // earlier load.
            _waitlogindata.HasAllClient = false;
            QueryPortfolioComponents();

        }

        public void QueryPortfolioComponents()
        {
            // Once the client list has arrived, repeated calls send nothing.
            if (!_waitlogindata.HasAllClient)
            {
                comm.RequestAllClient(user);
                comm.RequestPriceFraksiData();
            }
        }
        
        #region events
        void dataSet_OnAllClientLastData(object sender, EventArgs e)
        {
            Trace.WriteLine("", "HasAllClient   OK");
            _waitlogindata.HasAllClient = true;
            checkIfReady();
        }
        #endregion
        private class StateWaitLoginData
        {
            /// <summary>
            /// Both readiness properties below reflect only this one flag.
            /// </summary>
            public bool HasAllClient;
            public bool IsHasAllData { get { return HasAllClient; } }
            public bool IsHasAllClient { get { return HasAllClient; } }
            /// <summary>
            /// Counts rows in Program.DSetTALRANIA, not in the data set passed to the constructor.
            /// </summary>
            public int Count { get { return Program.DSetTALRANIA.Client.Rows.Count; } }

        }
        public bool IsHasAllData { get { return _waitlogindata.IsHasAllData; } }
        public bool IsHasAllClient { get { return _waitlogindata.IsHasAllClient; } }
        public int Progress { get { return _waitlogindata.Count; } }

        /// <summary>
        /// For each client: its cash position (into Client_Cash) and its stocks (into
        /// Client_Stock), asked as the withdraw-cash window asks them (Form101, Form810).
        /// </summary>
        public static void RequestPortfolio()
        {
            S21DSet data = Program.DSetTALRANIA;
            S21DSet.RTUserRow user = data.RTUser.FindByUserID(data.LoginData.UserId);
            foreach (S21DSet.ClientRow client in data.Client)
            {
                // When the user row is missing, "0" is sent for the sales, dealer and controller
                // values. The "/" in the date format is the current culture's date separator.
                Program.RTradeComm.RequestClientPositionPortfolio(DateTime.Now.ToString("MM/dd/yy"), data.LoginData.UserId, user == null ? "0" : user.AsSales,
                    user == null ? "0" : user.AsDealer, user == null ? "0" : user.AsController, "0", "0", client.ClientID, client.OfficeID);
                Program.RTradeComm.RequestClientPortfolioDetail(DateTime.Now, client.ClientID);
            }
        }


        private void checkIfReady()
        {
            // Both events pass null EventArgs, so handlers must not dereference e.
            if (OnProgress != null)
                OnProgress(this, null);
            // OnProgress is raised on every notification; OnPortfolioLoaded is raised only once
            // the flag is set.
            if (_waitlogindata.IsHasAllData && OnPortfolioLoaded != null)
                OnPortfolioLoaded(this, null);
        }
    }
}
