using System;

namespace TALRANIA.ProtocolFraming
{
    /// <summary>
    /// Carries one parsed frame from a framing to its listeners.
    /// </summary>
    public class NewFrameEventArgs : EventArgs
    {
        private readonly IFramingData _data;

        public NewFrameEventArgs(IFramingData data)
        {
            _data = data;
        }

        public IFramingData Data
        {
            get { return _data; }
        }
    }
}
