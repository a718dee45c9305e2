/*
 * Event arguments for top-20 replies and top-20 requests, each exposing its frame data under its
 * own type.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class Top20EventArgs:NewFrameEventArgs        
    {
        Top20FrameData _top20;
        public Top20EventArgs(IFramingData data)
            : base(data)
        {
            // Throws when non-null data of another type is passed.
            _top20 = (Top20FrameData)data;
        }

        public Top20FrameData Top20Data
        {
            get { return _top20; }
            set { _top20 = value; }
        }
    }
    public class RequestTop20EventArgs : NewFrameEventArgs
    {
        RequestTop20FrameData _reqdata;
        public RequestTop20EventArgs(IFramingData data)
            : base(data)
        {
            // Same cast rule for RequestTop20FrameData; RequestType returns the request data
            // object, not an enum.
            _reqdata = (RequestTop20FrameData)data;
        }

        public RequestTop20FrameData RequestType
        {
            get { return _reqdata; }
            set { _reqdata = value; }
        }
    }
}
