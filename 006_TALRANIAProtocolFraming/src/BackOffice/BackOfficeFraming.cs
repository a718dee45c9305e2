/*
 * Parses a character stream of back-office frames and builds outgoing back-office frames.
 * ProcessStream is a state machine fed one character at a time: it matches an "RT" or "BO" prefix,
 * then reads the sequence number, packet type and data fields, each ended by STX, until ETX. It
 * then raises OnSubsClientIdFrame for packet type "0" and OnNewFrame for any other type. Every
 * state shares the working BackOfficeData in _data, so InitStateMachine must run first to create
 * it. ResetStateMachine clears it and returns to idle.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace TALRANIA.ProtocolFraming.BackOffice
{
    /// <summary>
    /// Framing Format for Vendor Back Office
    /// </summary>
    public class BackOfficeFraming : BackOfficeCommonFraming, IFraming
    {
        #region Local Constanta Definitions

        /// <summary>
        /// STX ends the prefix and each section of a frame, and ETX ends the whole frame.
        /// </summary>
        const byte cSTX = 0x02;
        const byte cETX = 0x03;

        #endregion

        #region Local Type/Enum Definitions

        /// <summary>
        /// One state per prefix letter matched so far, then one per frame section being read.
        /// </summary>
        private enum eRTBOFramingState
        {
            stIdle,
            stR,
            stT,
            stB,
            stO,
            stSequenceNumber,
            stPacketType,
            stData
        }

        #endregion

        #region IFraming Members

        /// <summary>
        /// Event Notification to User if New Framing is Arrived
        /// </summary>
        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        /// <summary>
        /// Event Notitifcation for Connection Type of Client
        /// </summary>
        public event EventHandler<NewFrameEventArgs> OnSubsClientIdFrame;

        /// <summary>
        /// Framing Data
        /// </summary>
        BackOfficeData _data;
        /// <summary>
        /// Text of the data field being collected; cleared when the data section starts and after
        /// each field is stored.
        /// </summary>
        string _dataraw;
        public IFramingData FramingData
        {
            get
            {
                return _data;
            }
            set
            {

            }
        }

        /// <summary>
        /// Initialize Framing State Machine
        /// </summary>
        public void InitStateMachine()
        {
            // Must be called before ResetStateMachine or ProcessStream, which both use _data
            // without a null check.
            _data = new BackOfficeData();
        }

        /// <summary>
        /// Reset Framing State Machine
        /// </summary>
        public void ResetStateMachine()
        {
            _data.Clear();
            rtbo_state = eRTBOFramingState.stIdle;
        }

        eRTBOFramingState rtbo_state = eRTBOFramingState.stIdle;

        /// <summary>
        /// State Machine to Parsing Serial Data
        /// </summary>
        public bool ProcessStream(char dataByte)
        {
            switch (rtbo_state)
            {
                case eRTBOFramingState.stIdle:
                    // Every character seen while idle drops any partial prefix, so a prefix counts
                    // only when its letters arrive back to back.
                    _data.Instruct = "";
                    if (dataByte == 'R')
                    {
                        rtbo_state = eRTBOFramingState.stR;
                        _data.Instruct += dataByte;
                    }
                    else if (dataByte == 'B')
                    {
                        rtbo_state = eRTBOFramingState.stB;
                        _data.Instruct += dataByte;
                    }
                    break;
                case eRTBOFramingState.stR:
                    // A repeated 'R' stays in stR, so "RRT" still matches; any letter other than
                    // 'T' or 'R' drops back to idle.
                    if (dataByte == 'T')
                    {
                        rtbo_state = eRTBOFramingState.stT;
                        _data.Instruct += dataByte;
                    }
                    else if (dataByte != 'R')
                    {
                        rtbo_state = eRTBOFramingState.stIdle;
                    }
                    break;
                case eRTBOFramingState.stT:
                    // STX after the prefix starts a frame: a fresh BackOfficeData keeps the
                    // matched prefix and gets an empty sequence number and packet type, so the
                    // following characters append to empty strings.
                    if (dataByte == cSTX)
                    {
                        _data = new BackOfficeData() { Instruct = _data.Instruct, SequenceNumber = "", PacketType = "" };
                        rtbo_state = eRTBOFramingState.stSequenceNumber;
                    }
                    else if (dataByte == 'R')
                    {
                        // An 'R' restarts prefix matching with Instruct holding just "R".
                        rtbo_state = eRTBOFramingState.stR;
                        _data.Instruct = dataByte.ToString();
                    }
                    else if (dataByte == 'B')
                    {
                        rtbo_state = eRTBOFramingState.stB;
                        _data.Instruct += dataByte;
                    }
                    else
                        rtbo_state = eRTBOFramingState.stIdle;
                    break;
                case eRTBOFramingState.stB:
                    // Unlike stR, a second 'B' is not kept: only 'O' or a restarting 'R' continue.
                    if (dataByte == 'O')
                    {
                        rtbo_state = eRTBOFramingState.stO;
                        _data.Instruct += dataByte;
                    }
                    else if (dataByte == 'R')
                    {
                        rtbo_state = eRTBOFramingState.stR;
                        _data.Instruct = dataByte.ToString();
                    }
                    else
                        rtbo_state = eRTBOFramingState.stIdle;
                    break;
                case eRTBOFramingState.stO:
                    // Same as after "RT": STX opens a frame that keeps the matched prefix.
                    if (dataByte == cSTX)
                    {
                        _data = new BackOfficeData() { Instruct = _data.Instruct, SequenceNumber = "", PacketType = "" };
                        rtbo_state = eRTBOFramingState.stSequenceNumber;
                    }
                    else if (dataByte == 'R')
                    {
                        rtbo_state = eRTBOFramingState.stR;
                        _data.Instruct = dataByte.ToString();
                    }
                    else
                        rtbo_state = eRTBOFramingState.stIdle;
                    break;
                case eRTBOFramingState.stSequenceNumber:
                    // Characters up to the next STX build the sequence number; an ETX here
                    // abandons the frame and returns to idle.
                    if (dataByte == cSTX)
                        rtbo_state = eRTBOFramingState.stPacketType;
                    else if (dataByte == cETX)
                        rtbo_state = eRTBOFramingState.stIdle;
                    else
                        _data.SequenceNumber += dataByte;
                    break;
                case eRTBOFramingState.stPacketType:
                    // STX closes the packet type and opens the data section; ETX abandons the
                    // frame.
                    if (dataByte == cSTX)
                    {
                        _dataraw = "";
                        rtbo_state = eRTBOFramingState.stData;
                    }
                    else if (dataByte == cETX)
                        rtbo_state = eRTBOFramingState.stIdle;
                    else
                        _data.PacketType += dataByte;
                    break;
                case eRTBOFramingState.stData:
                    // Each STX stores the collected text as one field, so text between the last
                    // STX and ETX is never stored. Example: sequence "12", type "1", then "ab" STX
                    // "cd" STX ETX yields the fields "ab" and "cd".
                    if (dataByte == cSTX)
                    {
                        _data.AddField(_dataraw);
                        _dataraw = "";
                    }
                    else if (dataByte == cETX)
                    {
                        // Packet type "0" goes to OnSubsClientIdFrame and any other type to
                        // OnNewFrame; with no subscriber the frame is dropped.
                        if (_data.PacketType == "0")
                        {
                            if (OnSubsClientIdFrame != null)
                                OnSubsClientIdFrame(this, new NewFrameEventArgs(new BackOfficeData(_data)));
                        }
                        else
                        {
                            if (OnNewFrame != null)
                                OnNewFrame(this, new NewFrameEventArgs(new BackOfficeData(_data)));
                        }
                        rtbo_state = eRTBOFramingState.stIdle;
                    }
                    else
                        _dataraw += dataByte;
                    break;
                default:
                    rtbo_state = eRTBOFramingState.stIdle;
                    break;
            }

            // Always returns false, whether or not a frame was completed.
            return false;
        }


        public string CreateFrame(IFramingData frameData)
        {
            BackOfficeData _framedata = (BackOfficeData)frameData;
            return "";
        }

        #endregion

        #region IFraming Members


        public Collection<IFraming> ChildFramings
        {
            // This framing has no children; callers get null, not an empty collection.
            get { return null; }
        }

        #endregion

        #region IFramingTransmit Members

        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            // The int argument is not used; the text comes from ToFrameText with "RTBO" and is
            // returned as UTF-8 bytes.
            BackOfficeData _datain = frameData as BackOfficeData;

            return Encoding.UTF8.GetBytes(_datain.ToFrameText("RTBO"));
        }

        #endregion
    }
}
