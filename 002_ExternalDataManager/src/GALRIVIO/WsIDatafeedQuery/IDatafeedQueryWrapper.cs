/*
 * Wraps a remote datafeed query service so callers can use ordinary C# calls instead of building
 * requests by hand. Each public method on IDatafeedQueryWrapper copies its arguments into its own
 * parameter class, serializes that object with JSON.Serialize and sends it through ExecHttpPost,
 * which it inherits from WebApi, under an operation name equal to the method's name. The reply
 * string is checked for a leading "ERROR" marker, which becomes an exception holding the whole
 * reply. Any other reply is deserialized into the method's declared return type. GetStockList is
 * the one call without parameters and uses ExecHttpGet instead. No state is kept in this class
 * between calls, so the calls can be made in any order.
 */
using System;
using System.Web;
using ExternalDataManager.Plugin.PluginWebServiceServer;

using GALRIVIO.JsonWebService;

namespace GALRIVIO.WsIDatafeedQuery
{ 
	/// <summary>
	/// Request body for GetQuote. Both properties are plain pass-through storage, so a null quoteId
	/// or a null or empty fieldIds array reaches JSON.Serialize exactly as the caller gave it.
	/// </summary>
	public class GetQuote_Param
	{
		private string _quoteId;
		public string quoteId
		{
			get
			{
				return _quoteId;
			}

			set
			{
				_quoteId = value;
			}
		}

		private int[] _fieldIds;
		public int[] fieldIds
		{
			get
			{
				return _fieldIds;
			}

			set
			{
				_fieldIds = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetOrderBook, holding only the stock identifier; nothing here validates its
	/// format or emptiness.
	/// </summary>
	public class GetOrderBook_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetTop20, carrying the code argument unchanged.
	/// </summary>
	public class GetTop20_Param
	{
		private string _top20Code;
		public string top20Code
		{
			get
			{
				return _top20Code;
			}

			set
			{
				_top20Code = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetNetBuySellBroker; it carries a broker only and no stock identifier,
	/// unlike the other net buy/sell parameter classes.
	/// </summary>
	public class GetNetBuySellBroker_Param
	{
		private string _broker;
		public string broker
		{
			get
			{
				return _broker;
			}

			set
			{
				_broker = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetNetBuySell, with both a buyer and a seller beside the stock; nothing
	/// requires either party to be set.
	/// </summary>
	public class GetNetBuySell_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private string _buyer;
		public string buyer
		{
			get
			{
				return _buyer;
			}

			set
			{
				_buyer = value;
			}
		}

		private string _seller;
		public string seller
		{
			get
			{
				return _seller;
			}

			set
			{
				_seller = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetNetBuy; it is GetNetBuySell_Param without the seller.
	/// </summary>
	public class GetNetBuy_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private string _buyer;
		public string buyer
		{
			get
			{
				return _buyer;
			}

			set
			{
				_buyer = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetNetSell; it is GetNetBuySell_Param without the buyer.
	/// </summary>
	public class GetNetSell_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private string _seller;
		public string seller
		{
			get
			{
				return _seller;
			}

			set
			{
				_seller = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetPriceVsVolume, carrying only the stock identifier.
	/// </summary>
	public class GetPriceVsVolume_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for SelectTrade. from and to are DateTime values, so they cannot be null; an
	/// instance whose range was never assigned would hold DateTime.MinValue, but the wrapper always
	/// assigns both. Nothing checks that from is not later than to.
	/// </summary>
	public class SelectTrade_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private DateTime _from;
		public DateTime from
		{
			get
			{
				return _from;
			}

			set
			{
				_from = value;
			}
		}

		private DateTime _to;
		public DateTime to
		{
			get
			{
				return _to;
			}

			set
			{
				_to = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetOHLCMinute. It has the same stockId/from/to shape as every OHLC
	/// parameter class below and differs from them only by type name.
	/// </summary>
	public class GetOHLCMinute_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private DateTime _from;
		public DateTime from
		{
			get
			{
				return _from;
			}

			set
			{
				_from = value;
			}
		}

		private DateTime _to;
		public DateTime to
		{
			get
			{
				return _to;
			}

			set
			{
				_to = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetOHLC5Minute; same shape as GetOHLCMinute_Param.
	/// </summary>
	public class GetOHLC5Minute_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private DateTime _from;
		public DateTime from
		{
			get
			{
				return _from;
			}

			set
			{
				_from = value;
			}
		}

		private DateTime _to;
		public DateTime to
		{
			get
			{
				return _to;
			}

			set
			{
				_to = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetOHLC15Minute; same shape as GetOHLCMinute_Param.
	/// </summary>
	public class GetOHLC15Minute_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private DateTime _from;
		public DateTime from
		{
			get
			{
				return _from;
			}

			set
			{
				_from = value;
			}
		}

		private DateTime _to;
		public DateTime to
		{
			get
			{
				return _to;
			}

			set
			{
				_to = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetOHLC30Minute; same shape as GetOHLCMinute_Param.
	/// </summary>
	public class GetOHLC30Minute_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private DateTime _from;
		public DateTime from
		{
			get
			{
				return _from;
			}

			set
			{
				_from = value;
			}
		}

		private DateTime _to;
		public DateTime to
		{
			get
			{
				return _to;
			}

			set
			{
				_to = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetOHLC60Minute; same shape as GetOHLCMinute_Param.
	/// </summary>
	public class GetOHLC60Minute_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private DateTime _from;
		public DateTime from
		{
			get
			{
				return _from;
			}

			set
			{
				_from = value;
			}
		}

		private DateTime _to;
		public DateTime to
		{
			get
			{
				return _to;
			}

			set
			{
				_to = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetOHLCDaily; same shape as GetOHLCMinute_Param.
	/// </summary>
	public class GetOHLCDaily_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private DateTime _from;
		public DateTime from
		{
			get
			{
				return _from;
			}

			set
			{
				_from = value;
			}
		}

		private DateTime _to;
		public DateTime to
		{
			get
			{
				return _to;
			}

			set
			{
				_to = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetOHLCWeekly; same shape as GetOHLCMinute_Param.
	/// </summary>
	public class GetOHLCWeekly_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private DateTime _from;
		public DateTime from
		{
			get
			{
				return _from;
			}

			set
			{
				_from = value;
			}
		}

		private DateTime _to;
		public DateTime to
		{
			get
			{
				return _to;
			}

			set
			{
				_to = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetOHLCMonthly; same shape as GetOHLCMinute_Param.
	/// </summary>
	public class GetOHLCMonthly_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private DateTime _from;
		public DateTime from
		{
			get
			{
				return _from;
			}

			set
			{
				_from = value;
			}
		}

		private DateTime _to;
		public DateTime to
		{
			get
			{
				return _to;
			}

			set
			{
				_to = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetOHLCQuarterly; same shape as GetOHLCMinute_Param.
	/// </summary>
	public class GetOHLCQuarterly_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private DateTime _from;
		public DateTime from
		{
			get
			{
				return _from;
			}

			set
			{
				_from = value;
			}
		}

		private DateTime _to;
		public DateTime to
		{
			get
			{
				return _to;
			}

			set
			{
				_to = value;
			}
		}
	}
	
	/// <summary>
	/// Request body for GetOHLCYearly; same shape as GetOHLCMinute_Param.
	/// </summary>
	public class GetOHLCYearly_Param
	{
		private string _stockId;
		public string stockId
		{
			get
			{
				return _stockId;
			}

			set
			{
				_stockId = value;
			}
		}

		private DateTime _from;
		public DateTime from
		{
			get
			{
				return _from;
			}

			set
			{
				_from = value;
			}
		}

		private DateTime _to;
		public DateTime to
		{
			get
			{
				return _to;
			}

			set
			{
				_to = value;
			}
		}
	}
	
	
	
	
	/// <summary>
	/// The transport comes from the WebApi base class. Every method here follows the same fill,
	/// serialize, send, check, deserialize sequence, so a change to error handling has to be
	/// repeated in each method.
	/// </summary>
	public class IDatafeedQueryWrapper: WebApi
	{
	    /// <summary>
	    /// The string literal passed to ExecHttpPost is the operation name sent to the service.
	    /// Renaming this C# method does not change it, and changing the literal alone redirects the
	    /// call.
	    /// </summary>
	    public string[] GetQuote( String quoteId, int[] fieldIds )
        {
			GetQuote_Param Param = new GetQuote_Param();
			Param.quoteId = quoteId;
			Param.fieldIds = fieldIds;
			// The parameter object is serialized before sending, so the request body holds the
			// argument values as they were at call time.
			string Res = ExecHttpPost("GetQuote", JSON.Serialize(Param));

			// String.StartsWith(string) is case-sensitive here, so a reply starting with "Error"
			// is not caught and goes on to the deserializer. For a reply of "ERROR no data", the
			// thrown Exception's message is exactly "ERROR no data".
			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			// Deserialization runs only when the reply did not start with "ERROR". A reply whose
			// JSON does not fit a string array surfaces as whatever JSON.Deserialize does with it,
			// not as the "ERROR" exception above.
			string [] Result = JSON.Deserialize<String[]>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Same request pattern as GetQuote, sending only the stock identifier under the
	    /// "GetOrderBook" operation name; the reply is read as a string array.
	    /// </summary>
	    public string[] GetOrderBook( String stockId )
        {
			GetOrderBook_Param Param = new GetOrderBook_Param();
			Param.stockId = stockId;
			string Res = ExecHttpPost("GetOrderBook", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			string [] Result = JSON.Deserialize<String[]>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Sends the code under the "GetTop20" operation name and reads the reply as a string
	    /// array.
	    /// </summary>
	    public string[] GetTop20( String top20Code )
        {
			GetTop20_Param Param = new GetTop20_Param();
			Param.top20Code = top20Code;
			string Res = ExecHttpPost("GetTop20", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			string [] Result = JSON.Deserialize<String[]>(Res);

			return Result;
        }
        
        /// <summary>
        /// ExecHttpGet is given only the operation name, so this request carries no serialized
        /// parameters. It is the one GET call in the class; the ERROR check and string-array
        /// deserialization match the POST methods.
        /// </summary>
        public string[] GetStockList()
        {
            string Res = ExecHttpGet("GetStockList");

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

            string[] hasil = JSON.Deserialize<String[]>(Res);

			return hasil;
        }
	    /// <summary>
	    /// Returns an array of DataNetBuySell, one per element of the reply, whereas GetNetBuySell,
	    /// GetNetBuy and GetNetSell each deserialize a single DataNetBuySell.
	    /// </summary>
	    public DataNetBuySell[] GetNetBuySellBroker( String broker )
        {
			GetNetBuySellBroker_Param Param = new GetNetBuySellBroker_Param();
			Param.broker = broker;
			string Res = ExecHttpPost("GetNetBuySellBroker", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataNetBuySell[] Result = JSON.Deserialize<DataNetBuySell[]>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Both buyer and seller are sent as given, including null. Which combination the service
	    /// accepts is decided remotely, not here.
	    /// </summary>
	    public DataNetBuySell GetNetBuySell( String stockId, String buyer, String seller )
        {
			GetNetBuySell_Param Param = new GetNetBuySell_Param();
			Param.stockId = stockId;
			Param.buyer = buyer;
			Param.seller = seller;
			string Res = ExecHttpPost("GetNetBuySell", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataNetBuySell Result = JSON.Deserialize<DataNetBuySell>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Shares its return type with GetNetBuySell, but sends no seller field.
	    /// </summary>
	    public DataNetBuySell GetNetBuy( String stockId, String buyer )
        {
			GetNetBuy_Param Param = new GetNetBuy_Param();
			Param.stockId = stockId;
			Param.buyer = buyer;
			string Res = ExecHttpPost("GetNetBuy", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataNetBuySell Result = JSON.Deserialize<DataNetBuySell>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Shares its return type with GetNetBuySell, but sends no buyer field.
	    /// </summary>
	    public DataNetBuySell GetNetSell( String stockId, String seller )
        {
			GetNetSell_Param Param = new GetNetSell_Param();
			Param.stockId = stockId;
			Param.seller = seller;
			string Res = ExecHttpPost("GetNetSell", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataNetBuySell Result = JSON.Deserialize<DataNetBuySell>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Sends only the stock identifier; the reply is deserialized into a single
	    /// DataPriceVsTotalVolume, not an array.
	    /// </summary>
	    public DataPriceVsTotalVolume GetPriceVsVolume( String stockId )
        {
			GetPriceVsVolume_Param Param = new GetPriceVsVolume_Param();
			Param.stockId = stockId;
			string Res = ExecHttpPost("GetPriceVsVolume", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataPriceVsTotalVolume Result = JSON.Deserialize<DataPriceVsTotalVolume>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// The DateTime range is passed through untouched. Its wire format and any time-zone
	    /// handling are whatever JSON.Serialize produces for DateTime values.
	    /// </summary>
	    public DataTrade[] SelectTrade( String stockId, DateTime from, DateTime to )
        {
			SelectTrade_Param Param = new SelectTrade_Param();
			Param.stockId = stockId;
			Param.from = from;
			Param.to = to;
			string Res = ExecHttpPost("SelectTrade", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			// Yields one DataTrade per element of the reply array.
			DataTrade[] Result = JSON.Deserialize<DataTrade[]>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Each GetOHLC* method from here down differs from the others only in its parameter class
	    /// and operation name. All of them return one DataMarket object for the whole requested
	    /// range rather than an array.
	    /// </summary>
	    public DataMarket GetOHLCMinute( String stockId, DateTime from, DateTime to )
        {
			GetOHLCMinute_Param Param = new GetOHLCMinute_Param();
			Param.stockId = stockId;
			Param.from = from;
			Param.to = to;
			string Res = ExecHttpPost("GetOHLCMinute", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataMarket Result = JSON.Deserialize<DataMarket>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Same as GetOHLCMinute, sent under the "GetOHLC5Minute" operation name.
	    /// </summary>
	    public DataMarket GetOHLC5Minute( String stockId, DateTime from, DateTime to )
        {
			GetOHLC5Minute_Param Param = new GetOHLC5Minute_Param();
			Param.stockId = stockId;
			Param.from = from;
			Param.to = to;
			string Res = ExecHttpPost("GetOHLC5Minute", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataMarket Result = JSON.Deserialize<DataMarket>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Same as GetOHLCMinute, sent under the "GetOHLC15Minute" operation name.
	    /// </summary>
	    public DataMarket GetOHLC15Minute( String stockId, DateTime from, DateTime to )
        {
			GetOHLC15Minute_Param Param = new GetOHLC15Minute_Param();
			Param.stockId = stockId;
			Param.from = from;
			Param.to = to;
			string Res = ExecHttpPost("GetOHLC15Minute", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataMarket Result = JSON.Deserialize<DataMarket>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Same as GetOHLCMinute, sent under the "GetOHLC30Minute" operation name.
	    /// </summary>
	    public DataMarket GetOHLC30Minute( String stockId, DateTime from, DateTime to )
        {
			GetOHLC30Minute_Param Param = new GetOHLC30Minute_Param();
			Param.stockId = stockId;
			Param.from = from;
			Param.to = to;
			string Res = ExecHttpPost("GetOHLC30Minute", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataMarket Result = JSON.Deserialize<DataMarket>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Same as GetOHLCMinute, sent under the "GetOHLC60Minute" operation name.
	    /// </summary>
	    public DataMarket GetOHLC60Minute( String stockId, DateTime from, DateTime to )
        {
			GetOHLC60Minute_Param Param = new GetOHLC60Minute_Param();
			Param.stockId = stockId;
			Param.from = from;
			Param.to = to;
			string Res = ExecHttpPost("GetOHLC60Minute", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataMarket Result = JSON.Deserialize<DataMarket>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Same as GetOHLCMinute, sent under the "GetOHLCDaily" operation name.
	    /// </summary>
	    public DataMarket GetOHLCDaily( String stockId, DateTime from, DateTime to )
        {
			GetOHLCDaily_Param Param = new GetOHLCDaily_Param();
			Param.stockId = stockId;
			Param.from = from;
			Param.to = to;
			string Res = ExecHttpPost("GetOHLCDaily", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataMarket Result = JSON.Deserialize<DataMarket>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Same as GetOHLCMinute, sent under the "GetOHLCWeekly" operation name.
	    /// </summary>
	    public DataMarket GetOHLCWeekly( String stockId, DateTime from, DateTime to )
        {
			GetOHLCWeekly_Param Param = new GetOHLCWeekly_Param();
			Param.stockId = stockId;
			Param.from = from;
			Param.to = to;
			string Res = ExecHttpPost("GetOHLCWeekly", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataMarket Result = JSON.Deserialize<DataMarket>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Same as GetOHLCMinute, sent under the "GetOHLCMonthly" operation name.
	    /// </summary>
	    public DataMarket GetOHLCMonthly( String stockId, DateTime from, DateTime to )
        {
			GetOHLCMonthly_Param Param = new GetOHLCMonthly_Param();
			Param.stockId = stockId;
			Param.from = from;
			Param.to = to;
			string Res = ExecHttpPost("GetOHLCMonthly", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataMarket Result = JSON.Deserialize<DataMarket>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Same as GetOHLCMinute, sent under the "GetOHLCQuarterly" operation name.
	    /// </summary>
	    public DataMarket GetOHLCQuarterly( String stockId, DateTime from, DateTime to )
        {
			GetOHLCQuarterly_Param Param = new GetOHLCQuarterly_Param();
			Param.stockId = stockId;
			Param.from = from;
			Param.to = to;
			string Res = ExecHttpPost("GetOHLCQuarterly", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataMarket Result = JSON.Deserialize<DataMarket>(Res);

			return Result;
        }
        
	    /// <summary>
	    /// Same as GetOHLCMinute, sent under the "GetOHLCYearly" operation name.
	    /// </summary>
	    public DataMarket GetOHLCYearly( String stockId, DateTime from, DateTime to )
        {
			GetOHLCYearly_Param Param = new GetOHLCYearly_Param();
			Param.stockId = stockId;
			Param.from = from;
			Param.to = to;
			string Res = ExecHttpPost("GetOHLCYearly", JSON.Serialize(Param));

			if (Res.StartsWith("ERROR")) throw new Exception(Res);

			DataMarket Result = JSON.Deserialize<DataMarket>(Res);

			return Result;
        }
        
    }
}
