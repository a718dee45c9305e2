/*
 * Parses the body of a Top20 message one character at a time, and builds such messages as text.
 * ProcessStream steps through a type field, a status field and twenty '|'-separated entries,
 * appending each character to the matching property of a Top20FrameData. A carriage return while
 * the type field is still open is read as a request: the first type character is cast to
 * EnumTop20Type and raised in a RequestTop20EventArgs. A return in the twentieth entry raises a
 * Top20EventArgs with a cloned copy. InitStateMachine must run before ResetStateMachine, and the
 * state is not rewound after an event, so the caller resets it between messages.
 */
using System;
using System.Text;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Top20 with Check Protocol
    /// </summary>
    public class IqpFramingTop20 : FramingStuffs, IFraming
    {
        #region private variable
        /// <summary>  Top20 data frame state engine </summary>
        enum eReceiveTop20State { rsTop20Type = 0, rsTop20Status, rsTop20Top1, rsTop20Top2, rsTop20Top3, rsTop20Top4, rsTop20Top5, rsTop20Top6, rsTop20Top7, rsTop20Top8, rsTop20Top9, rsTop20Top10, rsTop20Top11, rsTop20Top12, rsTop20Top13, rsTop20Top14, rsTop20Top15, rsTop20Top16, rsTop20Top17, rsTop20Top18, rsTop20Top19, rsTop20Top20 }

        /// <summary>  Top20 data frame state engine </summary>
        private eReceiveTop20State _top20_state;
        #endregion

        /// <summary>  Top20  protocol reformed data/ Check  protocol reformed data</summary>
        Top20FrameData _Top20Data;

        /// <summary>  Request Top20  protocol reformed data/ Check  protocol reformed data</summary>
        RequestTop20FrameData _ReqTop20Data;

		#region implementation of IFraming
		/// <summary>
		/// NewFrame event 처리
		/// </summary>
		public event EventHandler<NewFrameEventArgs> OnNewFrame;
        /// <summary>
        /// FramingData 설정/get
        /// </summary>
        public IFramingData FramingData { get => _Top20Data;  set => _Top20Data = (Top20FrameData) value; }
        /// <summary>
        /// State machine initialization method
        /// </summary>
        public void InitStateMachine()
        {
            // Creates the buffers that ResetStateMachine clears and ProcessStream fills. Calling
            // Reset before this would dereference null.
            _Top20Data = new Top20FrameData();
            _ReqTop20Data = new RequestTop20FrameData();
        }
        /// <summary>
        /// State machine reset method
        /// </summary>
        public void ResetStateMachine()
        {
            // Rewinds to the type field. Without this, characters after a finished frame would
            // keep going into the twentieth entry.
            _top20_state = eReceiveTop20State.rsTop20Type;
            _Top20Data.Clear();
            // The request buffer is cleared too, so a request raised after a reset carries only
            // the new type.
            _ReqTop20Data.Clear();
        }
        /// <summary>
        /// Data stream processing method
        /// </summary>
        /// <param name="dataByte"></param>
        /// <returns>Does it receive the end of a frame</returns>
        public bool ProcessStream(char dataByte)
        {
            // A return is acted on only in the type field and the twentieth entry. In every other
            // state it is dropped and false is returned with nothing changed, so a return cannot
            // end a frame early.
            if (dataByte == '\r' && _top20_state != eReceiveTop20State.rsTop20Top20 && _top20_state != eReceiveTop20State.rsTop20Type)
            {
                return false;
            }

            // Example: B|S|a|b|...|t with twenty entries and a final return fills Top20Type "B",
            // Top20Status "S", and Top1 "a" through Top20 "t", then raises the Top20 event. B
            // followed by a return raises a request instead.
            switch (_top20_state)
            {
                // The type text is collected into the list data first, even when the message turns
                // out to be a request.
                case eReceiveTop20State.rsTop20Type:
                    if(dataByte == '|')
                    {
                        _top20_state =  eReceiveTop20State.rsTop20Status;
                    }
                    else
                    {
                        // A return before any '|' marks a request. At least one type character
                        // must have been collected, because the first one is indexed. Its
                        // character code becomes the enum's numeric value, and any further type
                        // characters are ignored.
                        if ((char)dataByte == '\r')
                        {
                            _ReqTop20Data.Top20Type = (EnumTop20Type) _Top20Data.Top20Type[0];
                            // Handlers get a clone, so a later reset does not alter what they
                            // received.
                            OnNewFrame?.Invoke(this, new RequestTop20EventArgs(_ReqTop20Data.Clone()));
                            return false;
                        }                           
                        _Top20Data.Top20Type += dataByte;
                    }
                    break;
                case eReceiveTop20State.rsTop20Status:

                    // Each Top state moves to the next on '|' and otherwise appends, so an empty
                    // entry between two '|' leaves that property as it was after the reset.
                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top1;
                    else
                        _Top20Data.Top20Status += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top1:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top2;
                    else
                        _Top20Data.Top1 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top2:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top3;
                    else
                        _Top20Data.Top2 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top3:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top4;
                    else
                        _Top20Data.Top3 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top4:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top5;
                    else
                        _Top20Data.Top4 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top5:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top6;
                    else
                        _Top20Data.Top5 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top6:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top7;
                    else
                        _Top20Data.Top6 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top7:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top8;
                    else
                        _Top20Data.Top7 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top8:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top9;
                    else
                        _Top20Data.Top8 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top9:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top10;
                    else
                        _Top20Data.Top9 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top10:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top11;
                    else
                        _Top20Data.Top10 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top11:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top12;
                    else
                        _Top20Data.Top11 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top12:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top13;
                    else
                        _Top20Data.Top12 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top13:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top14;
                    else
                        _Top20Data.Top13 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top14:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top15;
                    else
                        _Top20Data.Top14 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top15:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top16;
                    else
                        _Top20Data.Top15 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top16:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top17;
                    else
                        _Top20Data.Top16 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top17:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top18;
                    else
                        _Top20Data.Top17 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top18:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top19;
                    else
                        _Top20Data.Top18 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top19:

                    if (dataByte == '|')
                        _top20_state = eReceiveTop20State.rsTop20Top20;
                    else
                        _Top20Data.Top19 += dataByte;
                    break;
                case eReceiveTop20State.rsTop20Top20:

                    // The twentieth entry ends only at a return. A '|' here is stored as part of
                    // Top20, so any extra entries run into this field.
                    if ((char)dataByte == '\r')
                    {
                        OnNewFrame?.Invoke(this, new Top20EventArgs(_Top20Data.Clone()));
                        return false;
                    }
                    _Top20Data.Top20 += dataByte;
                    break;
                default:
                    return false;
            }
            // true means the character was taken and more are expected. false marks a finished
            // frame or a dropped return.
            return true;
        }
        /// <summary>
        /// 프로토콜 데이터로 변환
        /// </summary>
        /// <param name="frameData"></param>
        /// <returns></returns>
        public string CreateFrame(IFramingData frameData)
        {
			// Output example: a Top20FrameData with type "B", status "S" and entries a to t gives
			// IQP|4|B|S|a|...|t plus CR LF. Any other data type produces only CR LF, since result
			// starts empty and neither branch runs.
			string result = "";
			if (frameData is Top20FrameData)
            {
				Top20FrameData frame = (Top20FrameData)frameData;
				result = "IQP|4";
				result += '|';

				result += frame.Top20Type;
				result += '|';

				result += frame.Top20Status;

				// Each entry of FullTop20 writes its own leading '|', so the number of entries
				// written follows the collection, not a fixed twenty.
				for (int i = 0; i < frame.FullTop20.Count; i++)
				{
					result += '|';
					result += frame.FullTop20[i];
				}
			}
			else if (frameData is RequestTop20FrameData)
            {
				RequestTop20FrameData reqFrame = (RequestTop20FrameData)frameData;
				result = "IQP|4";
				result += '|';
				// The enum's numeric value is written back as a single character, the reverse of
				// the cast in ProcessStream, so a one-character type sent as a request reads back
				// unchanged.
				result += (char)reqFrame.Top20Type;
			}

			result += "\r\n";
            return result;
        }

        /// <summary>
        /// 프로토콜 데이터로 변환
        /// </summary>
        /// <param name="frameData"></param>
        /// <returns></returns>
        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            // The int argument is not read; it only gives this overload a different signature. The
            // text is encoded as UTF-8.
            return Encoding.UTF8.GetBytes(CreateFrame(frameData));
        }
        /// <summary>
        /// This framing has no child framings and reports null rather than an empty collection.
        /// </summary>
        public System.Collections.ObjectModel.Collection<IFraming> ChildFramings => null;
        #endregion
    }
}
