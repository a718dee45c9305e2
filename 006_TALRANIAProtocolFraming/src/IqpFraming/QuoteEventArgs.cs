/*
 * Frame event arguments that also expose the frame data typed as QuoteFrameData.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class QuoteEventArgs : NewFrameEventArgs
    {
        QuoteFrameData _quote;
        public QuoteEventArgs(IFramingData qdata)
            :base(qdata)
        {
            // The cast throws for non-null data that is not QuoteFrameData.
            _quote = (QuoteFrameData)qdata;
        }

        public QuoteFrameData QuoteData
        {
            get { return _quote; }
            set { _quote = value; }
        }
    }
}
