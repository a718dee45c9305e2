/*
 * Defines a frame parser and builder. ProcessStream takes input one character at a time and
 * OnNewFrame reports each completed frame. CreateFrame turns payloads into frames, and
 * ChildFramings exposes nested parsers.
 */
#region

using System.Collections.ObjectModel;

#endregion

namespace TALRANIA.ProtocolFraming
{
    public interface IFraming
    {
        void InitStateMachine();

        void ResetStateMachine();

        bool ProcessStream(char dataByte);

        string CreateFrame(IFramingData frameData);

        byte[] CreateFrame(IFramingData frameData, int dummy);

        event System.EventHandler<NewFrameEventArgs> OnNewFrame;

        IFramingData FramingData { get; set; }

        Collection<IFraming> ChildFramings { get; }
    }
}
