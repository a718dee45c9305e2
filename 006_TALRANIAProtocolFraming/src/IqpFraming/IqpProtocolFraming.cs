/*
 * Splits one character stream into frames and hands each frame's characters to one of eleven child
 * parsers. A frame begins with "IQP|", a decimal type number and '|', and the type number picks
 * the child. detectHeader runs on every character, so a header that completes while a child is
 * mid-frame switches to the new child and resets it. Each child's finished frame comes back
 * through a handler here. The handler raises a type-specific event and then the common OnNewFrame,
 * both with this object as sender. CreateFrame works in the other direction and picks the child by
 * the payload's runtime type.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.Globalization;

#endregion

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class IqpProtocolFraming : FramingStuffs, IFraming
    {
        #region Implementation of IFraming

        /// <summary>
        /// Reads as null and discards assignments. Outgoing payloads reach this class only as
        /// CreateFrame arguments, and incoming ones only through event arguments.
        /// </summary>
        public IFramingData FramingData
        {
            get { return null; }
            set { }
        }

        #endregion

        #region Private Variables

        /// <summary>
        /// Child that receives ordinary characters. Only rsIdle or an rsRcv* value is stored here;
        /// under rsIdle, characters go only to header detection and are then dropped.
        /// </summary>
        private eReceiveState _rcv_state;

        /// <summary>
        /// Progress through the header text. Only rsIdle, rsHeaderI, rsHeaderQ, rsHeaderP and
        /// rsRcvType are stored here, and it returns to rsIdle after each complete or broken
        /// header.
        /// </summary>
        private eReceiveState _rcv_state_header;
        /// <summary>
        /// Type digits collected since the '|' after "IQP". It is emptied only when that '|'
        /// arrives, so stale digits can remain until the next header begins.
        /// </summary>
        private string rcv_type;

        #endregion

        #region Fields

        /// <summary>
        /// The same eleven children, indexed by frame type number: index 3 is the order parser that
        /// type 3 selects. Used to reset all children and to expose them through ChildFramings.
        /// </summary>
        private IFraming[] _childframes;

        /// <summary>
        /// Typed references to the children, so events can be wired per type and CreateFrame can
        /// reach each child directly.
        /// </summary>
        private IqpFramingControl _ControlFraming;
        private IqpFramingQuote _QuoteFraming;
        private IqpFramingTrade _TradeFraming;
        private IqpFramingOrder _OrderFraming;

        private IqpFramingTop20 _Top20Framing;

        private IqpFramingBestQuoteOrderBook _BestQuoteOrderBookFraming;

        private IqpFramingSubsOrderBook _SubsOrderBook;

        private IqpFramingSubsQuote _SubsQuote;
        private IqpFramingSubsTop20 _SubsTop20;

        private IqpFramingSubsLiveTrade _SubsLiveTrade;

        private IqpFramingSubsLiveOrder _SubsLiveOrder;

        #endregion

        #region State Enumeration

        /// <summary>
        /// One enum serves both state fields. The header values track "IQP|" and the digits. Each
        /// rsRcv* value is the frame type number plus 5: type 2 maps to rsRcvTrade = 7, and type 10
        /// maps to rsRcvSubsLiveOrder = 15.
        /// </summary>
        private enum eReceiveState
        {
            rsIdle = 0,
            rsHeaderI = 1,
            rsHeaderQ = 2,
            rsHeaderP = 3,
            rsRcvType = 4,
            rsRcvControl = 5,
            rsRcvQuote = 6,
            rsRcvTrade = 7,
            rsRcvOrder = 8,
            rsRcvTop20 = 9,
            rsRcvBestQuoteOrderBook = 10,
            rsRcvSubsOrderBook = 11,
            rsRcvSubsQuote = 12,
            rsRcvSubsTop20 = 13,
            rsRcvSubsLiveTrade = 14,
            rsRcvSubsLiveOrder = 15
        }

        #endregion

        #region Constructor & Init State Machine

        /// <summary>
        /// Builds and wires the children at once, so a new instance can take ProcessStream calls
        /// immediately.
        /// </summary>
        public IqpProtocolFraming()
        {
            InitStateMachine();
        }

        #endregion

        #region IQR order book state machine

        #region Event

        /// <summary>
        /// Raised for each frame the live-order child completes, before the common OnNewFrame.
        /// </summary>
        public event EventHandler<SubsLiveOrderEventArgs> OnSubsLiveOrder;

        #endregion

        /// <summary>
        /// Forwards the child's frame with this object as sender. The direct cast runs only when
        /// OnSubsLiveOrder has subscribers. If the argument is of another type, it throws
        /// InvalidCastException inside the child's ProcessStream, and this class's ProcessStream
        /// then resets and rethrows.
        /// </summary>
        private void _SubsLiveOrder_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            if (OnSubsLiveOrder != null)
            {
                OnSubsLiveOrder(this, (SubsLiveOrderEventArgs) e);
            }
            if (OnNewFrame != null)
            {
                OnNewFrame(this, e);
            }
        }

        #endregion

        #region IQR Copy Trade State machine

        #region Event

        public event EventHandler<SubsLiveTradeEventArgs> OnSubsLiveTrade;

        #endregion

        /// <summary>
        /// Same forwarding as the live-order handler: the cast to SubsLiveTradeEventArgs runs only
        /// when OnSubsLiveTrade has subscribers, and OnNewFrame receives the argument uncast.
        /// </summary>
        private void _SubsLiveTrade_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            if (OnSubsLiveTrade != null)
            {
                OnSubsLiveTrade(this, (SubsLiveTradeEventArgs) e);
            }
            if (OnNewFrame != null)
            {
                OnNewFrame(this, e);
            }
        }

        #endregion

        #region IQR Copy Top Twenty

        #region Event

        public event EventHandler<SubsTop20EventArgs> OnSubsTop20;

        #endregion

        /// <summary>
        /// Same pattern: the cast to SubsTop20EventArgs is evaluated only when a subscriber is
        /// attached.
        /// </summary>
        private void _SubsTop20_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            if (OnSubsTop20 != null)
            {
                OnSubsTop20(this, (SubsTop20EventArgs) e);
            }
            if (OnNewFrame != null)
            {
                OnNewFrame(this, e);
            }
        }

        #endregion

        #region IQR Copy Quote

        #region Event

        public event EventHandler<SubsQuoteEventArgs> OnSubsQuote;

        #endregion

        /// <summary>
        /// Same pattern: the cast to SubsQuoteEventArgs is evaluated only when a subscriber is
        /// attached.
        /// </summary>
        private void _SubsQuote_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            if (OnSubsQuote != null)
            {
                OnSubsQuote(this, (SubsQuoteEventArgs) e);
            }
            if (OnNewFrame != null)
            {
                OnNewFrame(this, e);
            }
        }

        #endregion

        #region Subscription Order Book

        #region Event

        public event EventHandler<SubsOrderBookEventArgs> OnSubsOrderBook;

        #endregion

        /// <summary>
        /// Same pattern: the cast to SubsOrderBookEventArgs is evaluated only when a subscriber is
        /// attached.
        /// </summary>
        private void _SubsOrderBook_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            if (OnSubsOrderBook != null)
            {
                OnSubsOrderBook(this, (SubsOrderBookEventArgs) e);
            }
            if (OnNewFrame != null)
            {
                OnNewFrame(this, e);
            }
        }

        #endregion

        #region BestQuoteOrderBook state machine

        #region Events

        public event EventHandler<BestQuoteOrderBookEventArgs> OnBestQuoteOrderBookFrame;
        public event EventHandler<RequestBestQuoteOrderBookEventArgs> OnRequestBestQuoteOrderBook;

        /// <summary>
        /// This child produces two kinds of frame, and the runtime type picks which specific event
        /// fires. An argument of neither type still reaches OnNewFrame.
        /// </summary>
        private void _BestQuoteOrderBookFraming_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            if (e is BestQuoteOrderBookEventArgs)
            {
                if (OnBestQuoteOrderBookFrame != null)
                {
                    OnBestQuoteOrderBookFrame(this, (BestQuoteOrderBookEventArgs) e);
                }
            }
            else if (e is RequestBestQuoteOrderBookEventArgs)
            {
                if (OnRequestBestQuoteOrderBook != null)
                {
                    OnRequestBestQuoteOrderBook(this, (RequestBestQuoteOrderBookEventArgs) e);
                }
            }


            if (OnNewFrame != null)
            {
                OnNewFrame(this, (NewFrameEventArgs) e);
            }
        }

        #endregion

        #endregion

        #region Top20 state machine

        #region Events

        public event EventHandler<Top20EventArgs> OnTop20Frame;
        public event EventHandler<RequestTop20EventArgs> OnRequestTop20Frame;

        /// <summary>
        /// Same split as the best-quote handler. Top20EventArgs goes to OnTop20Frame and
        /// RequestTop20EventArgs to OnRequestTop20Frame, and every frame then goes to OnNewFrame.
        /// </summary>
        private void _Top20Framing_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            if (e is Top20EventArgs)
            {
                if (OnTop20Frame != null)
                {
                    OnTop20Frame(this, (Top20EventArgs) e);
                }
            }
            else if (e is RequestTop20EventArgs)
            {
                if (OnRequestTop20Frame != null)
                {
                    OnRequestTop20Frame(this, (RequestTop20EventArgs) e);
                }
            }


            if (OnNewFrame != null)
            {
                OnNewFrame(this, (NewFrameEventArgs) e);
            }
        }

        #endregion

        #endregion

        #region Order state machine

        #region Event Definitions

        public event EventHandler<OrderEventArgs> OnOrderFrame;

        private void _OrderFraming_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // The as cast yields null for any other argument type. Both OnOrderFrame and
            // OnNewFrame then receive null instead of an exception being raised.
            var tE = e as OrderEventArgs;

            if (OnOrderFrame != null)
            {
                OnOrderFrame(this, tE);
            }
            if (OnNewFrame != null)
            {
                OnNewFrame(this, tE);
            }
        }

        #endregion

        #endregion

        #region Trade State Machine

        #region Event Definitions

        public event EventHandler<TradeEventArgs> OnTradeFrame;

        private void _TradeFraming_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // Same as the order handler: an argument that is not TradeEventArgs is passed to both
            // events as null.
            var tE = e as TradeEventArgs;

            if (OnTradeFrame != null)
            {
                OnTradeFrame(this, tE);
            }
            if (OnNewFrame != null)
            {
                OnNewFrame(this, tE);
            }
        }

        #endregion

        #endregion

        #region Quote State Machine

        #region Event Definitions

        public event EventHandler<QuoteEventArgs> OnQuoteFrame;

        public event EventHandler<SubscribtionEventArgs> OnQuoteSubscribtionFrame;

        /// <summary>
        /// Quote frames and subscription frames share this child. The runtime type selects
        /// OnQuoteFrame or OnQuoteSubscribtionFrame, and OnNewFrame gets the original argument
        /// either way.
        /// </summary>
        private void _QuoteFraming_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            var tE = e as QuoteEventArgs;
            if (e is QuoteEventArgs)
            {
                if (OnQuoteFrame != null)
                {
                    OnQuoteFrame(this, tE);
                }
            }
            else if (e is SubscribtionEventArgs)
            {
                if (OnQuoteSubscribtionFrame != null)
                {
                    OnQuoteSubscribtionFrame(this, (SubscribtionEventArgs) e);
                }
            }
            if (OnNewFrame != null)
            {
                OnNewFrame(this, (NewFrameEventArgs) e);
            }
        }

        #endregion

        #endregion

        #region Control State machine

        #region Event Definitions

        public event EventHandler<ControlEventArgs> OnControlFrame;

        private void _ControlFraming_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // As with orders, an argument that is not ControlEventArgs is forwarded to both events
            // as null.
            var tE = e as ControlEventArgs;


            if (OnControlFrame != null)
            {
                OnControlFrame(this, tE);
            }
            if (OnNewFrame != null)
            {
                OnNewFrame(this, tE);
            }
        }

        #endregion

        #endregion

        #region Object Interface

        #region Common Events

        /// <summary>
        /// Raised for every completed frame of every type, after that frame's specific event, so
        /// one subscriber here sees the whole stream.
        /// </summary>
        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        #endregion

        /// <summary>
        /// Advances the header matcher by one character. It returns rsIdle until a full
        /// "IQP|&lt;digits&gt;|" has been read, and on the closing '|' it returns the rsRcv* state
        /// for that type. Trace for "IQP|4|": I, Q, P and the first '|' step through rsHeaderI,
        /// rsHeaderQ, rsHeaderP and rsRcvType. Then '4' is stored, and the final '|' returns
        /// rsRcvTop20.
        /// </summary>
        private eReceiveState detectHeader(char dataByte)
        {
            switch (_rcv_state_header)
            {
                // From idle, only 'I' can begin a header; any other character leaves the matcher
                // idle.
                case eReceiveState.rsIdle:
                    if (dataByte == ('I'))
                    {
                        _rcv_state_header = eReceiveState.rsHeaderI;
                    }
                    break;

                // In each later header state, an unexpected 'I' restarts the match at rsHeaderI
                // instead of dropping to idle. So "IIQP|" and "IQIQP|" still find the header.
                case eReceiveState.rsHeaderI:
                    if (dataByte == ('Q'))
                    {
                        _rcv_state_header = eReceiveState.rsHeaderQ;
                    }
                    else if (dataByte == ('I'))
                    {
                        _rcv_state_header = eReceiveState.rsHeaderI;
                    }
                    else
                    {
                        _rcv_state_header = eReceiveState.rsIdle;
                    }

                    break;
                case eReceiveState.rsHeaderQ:
                    if (dataByte == ('P'))
                    {
                        _rcv_state_header = eReceiveState.rsHeaderP;
                    }
                    else if (dataByte == ('I'))
                    {
                        _rcv_state_header = eReceiveState.rsHeaderI;
                    }
                    else
                    {
                        _rcv_state_header = eReceiveState.rsIdle;
                    }

                    break;


                case eReceiveState.rsHeaderP:
                    if (dataByte == '|')
                    {
                        _rcv_state_header = eReceiveState.rsRcvType;
                        // Clearing here discards digits left over from an earlier aborted header.
                        rcv_type = "";
                    }
                    else if (dataByte == ('I'))
                    {
                        _rcv_state_header = eReceiveState.rsHeaderI;
                    }
                    else
                    {
                        _rcv_state_header = eReceiveState.rsIdle;
                    }

                    break;
                case eReceiveState.rsRcvType:
                    if (dataByte == '|')
                    {
                        // An empty type string is taken as 0, so "IQP||" is read as a
                        // control frame. Digits that overflow Int32 throw, and ProcessStream then
                        // resets and rethrows.
                        int rcv_type_id = string.IsNullOrEmpty(rcv_type)
                            ? 0
                            : Convert.ToInt32(rcv_type, CultureInfo.InvariantCulture);
                        // The header is consumed, so matching starts fresh on the next character
                        // whatever the type number turns out to be.
                        _rcv_state_header = eReceiveState.rsIdle;

                        // Leading zeros are accepted: "IQP|03|" selects the order parser, the same
                        // as "IQP|3|".
                        switch (rcv_type_id)
                        {
                            case 0:
                                return eReceiveState.rsRcvControl;
                            case 1:
                                return eReceiveState.rsRcvQuote;
                            case 2:
                                return eReceiveState.rsRcvTrade;
                            case 3:
                                return eReceiveState.rsRcvOrder;

                            case 4:
                                return eReceiveState.rsRcvTop20;
                            case 5:
                                return eReceiveState.rsRcvBestQuoteOrderBook;

                            case 6:
                                return eReceiveState.rsRcvSubsOrderBook;
                            case 7:
                                return eReceiveState.rsRcvSubsQuote;

                            case 8:
                                return eReceiveState.rsRcvSubsTop20;

                            case 9:
                                return eReceiveState.rsRcvSubsLiveTrade;

                            case 10:
                                return eReceiveState.rsRcvSubsLiveOrder;

                            // A type number above 10 returns rsIdle, which ProcessStream treats as
                            // no header. The closing '|' then goes to whichever child was already
                            // active, and that child keeps receiving.
                            default:
                                return eReceiveState.rsIdle;
                        }
                    }
                    else if ((dataByte >= '0') && (dataByte <= '9'))
                    {
                        // Digits accumulate as text and are converted only when the closing '|'
                        // arrives.
                        rcv_type = rcv_type + dataByte;
                    }
                    else if (dataByte == ('I'))
                    {
                        // An 'I' here may start a new header, so the partial type is abandoned.
                        // Any other non-digit, such as a letter or a space, abandons it too.
                        _rcv_state_header = eReceiveState.rsHeaderI;
                    }
                    else
                    {
                        _rcv_state_header = eReceiveState.rsIdle;
                    }
                    break;
            }

            // Reached for every character that does not finish a header, including the first '|'
            // after "IQP".
            return eReceiveState.rsIdle;
        }

        /// <summary>
        /// Routes one character. Header detection runs first; then the character either switches to
        /// a new child or is delivered to the active one. A child returning false ends its frame,
        /// and characters then go nowhere until the next header.
        /// </summary>
        public bool ProcessStream(char dataByte)
        {
            try
            {
                {
                    // Runs before routing on every character. Header characters inside a frame
                    // therefore still reach the active child unless they complete a header.
                    eReceiveState rh = detectHeader(dataByte);
                    // Only the closing '|' of a valid header takes this branch, and that character
                    // is not forwarded to any child.
                    if (rh != eReceiveState.rsIdle)
                    {
                        _rcv_state = rh;
                        // The selected child is reset, so it starts the new frame from its initial
                        // state rather than from wherever an earlier frame left it.
                        switch (_rcv_state)
                        {
                            case eReceiveState.rsRcvControl:
                                _ControlFraming.ResetStateMachine();
                                break;
                            case eReceiveState.rsRcvQuote:
                                _QuoteFraming.ResetStateMachine();
                                break;
                            case eReceiveState.rsRcvTrade:
                                _TradeFraming.ResetStateMachine();
                                break;
                            case eReceiveState.rsRcvOrder:
                                _OrderFraming.ResetStateMachine();
                                break;

                            case eReceiveState.rsRcvTop20:
                                _Top20Framing.ResetStateMachine();
                                break;

                            case eReceiveState.rsRcvBestQuoteOrderBook:
                                _BestQuoteOrderBookFraming.ResetStateMachine();
                                break;

                            case eReceiveState.rsRcvSubsOrderBook:
                                _SubsOrderBook.ResetStateMachine();
                                break;

                            case eReceiveState.rsRcvSubsQuote:
                                _SubsQuote.ResetStateMachine();
                                break;

                            case eReceiveState.rsRcvSubsTop20:
                                _SubsTop20.ResetStateMachine();
                                break;

                            case eReceiveState.rsRcvSubsLiveTrade:
                                _SubsLiveTrade.ResetStateMachine();
                                break;

                            case eReceiveState.rsRcvSubsLiveOrder:
                                _SubsLiveOrder.ResetStateMachine();
                                break;
                        }
                    }
                    else
                    {
                        switch (_rcv_state)
                        {
                            case eReceiveState.rsRcvControl:
                                // False means the child has finished its frame. The router then
                                // idles and ignores data until a new header selects a child.
                                if (!_ControlFraming.ProcessStream(dataByte))
                                {
                                    _rcv_state = eReceiveState.rsIdle;
                                }
                                break;

                            case eReceiveState.rsRcvQuote:
                                if (!_QuoteFraming.ProcessStream(dataByte))
                                {
                                    _rcv_state = eReceiveState.rsIdle;
                                }
                                break;

                            case eReceiveState.rsRcvTrade:
                                if (!_TradeFraming.ProcessStream(dataByte))
                                {
                                    _rcv_state = eReceiveState.rsIdle;
                                }
                                break;
                            case eReceiveState.rsRcvOrder:
                                if (!_OrderFraming.ProcessStream(dataByte))
                                {
                                    _rcv_state = eReceiveState.rsIdle;
                                }
                                break;

                            case eReceiveState.rsRcvTop20:
                                if (!_Top20Framing.ProcessStream(dataByte))
                                {
                                    _rcv_state = eReceiveState.rsIdle;
                                }
                                break;

                            case eReceiveState.rsRcvBestQuoteOrderBook:
                                if (!_BestQuoteOrderBookFraming.ProcessStream(dataByte))
                                {
                                    _rcv_state = eReceiveState.rsIdle;
                                }
                                break;

                            case eReceiveState.rsRcvSubsOrderBook:
                                if (!_SubsOrderBook.ProcessStream(dataByte))
                                {
                                    _rcv_state = eReceiveState.rsIdle;
                                }
                                break;

                            case eReceiveState.rsRcvSubsQuote:
                                if (!_SubsQuote.ProcessStream(dataByte))
                                {
                                    _rcv_state = eReceiveState.rsIdle;
                                }
                                break;

                            case eReceiveState.rsRcvSubsTop20:
                                if (!_SubsTop20.ProcessStream(dataByte))
                                {
                                    _rcv_state = eReceiveState.rsIdle;
                                }
                                break;

                            case eReceiveState.rsRcvSubsLiveTrade:
                                if (!_SubsLiveTrade.ProcessStream(dataByte))
                                {
                                    _rcv_state = eReceiveState.rsIdle;
                                }
                                break;

                            case eReceiveState.rsRcvSubsLiveOrder:
                                if (!_SubsLiveOrder.ProcessStream(dataByte))
                                {
                                    _rcv_state = eReceiveState.rsIdle;
                                }
                                break;
                            // No child is active: the character has already passed through header
                            // detection and is otherwise dropped.
                            case eReceiveState.rsIdle:
                                break;

                            default:
                                _rcv_state = eReceiveState.rsIdle;
                                break;
                        }
                    }
                }
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException from any step resets this router and every child and is
                // then swallowed, so the call still returns true.
                ResetStateMachine();
            }
            catch (Exception)
            {
                // Any other exception leaves all state machines reset before it propagates to the
                // caller.
                ResetStateMachine();
                throw;
            }
            // Returns true on every path that returns, so callers cannot detect frame ends from
            // the result the way this class does with its children.
            return true;
        }

        /// <summary>
        /// Creates a fresh set of eleven children, subscribes this object's handlers, initializes
        /// each child, and fills _childframes. It does not touch _rcv_state, _rcv_state_header or
        /// rcv_type. A call mid-stream therefore keeps routing to whichever type was active, now
        /// served by a new child.
        /// </summary>
        public void InitStateMachine()
        {
            _ControlFraming = new IqpFramingControl();
            // Each child gets its own handler, and that handler fixes which specific event the
            // child's frames raise.
            _ControlFraming.OnNewFrame += _ControlFraming_OnNewFrame;
            _ControlFraming.InitStateMachine();

            _QuoteFraming = new IqpFramingQuote();
            _QuoteFraming.OnNewFrame += _QuoteFraming_OnNewFrame;
            _QuoteFraming.InitStateMachine();

            _TradeFraming = new IqpFramingTrade();
            _TradeFraming.OnNewFrame += _TradeFraming_OnNewFrame;
            _TradeFraming.InitStateMachine();

            _OrderFraming = new IqpFramingOrder();
            _OrderFraming.OnNewFrame += _OrderFraming_OnNewFrame;
            _OrderFraming.InitStateMachine();

            _Top20Framing = new IqpFramingTop20();
            _Top20Framing.OnNewFrame += _Top20Framing_OnNewFrame;
            _Top20Framing.InitStateMachine();

            _BestQuoteOrderBookFraming = new IqpFramingBestQuoteOrderBook();
            _BestQuoteOrderBookFraming.OnNewFrame += _BestQuoteOrderBookFraming_OnNewFrame;
            _BestQuoteOrderBookFraming.InitStateMachine();

            _SubsOrderBook = new IqpFramingSubsOrderBook();
            _SubsOrderBook.OnNewFrame += _SubsOrderBook_OnNewFrame;
            _SubsOrderBook.InitStateMachine();

            _SubsQuote = new IqpFramingSubsQuote();
            _SubsQuote.OnNewFrame += _SubsQuote_OnNewFrame;
            _SubsQuote.InitStateMachine();

            _SubsTop20 = new IqpFramingSubsTop20();
            _SubsTop20.OnNewFrame += _SubsTop20_OnNewFrame;
            _SubsTop20.InitStateMachine();

            _SubsLiveTrade = new IqpFramingSubsLiveTrade();
            _SubsLiveTrade.OnNewFrame += _SubsLiveTrade_OnNewFrame;
            _SubsLiveTrade.InitStateMachine();

            _SubsLiveOrder = new IqpFramingSubsLiveOrder();
            _SubsLiveOrder.OnNewFrame += _SubsLiveOrder_OnNewFrame;
            _SubsLiveOrder.InitStateMachine();

            // Positions follow the type numbers that detectHeader decodes, from 0 for control
            // through 10 for live orders.
            _childframes = new IFraming[11];
            _childframes[0] = _ControlFraming;
            _childframes[1] = _QuoteFraming;
            _childframes[2] = _TradeFraming;
            _childframes[3] = _OrderFraming;
            _childframes[4] = _Top20Framing;
            _childframes[5] = _BestQuoteOrderBookFraming;
            _childframes[6] = _SubsOrderBook;
            _childframes[7] = _SubsQuote;
            _childframes[8] = _SubsTop20;
            _childframes[9] = _SubsLiveTrade;
            _childframes[10] = _SubsLiveOrder;
        }

        /// <summary>
        /// Returns the header matcher and the router to idle and resets every child, dropping any
        /// partly read header or frame. rcv_type is left as is and is cleared when the next header
        /// reaches its first '|'.
        /// </summary>
        public void ResetStateMachine()
        {
            _rcv_state = eReceiveState.rsIdle;
            _rcv_state_header = eReceiveState.rsIdle;

            for (int i = 0; i < _childframes.Length; i++)
            {
                _childframes[i].ResetStateMachine();
            }
        }

        /// <summary>
        /// Picks the child by the payload's runtime type and returns that child's text. A null
        /// payload, or one matching no listed type, yields an empty string. Because is also matches
        /// derived types, the first matching test wins.
        /// </summary>
        public string CreateFrame(IFramingData frameData)
        {
            if (frameData is BestQuoteOrderBookFrameData)
            {
                return _BestQuoteOrderBookFraming.CreateFrame(frameData);
            }
            // Request payloads go to the same child as the data they ask for: best-quote requests
            // here, and quote subscriptions and Top 20 requests further down.
            if (frameData is RequestBestQuoteOrderBookFrameData)
            {
                return _BestQuoteOrderBookFraming.CreateFrame(frameData);
            }
            if (frameData is ControlFrameData)
            {
                return _ControlFraming.CreateFrame(frameData);
            }
            if (frameData is OrderFrameData)
            {
                return _OrderFraming.CreateFrame(frameData);
            }
            if (frameData is QuoteFrameData)
            {
                return _QuoteFraming.CreateFrame(frameData);
            }
            if (frameData is SubscribtionFrameData)
            {
                return _QuoteFraming.CreateFrame(frameData);
            }
            if (frameData is Top20FrameData)
            {
                return _Top20Framing.CreateFrame(frameData);
            }
            if (frameData is RequestTop20FrameData)
            {
                return _Top20Framing.CreateFrame(frameData);
            }
            if (frameData is TradeFrameData)
            {
                return _TradeFraming.CreateFrame(frameData);
            }
            if (frameData is SubsOrderBookFrameData)
            {
                return _SubsOrderBook.CreateFrame(frameData);
            }
            if (frameData is SubsQuoteFrameData)
            {
                return _SubsQuote.CreateFrame(frameData);
            }
            if (frameData is SubsTop20FrameData)
            {
                return _SubsTop20.CreateFrame(frameData);
            }
            if (frameData is SubsLiveTradeFrameData)
            {
                return _SubsLiveTrade.CreateFrame(frameData);
            }
            if (frameData is SubsLiveOrderFrameData)
            {
                return _SubsLiveOrder.CreateFrame(frameData);
            }
            return "";
        }

        /// <summary>
        /// Returns the UTF-8 bytes of the string overload's result and ignores the int argument. An
        /// unmatched payload gives a zero-length array.
        /// </summary>
        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            return System.Text.Encoding.UTF8.GetBytes(CreateFrame(frameData));
        }

        #endregion

        #region Properties

        public Collection<IFraming> ChildFramings
        {
            // Each read wraps _childframes in a new Collection without copying it. Setting an item
            // writes into the array, and Add or Remove throws NotSupportedException because arrays
            // are fixed-size.
            get { return new Collection<IFraming>(_childframes); }
        }

        #endregion
    }
}
