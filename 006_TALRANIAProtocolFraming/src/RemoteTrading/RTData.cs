namespace TALRANIA.ProtocolFraming.RemoteTrading
{
    /// <summary>
    /// Packet types of the remote-trading frames. Replies go from the server to the terminal; from
    /// RTOrderSaveDataRequest on they are the terminal's requests.
    /// </summary>
    public enum EnumRemoteTradingFrame
    {
        Error = 0,
        ErrorData = 1,
        RTLoginAcceptedData = 2,
        RTLoginDenied = 3,
        RTInitBrokerInterface = 4,
        RTInitUserData = 5,
        RTAllStockData = 6,
        RTAllBoardData = 7,
        RTAllBrokerData = 8,
        RTAllClientData = 9,
        RTPriceFraksiData = 10,
        RTAllOrderData = 11,
        RTOrderListData = 12,
        RTOrderSaveData = 13,
        RTOrderChangedData = 14,
        RTMessageData = 15,
        RTChangePasswordData = 16,
        RTCheckConnectData = 17,
        RTClientARAPData = 18,
        RTClientPortfolioHeaderData = 19,
        RTClientPositionPortfolioData = 20,
        RTClientPortfolioDetailData = 21,
        RTTradeLimitData = 22,
        RTStockBalanceData = 23,
        RTOrderSaveDataRequest = 24,
        RTOrderWithdrawData = 25,
        RTCheckConnectDataRequest = 26,
        RTAllClientDataRequest = 27,
        RTPriceFraksiDataRequest = 28,
        RTTradeLimitDataRequest = 29,
        RTStockBalanceDataRequest = 30,
        RTClientPositionPortfolioDataRequest = 31,
        RTClientPortfolioDetailDataRequest = 32,
    }

    /// <summary>
    /// Remote-trading request and response data.
    /// </summary>
    public class RTData : FieldFrameData
    {
        public RTData()
        {
        }

        protected RTData(EnumRemoteTradingFrame packetType, int fieldCount) : base((int)packetType, fieldCount)
        {
        }

        protected RTData(RTData source, int fieldCount) : base(source, fieldCount)
        {
        }
    }

    /// <summary>
    /// Frames "RT" STX sequence STX type STX (field STX)* ETX.
    /// </summary>
    public class RemoteTradingFraming : FieldFraming<RTData>
    {
        public RemoteTradingFraming() : base("RT")
        {
        }
    }
}
