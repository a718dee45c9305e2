/*
 * Parses and builds STX-delimited frames one character at a time with a four-state machine. The
 * parser first scans for the header text. It then collects the sequence number and packet type
 * into a fresh T and splits the remaining data on STX into AddField calls. ETX ends the frame and
 * resets the machine. Only a frame that reached the data state is raised through OnNewFrame.
 * CreateFrame leaves the text layout to T.ToFrameText with the same header, and its byte overload
 * encodes that text as UTF-8.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace TALRANIA.ProtocolFraming
{
    /// <summary>
    /// Frames of the RemoteTrading and MI channels, laid out as the back-office frames are:
    /// header, STX, sequence number, STX, packet type, STX, each field followed by STX, ETX.
    /// Text is UTF-8; the reader takes one character per received byte.
    /// </summary>
    public abstract class FieldFraming<T> : IFraming where T : FieldFrameData, new()
    {
        private const char cSTX = '\x02';
        private const char cETX = '\x03';

        private enum State
        {
            Header,
            SequenceNumber,
            PacketType,
            Data,
        }

        private readonly string _header;
        private State _state;
        /// <summary>
        /// Counts how many header characters have matched in a row while in the Header state.
        /// </summary>
        private int _matched;
        /// <summary>
        /// Holds the characters of the field in progress until its closing STX.
        /// </summary>
        private string _dataraw;
        private T _data;

        protected FieldFraming(string header)
        {
            _header = header;
            InitStateMachine();
        }

        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        public IFramingData FramingData
        {
            get { return _data; }
            set { }
        }

        public Collection<IFraming> ChildFramings
        {
            get { return null; }
        }

        public void InitStateMachine()
        {
            ResetStateMachine();
        }

        public void ResetStateMachine()
        {
            _state = State.Header;
            _matched = 0;
            _dataraw = "";
            // Each frame gets a new T, so a T already handed to OnNewFrame is never written to
            // again by the parser.
            _data = new T();
            _data.Clear();
        }

        /// <summary>
        /// Returns false when the character ended a frame. Characters outside a frame are skipped;
        /// ETX before the first field drops the frame.
        /// </summary>
        public bool ProcessStream(char dataByte)
        {
            // ETX matters only after the header has matched. In the Header state it falls through
            // to the matching code, where it just breaks any partial match.
            if (_state != State.Header && dataByte == cETX)
            {
                // The finished T is captured before the reset replaces _data, so handlers get the
                // completed object.
                T frame = _data;
                // For example, header, STX, "7", ETX ends in the SequenceNumber state, so it is
                // reset silently and no event is raised.
                bool complete = _state == State.Data;
                ResetStateMachine();
                if (complete && OnNewFrame != null)
                {
                    OnNewFrame(this, new NewFrameEventArgs(frame));
                }
                return false;
            }

            switch (_state)
            {
                case State.Header:
                    // With header "AB", the input 'A','A','B',STX still matches. The second 'A'
                    // fails against 'B' but restarts the count at 1 because it equals the first
                    // header character. A full match followed by any character other than STX also
                    // restarts the count.
                    if (_matched == _header.Length && dataByte == cSTX)
                        _state = State.SequenceNumber;
                    else if (_matched < _header.Length && dataByte == _header[_matched])
                        _matched++;
                    else
                        _matched = dataByte == _header[0] ? 1 : 0;
                    break;
                case State.SequenceNumber:
                    if (dataByte == cSTX)
                        _state = State.PacketType;
                    else
                        _data.SequenceNumber += dataByte;
                    break;
                case State.PacketType:
                    if (dataByte == cSTX)
                        _state = State.Data;
                    else
                        _data.PacketType += dataByte;
                    break;
                case State.Data:
                    if (dataByte == cSTX)
                    {
                        // Every STX closes a field, so an empty field still adds an empty string.
                        // Characters after the last STX and before ETX are dropped by the reset
                        // and never added.
                        _data.AddField(_dataraw);
                        _dataraw = "";
                    }
                    else
                        _dataraw += dataByte;
                    break;
            }
            return true;
        }

        public string CreateFrame(IFramingData frameData)
        {
            // The cast throws InvalidCastException when frameData is not a T.
            return ((T)frameData).ToFrameText(_header);
        }

        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            // dummy only selects this byte-array overload; its value is never read.
            return Encoding.UTF8.GetBytes(CreateFrame(frameData));
        }
    }
}
