/*
 * Builds and parses five IQP subscription frames, each paired with a data holder and an
 * event-argument type. For output, CreateFrame writes "IQP|<code>", the fields separated by '|',
 * and CRLF, and the byte overload UTF-8 encodes that same string. For input, InitStateMachine
 * allocates the data object. ProcessStream then takes one character at a time and returns true
 * while the frame continues, and ResetStateMachine empties the data for the next frame.
 * ProcessStream never matches the header, so the first character it gets is read as the start of
 * the first field. On CR or LF the data is cloned into new event args and OnNewFrame fires.
 */
using System;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
	//Recieve Subs_Order_Book
	#region Class IqpFraming_Subs_Order_Book implementation
   
    internal class IqpFramingSubsOrderBook : FramingStuffs, IFraming
	{
		/// <summary>
		/// First state collects StockId up to the first '|'. The second collects Status up to a
		/// line end.
		/// </summary>
		private enum EnumReceiveSubsOrderBookState 
		{
			SubsOrderBookId,
			SubsOrderBookStatus		
		}

		/// <summary>
		/// Defaults to SubsOrderBookId, so a new instance reads the id first even before
		/// ResetStateMachine runs.
		/// </summary>
		EnumReceiveSubsOrderBookState _sob_state ;
		SubsOrderBookFrameData _sob_data;
		/// <summary>
		/// Wraps the same object as _sob_data and is repointed at each completed frame. Handlers
		/// receive separate event args, not this one.
		/// </summary>
		SubsOrderBookEventArgs _sob_ea;

		#region IFraming Members

		
		/// <summary>
		/// IqpFraming_Subs_Order_Book
		/// </summary>
		
		public System.Collections.ObjectModel.Collection<IFraming> ChildFramings 
		{ 
			// This framing has no nested framings, so callers get null rather than an empty
			// collection.
			get	{ return null; } 
		} 

		/// <summary>
		/// CreateFrame
		/// </summary>
		public string CreateFrame(IFramingData frameData)
		{
			// The cast throws InvalidCastException for any other IFramingData type.
			SubsOrderBookFrameData fdata = (SubsOrderBookFrameData)frameData;
			
			// With StockId "ABC" and Status "1", the result is "IQP|6|ABC|1\r\n". Values are
			// appended as they are, with no escaping of '|'.
			string stream = "IQP|6";
				stream += '|';
				stream += fdata.StockId;
				stream += '|';
				stream += fdata.Status;
				stream += "\r\n";

			return stream;
		}

		/// <summary>
		/// The int argument is ignored and only tells this overload apart. It returns the same
		/// frame as UTF-8 bytes.
		/// </summary>
		public byte[] CreateFrame(IFramingData frameData, int dummy)
		{
			return System.Text.Encoding.UTF8.GetBytes(CreateFrame(frameData));
		}


		/// <summary>
		/// IqpFraming_Subs_Order_Book
		/// </summary>
		public IFramingData FramingData 
		{
			get	{
					return _sob_data;
                } 
			set	{ 
					// Replacing the data object leaves _sob_ea wrapping the old one until
					// ProcessStream repoints it at a line end.
					_sob_data = (SubsOrderBookFrameData)value;
                } 
		}

		/// <summary>
		/// IqpFraming_Subs_Order_Book
		/// </summary>
		public void InitStateMachine()
		{
			// Must run before ProcessStream or ResetStateMachine, both of which dereference
			// _sob_data. It also discards any object set through FramingData.
			_sob_data = new SubsOrderBookFrameData();
			_sob_ea = new SubsOrderBookEventArgs(_sob_data);
		}

		/// <summary>
		/// IqpFraming_Subs_Order_Book
		/// </summary>
		public event EventHandler<NewFrameEventArgs> OnNewFrame;

		/// <summary>
		/// IqpFraming_Subs_Order_Book
		/// </summary>
		public bool ProcessStream(char dataByte)
		{
			// True means the frame continues. False means it has ended, either completed with an
			// event or abandoned without one.
			bool returnValue = true;
			switch (_sob_state)
			{
				case EnumReceiveSubsOrderBookState.SubsOrderBookId:
					if (dataByte == '|')
						_sob_state = EnumReceiveSubsOrderBookState.SubsOrderBookStatus;
					else
					{
						// A line end before any '|' abandons the frame with no event. The partial
						// id stays in _sob_data until ResetStateMachine clears it.
						if ((dataByte == '\r') || (dataByte == '\n'))
							return false;
						// For input "AB|1\r", StockId grows "A", then "AB", and the '|' switches
						// state.
						_sob_data.StockId += dataByte;
					}

					break;

				case EnumReceiveSubsOrderBookState.SubsOrderBookStatus:
					// That same input ends here with StockId "AB" and Status "1". Any later '|' in
					// this state is appended to Status instead of starting a new field.
					if ((dataByte == '\r') || (dataByte == '\n'))
					{
						_sob_ea.SubsOrderBookData = _sob_data;
						if (OnNewFrame != null)
							OnNewFrame(this, new SubsOrderBookEventArgs(_sob_data.Clone()));
						returnValue = false;
					}
					else
						_sob_data.Status += dataByte;
					break;
				
				default: 
					// Reached only if the state field holds a value outside the two defined
					// members.
					return false;
			}
			return returnValue;
		}

		/// <summary>
		/// IqpFraming_Subs_Order_Book
		/// </summary>
		public void ResetStateMachine()
		{
			// Clears the existing data object rather than replacing it, so an object supplied
			// through FramingData is emptied too.
			_sob_state = EnumReceiveSubsOrderBookState.SubsOrderBookId;
			_sob_data.Clear();
		}

		#endregion
	
	}
	#endregion

	//Receive Subs_Quote
	#region Class IqpFraming_Subs_Quote implemetation
	
    internal class IqpFramingSubsQuote : FramingStuffs, IFraming
    {
        #region IFraming Members

        /// <summary>
        /// Same two phases as the order-book parser: QuoteId until '|', then Status until a line
        /// end.
        /// </summary>
        private enum EnumReceiveSubsQuoteState
        {
            SubsQuoteId,
            SubsQuoteStatus
        }

        /// <summary>
        /// Starts at SubsQuoteId, the enum default.
        /// </summary>
        EnumReceiveSubsQuoteState _sq_state ;
        SubsQuoteFrameData _sq_data;
        SubsQuoteEventArgs _sq_ea;

        /// <summary>
        /// IqpFraming_Subs_Quote
        /// </summary>

		public System.Collections.ObjectModel.Collection<IFraming> ChildFramings
		{ 
			get	{ return null; } 
		} 
		
		/// <summary>
		/// CreateFrame
		/// </summary>
		public string CreateFrame(IFramingData frameData)
		{
			SubsQuoteFrameData quoteData = (SubsQuoteFrameData)frameData;

			// Code 7. For example, QuoteId "Q1" and Status "0" give "IQP|7|Q1|0\r\n".
			string stream = "IQP|7";
			stream += '|';
			stream += quoteData.QuoteId;
			stream += '|';
			stream += quoteData.Status;
			stream += "\r\n";
			return stream;

        }

        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
        	return System.Text.Encoding.UTF8.GetBytes(CreateFrame(frameData));
        }


        /// <summary>
        /// IqpFraming_Subs_Quote
        /// </summary>
		public IFramingData FramingData 
		{
			// The setter's cast throws for any type other than SubsQuoteFrameData.
			get	{ return _sq_data; } 
			set	{ _sq_data = (SubsQuoteFrameData)value; } 
		}

        /// <summary>
        /// IqpFraming_Subs_Quote
        /// </summary>
        public void InitStateMachine()
        {
            // Required before the first ProcessStream or ResetStateMachine call, which both
            // dereference _sq_data.
            _sq_data = new SubsQuoteFrameData();
            _sq_ea = new SubsQuoteEventArgs(_sq_data);
        }

        /// <summary>
        /// IqpFraming_Subs_Quote
        /// </summary>
        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        /// <summary>
        /// IqpFraming_Subs_Quote
        /// </summary>
        public bool ProcessStream(char dataByte)
        {
            bool returnValue = true;
            switch (_sq_state)
            {
                case EnumReceiveSubsQuoteState.SubsQuoteId:
                    if (dataByte == '|')
                        _sq_state = EnumReceiveSubsQuoteState.SubsQuoteStatus;
                    else
                    {
                        // A line end before the separator ends the frame without raising
                        // OnNewFrame.
                        if ((dataByte == '\r') || (dataByte == '\n'))
                            return false;
            
                        _sq_data.QuoteId += dataByte;
                    }

                    break;

                case EnumReceiveSubsQuoteState.SubsQuoteStatus:
                    // Input "Q1|0\n" completes here with QuoteId "Q1" and Status "0".
                    if ((dataByte == '\r') || (dataByte == '\n'))
                    {
						_sq_ea.SubsQuoteData = _sq_data;
						if (OnNewFrame != null)
							OnNewFrame(this, new SubsQuoteEventArgs(_sq_data.Clone()));
						returnValue = false;
                    }
                    else
                        _sq_data.Status += dataByte;
                    break;
				
				default: 
					return false;
			}
            return returnValue;
		}

        /// <summary>
        /// IqpFraming_Subs_Quote
        /// </summary>
        public void ResetStateMachine()
        {
            // Returns to the id state and empties QuoteId and Status on the same object.
            _sq_state = EnumReceiveSubsQuoteState.SubsQuoteId;
            _sq_data.Clear();
        }

        #endregion

	}

	#endregion

	//Receive Subs_Top_20
	#region Class IqpFraming_Subs_Top_20 implemetation
			
	internal class IqpFramingSubsTop20 : FramingStuffs, IFraming
	{
		/// <summary>
		/// rsSubsOrderBookId collects Top20Id and rsSubsOrderBookStatus collects Status. The first
		/// member is the starting state by default.
		/// </summary>
		private enum eReceiveSubsTop20State 
		{
			rsSubsOrderBookId,
			rsSubsOrderBookStatus
		}
	
		private eReceiveSubsTop20State st20_state ;
		SubsTop20FrameData st20_data;
		SubsTop20EventArgs st20_ea;

		#region IFraming Members
		/// <summary>
		/// IqpFraming_Subs_Top_20
		/// </summary>
		
		public System.Collections.ObjectModel.Collection<IFraming> ChildFramings 
		{ 
			get	{ return null; } 
		} 


		/// <summary>
		/// CreateFrame
		/// </summary>
		public string CreateFrame(IFramingData FrameData)
		{
			SubsTop20FrameData fdata = (SubsTop20FrameData)FrameData;
			// Code 8. For example, Top20Id "5" and Status "1" give "IQP|8|5|1\r\n".
			string stream = "IQP|8";
				stream += '|';
				stream += fdata.Top20Id;
				stream += '|';
				stream += fdata.Status;
				stream += "\r\n";

			return stream;
        }

        public byte[] CreateFrame(IFramingData FrameData, int dummy)
        {
        	return System.Text.Encoding.UTF8.GetBytes(CreateFrame(FrameData));
        }


        /// <summary>
        /// IqpFraming_Subs_Top_20
        /// </summary>
		public IFramingData FramingData 
		{ 
			get
			{ 
				return st20_data;
            } 
			set	
			{ 
				st20_data = (SubsTop20FrameData)value;
            } 
		}

        /// <summary>
        /// IqpFraming_Subs_Top_20
        /// </summary>
        public void InitStateMachine()
        {
            // Must precede ProcessStream and ResetStateMachine, since both dereference st20_data.
            st20_data = new SubsTop20FrameData();
            st20_ea = new SubsTop20EventArgs(st20_data);
        }

        /// <summary>
        /// IqpFraming_Subs_Top_20
        /// </summary>
        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        /// <summary>
        /// IqpFraming_Subs_Top_20
        /// </summary>
        public bool ProcessStream(char c)
        {
            bool returnValue = true;

            switch (st20_state)
            {
                case eReceiveSubsTop20State.rsSubsOrderBookId:
                    if (c == '|')
                        st20_state = eReceiveSubsTop20State.rsSubsOrderBookStatus;
                    else
                    {
                        // A line end while still reading the id abandons the frame with no event.
                        if ((c == '\r') || (c == '\n'))
                            return false;

                        st20_data.Top20Id += c;
                    }
                    break;

                case eReceiveSubsTop20State.rsSubsOrderBookStatus:
                    // A completed frame needs a '|' and then a line end. Input "5|1\r" yields
                    // Top20Id "5" and Status "1".
                    if ((c == '\r') || (c == '\n'))
                    {
						st20_ea.SubsTop20Data = st20_data;
						if (OnNewFrame != null)
							OnNewFrame(this, new SubsTop20EventArgs(st20_data.Clone()));
						returnValue = false;
                    }
                    else
                        st20_data.Status += c;
                    break;

                default:
                    return false;

            }
            return returnValue;
        }
        /// <summary>
        /// IqpFraming_Subs_Top_20
        /// </summary>
        public void ResetStateMachine()
        {
            // Goes back to reading Top20Id and empties both fields in place.
            st20_state = eReceiveSubsTop20State.rsSubsOrderBookId;
            st20_data.Clear();
        }

        #endregion

    }
	#endregion

	//Receive Subs_Live_ Trade
	#region Class IqpFraming_Subs_Live_Trade implemetation
    
			
    internal class IqpFramingSubsLiveTrade : FramingStuffs, IFraming
    {
        #region IFraming Members

        /// <summary>
        /// This frame carries a single field, so there is no state enum and every character before
        /// a line end goes into Status.
        /// </summary>
        SubsLiveTradeEventArgs _slt_ea;
        SubsLiveTradeFrameData _slt_data;

        /// <summary>
        /// IqpFraming_Subs_Live_Trade
        /// </summary>

		public System.Collections.ObjectModel.Collection<IFraming> ChildFramings 
		{ 
			get	{ return null; } 
		} 

		/// <summary>
		/// CreateFrame
		/// </summary>
		public string CreateFrame(IFramingData FrameData)
		{
			SubsLiveTradeFrameData fdata = (SubsLiveTradeFrameData)FrameData;
			// Code 9 with only Status. For example, "1" gives "IQP|9|1\r\n".
			string stream = "IQP|9";
				stream += '|';
				stream += fdata.Status;
				stream += "\r\n";

			return stream;
        }

        public byte[] CreateFrame(IFramingData FrameData, int dummy)
        {
        	return System.Text.Encoding.UTF8.GetBytes(CreateFrame(FrameData));
        }


        /// <summary>
        /// IqpFraming_Subs_Live_Trade
        /// </summary>
		public IFramingData FramingData 
		{ 
			get	{ return _slt_data; } 
			set	{ _slt_data = (SubsLiveTradeFrameData)value ;}
		}

        /// <summary>
        /// IqpFraming_Subs_Live_Trade
        /// </summary>
        public void InitStateMachine()
        {
            _slt_data = new SubsLiveTradeFrameData();
            _slt_ea = new SubsLiveTradeEventArgs(_slt_data);
        }

        /// <summary>
        /// IqpFraming_Subs_Live_Trade
        /// </summary>
        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        /// <summary>
        /// IqpFraming_Subs_Live_Trade
        /// </summary>
        public bool ProcessStream(char c)
        {
            // A line end always completes the frame and raises the event, even when Status is
            // still empty, as with an immediate '\r'.
            if ((c == '\r') || (c == '\n'))
            {
				_slt_ea.SubsLiveTradeData = _slt_data;
				if (OnNewFrame != null)
					OnNewFrame(this, new SubsLiveTradeEventArgs(_slt_data.Clone())); 
                return false;
            }

            // '|' has no special meaning here and is kept as part of Status.
            _slt_data.Status += c;
			return true;
        }

        /// <summary>
        /// IqpFraming_Subs_Live_Trade
        /// </summary>
        public void ResetStateMachine()
        {
            // Only the data needs clearing, since this parser keeps no state field.
            _slt_data.Clear();
        }

        #endregion

    }
	#endregion

	//Receive Subs_Live_ Order
	#region Class IqpFraming_Subs_Live_Order implemetation
	
			
    internal class IqpFramingSubsLiveOrder : FramingStuffs, IFraming
    {
        #region IFraming Members

        /// <summary>
        /// Single-field parser like the live-trade one: Status collects everything up to a line
        /// end.
        /// </summary>
        SubsLiveOrderEventArgs _slo_ea;
        SubsLiveOrderFrameData _slo_data;

        /// <summary>
        /// IqpFraming_Subs_Live_Order
        /// </summary>
		
		public System.Collections.ObjectModel.Collection<IFraming> ChildFramings 
		{ 
			get	{ return null; } 
		} 

		public string CreateFrame(IFramingData frameData)
		{
			SubsLiveOrderFrameData fdata = (SubsLiveOrderFrameData)frameData ;
			// Code 10 has two digits. For example, Status "1" gives "IQP|10|1\r\n".
			string stream = "IQP|10";
				stream += '|';
				stream += fdata.Status;
				stream += "\r\n";

			return stream;
        }

		public byte[] CreateFrame(IFramingData frameData, int dummy)
		{
			return System.Text.Encoding.UTF8.GetBytes(CreateFrame(frameData));
		}

        /// <summary>
        /// IqpFraming_Subs_Live_Order
        /// </summary>
		public IFramingData FramingData 
		{ 
			get	{ return _slo_data; } 
			set	{ _slo_data = (SubsLiveOrderFrameData)value ;}
		}

        /// <summary>
        /// IqpFraming_Subs_Live_Order
        /// </summary>
        public void InitStateMachine()
        {
            // Must run before ProcessStream or ResetStateMachine, which both dereference
            // _slo_data.
            _slo_data = new SubsLiveOrderFrameData();
            _slo_ea = new SubsLiveOrderEventArgs(_slo_data);
        }

        /// <summary>
        /// IqpFraming_Subs_Live_Order
        /// </summary>
        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        /// <summary>
        /// IqpFraming_Subs_Live_Order
        /// </summary>
        public bool ProcessStream(char c)
        {
            // Any CR or LF completes the frame and fires the event with a clone, even if Status is
            // empty.
            if ((c == '\r') || (c == '\n'))
            {
				_slo_ea.SubsLiveOrderData = _slo_data;
				if (OnNewFrame != null)
					OnNewFrame(this, new SubsLiveOrderEventArgs(_slo_data.Clone()));
                return false;
            }

			// Characters are appended one at a time, '|' included.
			_slo_data.Status += c;
            return true;
        }

        /// <summary>
        /// IqpFraming_Subs_Live_Order
        /// </summary>
        public void ResetStateMachine()
        {
            // Empties Status in place on the current data object.
            _slo_data.Clear();
        }

        #endregion

    }
	#endregion

	//Frame data assignment for Subs_Order_Book
	#region Class IqpFraming_Subs_Order_Book_Data implemetation
	
    /// <summary>
    /// SubsOrderBookFrameData
    /// </summary>
	public class SubsOrderBookFrameData : IFramingData 
	{
		/// <summary>
		/// CreateFrame writes this same prefix as a literal rather than reading the constant.
		/// </summary>
		public const string Header = "IQP|6";

		string _Status;
		string _StockId;

		public string StockId
		{
			get {return _StockId;}
			set {_StockId = value;}
		}

		public string Status
		{
			get {return _Status;}
			set {_Status = value;}
		}

		/// <summary>
		/// Fields start as empty strings, so appending in ProcessStream and building in CreateFrame
		/// both begin from "".
		/// </summary>
		public SubsOrderBookFrameData()
		{
			StockId = "";
			Status = "";
		}

		/// <summary>
		/// Clears in place, so any reference to this instance sees the emptied values.
		/// </summary>
		public void Clear()
		{
			StockId = "";
			Status = "";
		}


		/// <summary>
		/// Strings are immutable, so the copy keeps its values when the parser later appends to or
		/// clears the original.
		/// </summary>
		public SubsOrderBookFrameData Clone()
		{
			SubsOrderBookFrameData result = new SubsOrderBookFrameData();
			result.StockId = this.StockId;
			result.Status = this.Status;
			return result;
		}
	}
	#endregion

	//Frame data assignment for Subs_Quote
	#region Class IqpFraming_Subs_Quote_Data implemetation
	
    /// <summary>
    /// SubsQuoteFrameData
    /// </summary>
	public class SubsQuoteFrameData : IFramingData 
	{
		/// <summary>
		/// Matches the literal prefix written by the quote CreateFrame.
		/// </summary>
		public const string Header = "IQP|7";

		string _Status;
		string _QuoteId;


		public string QuoteId
		{
			get {return _QuoteId;}
			set {_QuoteId = value;}
		}

		public string Status
		{
			get {return _Status;}
			set {_Status = value;}
		}

		public SubsQuoteFrameData()
		{
			QuoteId = "";
			Status = "";
		}

		/// <summary>
		/// Called by ResetStateMachine to empty both fields between frames.
		/// </summary>
		public void Clear()
		{
			QuoteId = "";
			Status = "";
		}

		/// <summary>
		/// Gives event handlers a snapshot independent of the parser's working object.
		/// </summary>
		public SubsQuoteFrameData Clone()
		{
			SubsQuoteFrameData result = new SubsQuoteFrameData();
			result.QuoteId = this.QuoteId;
			result.Status = this.Status;
			return result;
		}
	}
	#endregion

	//Frame data assignment for Subs_Top_20
	#region Class IqpFraming_Subs_Top_20_Data implemetation
	
    /// <summary>
    /// SubsTop20FrameData
    /// </summary>
	public class SubsTop20FrameData : IFramingData 
	{
		/// <summary>
		/// Matches the literal prefix written by the top-20 CreateFrame.
		/// </summary>
		public const string Header = "IQP|8";

		string _Status;
		string _Top20Id;


		public string Top20Id
		{
			get {return _Top20Id;}
			set {_Top20Id = value;}
		}

		public string Status
		{
			get {return _Status;}
			set {_Status = value;}
		}

		public SubsTop20FrameData()
		{
			Top20Id = "";
			Status = "";
		}

		/// <summary>
		/// Empties Top20Id and Status in place on this shared instance.
		/// </summary>
		public void Clear()
		{
			Top20Id = "";
			Status = "";
		}

		/// <summary>
		/// The snapshot handed to OnNewFrame, so later parsing does not alter it.
		/// </summary>
		public SubsTop20FrameData Clone()
		{
			SubsTop20FrameData result = new SubsTop20FrameData();
			result.Top20Id = this.Top20Id;
			result.Status = this.Status;
			return result;
		}
	}
	#endregion

	//Frame data assignment for Subs_Live_Trade
	#region Class IqpFraming_Subs_Live_Trade_Data implemetation
	
    /// <summary>
    /// SubsLiveTradeFrameData
    /// </summary>
	public class SubsLiveTradeFrameData : IFramingData 
	{
		/// <summary>
		/// Matches the literal prefix written by the live-trade CreateFrame.
		/// </summary>
		public const string Header = "IQP|9";

		string _Status;

		public string Status
		{
			get {return _Status;}
			set {_Status = value;}
		}

		public SubsLiveTradeFrameData()
		{
			Status = "";
		}

		public void Clear()
		{
			Status = "";
		}


		/// <summary>
		/// Copies the single Status value into a new instance for event handlers.
		/// </summary>
		public SubsLiveTradeFrameData Clone()
		{
			SubsLiveTradeFrameData result = new SubsLiveTradeFrameData();
			result.Status = this.Status;
			return result;
		}
	}
	#endregion

	//Frame data assignment for Subs_Live_Order
	#region Class IqpFraming_Subs_Live_Order_Data implemetation
	
    /// <summary>
    /// SubsLiveOrderFrameData
    /// </summary>
	public class SubsLiveOrderFrameData : IFramingData 
	{
		/// <summary>
		/// Two-digit code, unlike the single-digit headers for codes 6 to 9.
		/// </summary>
		public const string Header = "IQP|10";

		string _Status;

		public string Status
		{
			get {return _Status;}
			set {_Status = value;}
		}

		public SubsLiveOrderFrameData()
		{
			Status = "";
		}

		public void Clear()
		{
			Status = "";
		}


		/// <summary>
		/// Gives handlers a copy that ResetStateMachine's Clear cannot empty.
		/// </summary>
		public SubsLiveOrderFrameData Clone()
		{
			SubsLiveOrderFrameData result = new SubsLiveOrderFrameData();
			result.Status = this.Status;
			return result;
		}
	}
	#endregion

	//Event arguments implementation for Subs_Order_Book
	#region "SubsOrderBookEventArgs" event implementation

    /// <summary>
    /// SubsOrderBookEventArgs
    /// </summary>
	public class SubsOrderBookEventArgs : NewFrameEventArgs
    {
        SubsOrderBookFrameData _sob;
        /// <summary>
        /// SubsOrderBookEventArgs
        /// </summary>
		public SubsOrderBookEventArgs(IFramingData sobdata): base(sobdata)
		{
			_sob = (SubsOrderBookFrameData)sobdata;
        }

		public SubsOrderBookFrameData SubsOrderBookData 
		{ 
			get { return _sob; } 
			// Replaces only the typed reference held here. The parser uses it to repoint its
			// reusable args.
			set {_sob = value; } 
		} 

    }
	#endregion

	//Event arguments implementation for Subs_Quote
	#region "SubsQuoteEventArgs" event implementation
	
    /// <summary>
    /// SubsQuoteEventArgs
    /// </summary>
	public class SubsQuoteEventArgs : NewFrameEventArgs
	{
        SubsQuoteFrameData _sq;
        /// <summary>
        /// SubsQuoteEventArgs
        /// </summary>
		public SubsQuoteEventArgs(IFramingData sqdata): base(sqdata)
		{
			_sq = (SubsQuoteFrameData)sqdata;
        }

		public SubsQuoteFrameData SubsQuoteData 
		{ 
			get { return _sq; } 
			set {_sq = value; } 
		} 
    }
	#endregion

	//Event arguments implementation for Subs_Top_20
	#region "SubsTop20EventArgs" event implementation
	
    /// <summary>
    /// SubsTop20EventArgs
    /// </summary>
	public class SubsTop20EventArgs : NewFrameEventArgs
	{
		SubsTop20FrameData _st20;
        /// <summary>
        /// SubsTop20EventArgs
        /// </summary>
		public SubsTop20EventArgs(IFramingData subsribtionData): base(subsribtionData)
		{
			_st20 = (SubsTop20FrameData)subsribtionData;
        }

		public SubsTop20FrameData SubsTop20Data 
		{ 
			get { return _st20; } 
			set {_st20 = value; } 
		} 
    }
	#endregion

	//Event arguments implementation for Subs_Live_Trade
	#region "SubsLiveTradeEventArgs" event implementation
	
    /// <summary>
    /// SubsLiveTradeEventArgs
    /// </summary>
	public class SubsLiveTradeEventArgs : NewFrameEventArgs
	{
		SubsLiveTradeFrameData _slt;
        /// <summary>
        /// SubsLiveTradeEventArgs
        /// </summary>
		public SubsLiveTradeEventArgs(IFramingData subscribtionData): base(subscribtionData)
		{
			_slt = (SubsLiveTradeFrameData)subscribtionData;
        }

		public SubsLiveTradeFrameData SubsLiveTradeData 
		{ 
			get { return _slt; } 
			set {_slt = value; } 
		} 
    }
	#endregion

	//Event arguments implementation for Subs_Live_Order
	#region "SubsLiveOrderEventArgs" event implementation

    /// <summary>
    /// SubsLiveOrderEventArgs
    /// </summary>
	public class SubsLiveOrderEventArgs : NewFrameEventArgs
	{
        SubsLiveOrderFrameData _slo;
        /// <summary>
        /// SubsLiveOrderEventArgs
        /// </summary>
		public SubsLiveOrderEventArgs(IFramingData subscribtionData): base(subscribtionData)
		{
			_slo = (SubsLiveOrderFrameData)subscribtionData;
        }

		public SubsLiveOrderFrameData SubsLiveOrderData 
		{ 
			get { return _slo; } 
			// Changes only this typed reference, as the live-order parser does at each completed
			// frame.
			set {_slo = value; } 
		} 
    }
	#endregion
}
