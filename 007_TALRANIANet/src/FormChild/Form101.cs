using System;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Portfolio: the stocks of the user's clients (Client_Stock). Opening it asks the server for
    /// each client's cash position and stocks again.
    /// </summary>
    public class Form101 : FormChildGrid
    {
        public Form101() : base("Portfolio", "Portfolio.gxl", () => Program.DSetTALRANIA.Client_Stock)
        {
            Load += delegate { RequestPortfolio(); };
        }

        /// <summary>
        /// For each client: its cash position (into Client_Cash) and its stocks (into
        /// Client_Stock), asked as the withdraw-cash window asks them.
        /// </summary>
        internal static void RequestPortfolio()
        {
            S21DSet data = Program.DSetTALRANIA;
            S21DSet.RTUserRow user = data.RTUser.FindByUserID(data.LoginData.UserId);
            foreach (S21DSet.ClientRow client in data.Client)
            {
                Program.RTradeComm.RequestClientPositionPortfolio(DateTime.Now.ToString("MM/dd/yy"), data.LoginData.UserId, user == null ? "0" : user.AsSales,
                    user == null ? "0" : user.AsDealer, user == null ? "0" : user.AsController, "0", "0", client.ClientID, client.OfficeID);
                Program.RTradeComm.RequestClientPortfolioDetail(DateTime.Now, client.ClientID);
            }
        }
    }
}
