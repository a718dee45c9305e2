namespace TALRANIA.ProtocolFraming.MIFrame
{
    /// <summary>
    /// Packet types of the market-information frames.
    /// </summary>
    public enum EnumMIframe
    {
        BaseFrame = 0,
        Error = 1,
        Empty = 2,
        Login = 3,
        LoginAccepted = 4,
        LoginDenied = 5,
        Terminate = 6,
        TerminateRequest = 7,
        CheckConnect = 8,
        OrderListDataFrame = 9,
        TradeListFrame = 10,
        AllRTOrder = 11,
        AllRTTrade = 12,
        StockSummaryRequest = 13,
        RTExecutedRequest = 14,
    }

    /// <summary>
    /// Market-information request and response data.
    /// </summary>
    public class MIData : FieldFrameData
    {
        public MIData()
        {
        }

        protected MIData(EnumMIframe packetType, int fieldCount) : base((int)packetType, fieldCount)
        {
        }

        protected MIData(MIData source, int fieldCount) : base(source, fieldCount)
        {
        }
    }

    /// <summary>
    /// Frames "MI" STX sequence STX type STX (field STX)* ETX.
    /// </summary>
    public class MIFraming : FieldFraming<MIData>
    {
        public MIFraming() : base("MI")
        {
        }
    }
}
