using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace TALRANIA.ProtocolFraming
{
    /// <summary>
    /// Request and response data of the field framings (RemoteTrading, MI, BackOffice): a sequence number, a
    /// packet type and text fields. Typed subclasses name the fields by index.
    /// </summary>
    public class FieldFrameData : IFramingData
    {
        private readonly List<string> _Fields = new List<string>();

        public FieldFrameData()
        {
            SequenceNumber = "0";
            PacketType = "";
        }

        /// <summary>
        /// Starts with fieldCount empty fields, so the typed properties can be set at once.
        /// </summary>
        protected FieldFrameData(int packetType, int fieldCount)
        {
            SequenceNumber = "0";
            PacketType = packetType.ToString(CultureInfo.InvariantCulture);
            for (int i = 0; i < fieldCount; i++)
            {
                _Fields.Add("");
            }
        }

        /// <summary>
        /// Copies source; a frame with fewer than fieldCount fields is padded with empty ones.
        /// </summary>
        protected FieldFrameData(FieldFrameData source, int fieldCount)
        {
            SequenceNumber = source.SequenceNumber;
            PacketType = source.PacketType;
            _Fields.AddRange(source._Fields);
            while (_Fields.Count < fieldCount)
            {
                _Fields.Add("");
            }
        }

        public string SequenceNumber { get; set; }

        public string PacketType { get; set; }

        public Collection<string> Fields
        {
            get { return new Collection<string>(_Fields); }
        }

        public int DataLength
        {
            get { return _Fields.Count; }
        }

        public void AddField(string dataField)
        {
            _Fields.Add(dataField);
        }

        public virtual void Clear()
        {
            SequenceNumber = "";
            PacketType = "";
            _Fields.Clear();
        }

        /// <summary>
        /// The frame text: header, STX, sequence number, STX, packet type, STX, each field followed by STX, ETX.
        /// </summary>
        public string ToFrameText(string header)
        {
            StringBuilder frame = new StringBuilder(header);
            frame.Append('\x02').Append(SequenceNumber).Append('\x02').Append(PacketType).Append('\x02');
            foreach (string field in _Fields)
            {
                frame.Append(field).Append('\x02');
            }
            return frame.Append('\x03').ToString();
        }
    }
}
