/*
 * Frame event arguments that also expose the data typed as SubscribtionFrameData.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class SubscribtionEventArgs:NewFrameEventArgs
    {
        SubscribtionFrameData _SubscribtionData;
        public SubscribtionFrameData SubscribtionData
        {
            get { return _SubscribtionData; }
            set { _SubscribtionData = value; }
        }
        public SubscribtionEventArgs(IFramingData data)
            : base(data)
        {
            // The cast throws when non-null data of another type is passed.
            _SubscribtionData = (SubscribtionFrameData)data;
        }
    }
}
