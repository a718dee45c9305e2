// Stands in for the GALRIVIO framework's SystemFramework.AllMessage, the base class of the
// messages that TALRANIA.Net.Communication.GraphManager sends on the graph channel.
using System.IO;

namespace GALRIVIO.SystemFramework
{
    /// <summary>
    /// A message that writes its own wire bytes.
    /// </summary>
    public abstract class AllMessage
    {
        /// <summary>
        /// Writes the message to stream, leaving the stream open.
        /// </summary>
        public abstract void GetObjectData(Stream stream);
    }
}
