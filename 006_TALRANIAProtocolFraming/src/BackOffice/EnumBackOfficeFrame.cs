/*
 * Numbers the back-office frame kinds. Connection and status signals are 0 to 9 and copy requests
 * are 10 to 13. The system and client management records after them are numbered implicitly.
 */
#region


#endregion

namespace TALRANIA.ProtocolFraming.BackOffice
{
    public enum EnumBackOfficeFrame : int
    {
        SubscribeClientId = 0,
        Ready = 1,
        Heartbeat = 2,
        Disconnected = 3,
        Error = 4,
        IsDBConnected = 5,
        RTConnected = 6,
        BOConnected = 7,
        RTDisconnected = 8,
        BODisconnected = 9,
        // Copy Master
        CopyMaster = 10,
        CopyClientPosition = 11,
        CopyTransaction = 12,
        CopyClosePrice = 13,

        //System Management
        Company,
        /// <summary>
        /// Company, just above, is implicitly 14, so Office is 15 and Stock is 20. Adding or moving
        /// any member here renumbers every member after it.
        /// </summary>
        Office,
        User,
        Market,
        Board,
        Broker,
        Stock,

        //Client Management
        Client,
        /// <summary>
        /// Client, just above, is implicitly 21, so this run ends with ClientStockWithdraw at 42.
        /// </summary>
        ClientPersonal,
        ClientHome,
        ClientCompany,
        ClientAccount,
        ClientFee,
        ClientLimit,
        ClientCash,
        ClientStock,
        ClientBuyOrder,
        ClientSellOrder,
        ClientBuyAmmend,
        ClientSellAmmend,
        ClientBuyWithdraw,
        ClientSellWithdraw,
        ClientBuyDone,
        ClientSellDone,
        ClientCashDeposit,
        ClientCashWithdraw,
        ClientCashInterest,
        ClientStockDeposit,
        ClientStockWithdraw,
    }
}
