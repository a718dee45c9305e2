/*
 * Renders a detail page of buy orders for one stock as an HTML fragment placed into a text memo.
 * On load, the form reads color overrides and the stock, start, count and price parameters from
 * the URI. It then takes the shared IntradayWsProcess from the session under "PROC", appends a
 * stylesheet built from those colors, and calls CreateOrderList. CreateOrderList looks the stock
 * up in the data feed and asks the process for its orders. It then writes a fixed header table
 * followed by a scrolling table with one striped row per order.
 */
using System;
using GALRIVIO.PlainWebCommonTools;
using System.Resources;
using System.Text;
using Npgsql;
using DataFeedBei;

namespace PluginIntradayWs
{
	public class BuyOrderDetail : asuForm
	{
		/// <summary>
		/// The proc parameter of CreateOrderList shadows this field; OnLoad fills the field from
		/// the session and passes it in.
		/// </summary>
		private IntradayWsProcess proc;	
		/// <summary>
		/// Its Text receives the whole HTML fragment returned by CreateOrderList, or an empty
		/// string when the stock is unknown.
		/// </summary>
		public asuTextMemo asuTextMemoBid=new asuTextMemo();
			
		/// <summary>
		/// Starts with the default colors and is overwritten from the URI on load, before any style
		/// rule reads it.
		/// </summary>
		private CommonFormProperties CProp=new CommonFormProperties();
		/// <summary>
		/// Query string of the current colors with the leading '#' removed from each. For example,
		/// a background of "#CECECE" gives "CLBG=CECECE", the bare-hex form that
		/// CommonFormProperties accepts back.
		/// </summary>
		private string paramColor="";
		
		public BuyOrderDetail()
		{
			OnLoad+=this.BuyOrderDetail_OnLoad;			
		}
	
		private void BuyOrderDetail_OnLoad(object sender, EventArgs e)
		{
			// Must run before the style rules and paramColor below, since they all read CProp.
			CommonFormProperties.FillFromUriParam(UriParameter, CProp);
			
			// Relies on an IntradayWsProcess having been stored in the session under "PROC" before
			// this form loads.
			proc=(IntradayWsProcess) MySession.Objects["PROC"];
			
			string strStock = UriParameter["stock"]==null ? "" : UriParameter["stock"].ToString();
			string strStart = UriParameter["start"]==null ? "0" : UriParameter["start"].ToString();
			string strCount = UriParameter["count"]==null ? "0" : UriParameter["count"].ToString();
			string strPrice = UriParameter["price"]==null ? "0" : UriParameter["price"].ToString();
						
			// Substring(1) strips the "#" that every color carries: the defaults all start with
			// it, and FillFromUriParam only stores "#" plus checked hex digits.
			paramColor="CLBG="+	CProp.BackgroundColor.Substring(1)+
						  "&CLFG="+	CProp.ForegroundColor.Substring(1)+	
						  "&CLP="+	CProp.PriceColor.Substring(1)	+
						  "&CLPDN="+	CProp.PriceDnColor.Substring(1)+
						  "&CLPUP="+	CProp.PriceUpColor.Substring(1)+
						  "&CLC1="+	CProp.Cell1Color.Substring(1)+
						  "&CLC2="+	CProp.Cell2Color.Substring(1)+
						  "&CLBF="+ CProp.BrokerColorF.Substring(1)+
						  "&CLBD="+	CProp.BrokerColorD.Substring(1);
		
			// Each color concatenated into the CSS is either a default or "#" followed by hex
			// digits accepted by FillFromUriParam.
			FormsStyle.Append("body { background-color: "+ CProp.BackgroundColor+
							  "; font-size: 12px; color: "+CProp.ForegroundColor+
							  "; border-style: none none none none; " +
			                  "font-family:Arial;padding:0;margin:0;width:100% }");

			FormsStyle.Append(".title { background-color: "+ CProp.BackgroundColor+
							  "; color: "+ CProp.ForegroundColor+ 
							  "; font-size: 12; " +
							  "border-style: none none solid none; "+
							  "font-family;Arial }");

			FormsStyle.Append(".subTitle { background-color: "+ CProp.BackgroundColor+
							  "; color: "+ CProp.ForegroundColor+ 
							  "; font-size: 12; font-weight: bold; }");
		
			FormsStyle.Append(".Sequence { background-color: "+ CProp.BackgroundColor+
							  "; color: "+ CProp.ForegroundColor+ 
							  "; font-size: 12; }");

			FormsStyle.Append(".Time { color: "+ CProp.ForegroundColor+ 
							  "; font-size: 12; }");

			FormsStyle.Append(".TrdId {color: "+ CProp.ForegroundColor+ 
							  "; font-size: 12; }");

			FormsStyle.Append("a:link {color:"+CProp.ForegroundColor+";}");
			FormsStyle.Append("a:visited {color:"+CProp.ForegroundColor+";}");
			FormsStyle.Append("a:hover {color:"+CProp.ForegroundColor+";}");
			FormsStyle.Append("a:active {color:"+CProp.ForegroundColor+";}");

			// The header table is pinned to the top of the viewport. The 20px top margin in
			// .Scroller keeps the first order row from starting under it.
			FormsStyle.Append(".Head { width: 100%; position:fixed; top:0;bottom:0;left:0;right:0;}");

			FormsStyle.Append(".tbl {width:100%;border:0;background-color: "+CProp.BackgroundColor+"}");

			FormsStyle.Append(".TbData { margin-top:-3px;width:100%;background-color: " + CProp.Cell1Color + "; font-size: 12; font-weight: bold;}");
			FormsStyle.Append(".Header { background-color: " + CProp.BackgroundColor + "; color: "+CProp.ForegroundColor+"; font-size: 12px; font-weight: bold; " +
				"border-left: 1px outset #BBBBBB;"+
				"border-right: 1px outset #BBBBBB; border-bottom: 1px outset #BBBBBB;"+
				"border-top: 1px outset #BBBBBB;}");
			FormsStyle.Append(".Cell1 { background-color: "+CProp.Cell1Color+";font-size: 12; font-weight: bold;}");
			FormsStyle.Append(".Cell2 { background-color: "+CProp.Cell2Color+";font-size: 12; font-weight: bold;}");

			// The hover highlight applies to rows of the data table, which CreateOrderList gives
			// the class Hover-Table.
			FormsStyle.Append(".Hover-Table tbody tr:hover td, .Hover-Table tbody tr:hover th {background-color: #A1DCF2;}");

			FormsStyle.Append(".Price { color: "+CProp.PriceColor+" ; font-size: 12; font-weight: bold; "+
				                     "border:1px dotted #BBBBBB; }");
			
			FormsStyle.Append(".PriceGreen {color: "+CProp.PriceUpColor+"; font-size: 12; font-weight: bold; "+
				"border:1px dotted #BBBBBB; }");
			FormsStyle.Append(".PriceRed {color: "+CProp.PriceDnColor+"; font-size: 12; font-weight: bold; "+
				"border:1px dotted #BBBBBB; }");
			
			FormsStyle.Append(".Scroller { width: 100%;min-width:550px; overflow-y: auto; overflow-x: hidden;margin-top:20px}");

			FormsStyle.Append(".Volume {color: "+CProp.ForegroundColor+"; font-size: 12; font-weight: bold; "+
				"border:1px dotted #BBBBBB; }");
			FormsStyle.Append(".Broker {color: "+CProp.BrokerColorD+"; font-size: 12; font-weight: bold; "+
				"border:1px dotted #BBBBBB; }");
			FormsStyle.Append(".BrokerType {color: "+CProp.ForegroundColor+"; font-size: 12; font-weight: bold; "+
				"border:1px dotted #BBBBBB; }");
			FormsStyle.Append(".BrokerF {color: "+CProp.BrokerColorF+"; font-size: 12; font-weight: bold; "+
				"border:1px dotted #BBBBBB; }");

			FormsStyle.Append(".border { border-style:none none solid none;border-bottom-width: thin; border-color:"+CProp.ForegroundColor+"  }");
			FormsStyle.Append(".Nav {padding:3; width:100%; " +
			                  "background-color: "+CProp.BackgroundColor+"}");

			FormsStyle.Append(".BROKERG {color: "+CProp.BrokerGreenColor+";font-size: 12px; font-weight: bold;"+
				"border:1px dotted #BBBBBB; }");
			FormsStyle.Append(".BROKERY {color: "+CProp.BrokerYellowColor+";font-size: 12px; font-weight: bold;"+
				"border:1px dotted #BBBBBB; }");
			FormsStyle.Append(".BROKERP {color: "+CProp.BrokerPinkColor+";font-size: 12px; font-weight: bold;"+
				"border:1px dotted #BBBBBB; }");
			FormsStyle.Append(".PURPLE {color: Purple;font-size: 12px; font-weight: bold;"+
				"border:1px dotted #BBBBBB; }");
						
			// The parsed start, count and price are passed straight to CreateOrderList, which
			// forwards them to BuyOrderDetailList.
			asuTextMemoBid.Text=CreateOrderList(strStock, proc, Convert.ToInt32(strStart), Convert.ToInt32(strCount), Convert.ToDouble(strPrice));
		}			


		public string CreateOrderList(string stock, IntradayWsProcess proc, int start, int count, double price)
		{
			// An unknown stock yields an empty string, so the memo shows nothing at all, not even
			// the header.
			StockRecord streamer = DataFeedContainer.GetStockRecord(stock);
			if (streamer==null) return "";	
			
			MarketOrder[] marketOrders=null;
			
			// Sends the stock code from the feed record, not the raw URI text, to the process.
			marketOrders=proc.BuyOrderDetailList(streamer.StockCode, start, count, price);
			
			// When orders come back, start is rebased to the sequence number of the first one;
			// with none, the requested start stays.
			if (marketOrders.Length>0) start=marketOrders[0].SeqNumber;

			StringBuilder sb=new StringBuilder();

			// For example, start 3 and count 10 give newStart -7, so count becomes 7 and newStart
			// 0.
			int newStart=start-count;
			if (newStart<0)
			{
				count=newStart*-1;
				newStart=0;
			}

			sb.Append("<div class ='Head'>");
			sb.Append("<table cellspacing='0' cellpadding='2' class='tbl'>");
			sb.Append("<tr>");
			// These column widths (20, 20, 20, 10, 20, 10) match the cells of each data row, so
			// the two separate tables line up.
			sb.Append(Tpl.TD("class='Header' align='center' width='20%'","Time"));
			sb.Append(Tpl.TD("class='Header' align='center' width='20%'","Order #"));
			sb.Append(Tpl.TD("class='Header' align='center' width='20%'","Price"));
			sb.Append(Tpl.TD("class='Header' align='center' width='10%'","D/F"));
			sb.Append(Tpl.TD("class='Header' align='center' width='20%'","Volume"));
			sb.Append(Tpl.TD("class='Header' align='center' width='10%'","Status"));
			
			sb.Append("</tr>");
			sb.Append("</table>");
			sb.Append("</div>");

			sb.Append("<div class='Scroller'>");
			sb.Append("<table class='Hover-Table' cellspacing='0' cellpadding='0' width='100%'>");

			for (int iB=0;iB<marketOrders.Length;iB++)
			{
				// Even indexes get Cell1 and odd ones Cell2, so striping starts with Cell1 on the
				// first order.
				if (iB%2==0)
				{
					sb.Append("<tr class='Cell1'>");
				}
				else if (iB%2!=0)
				{
					sb.Append("<tr class='Cell2'>");
				}
				
				MarketOrder marketOrder=marketOrders[iB];
								
				// Expects orderTime to have at least four characters: "093015" becomes "09:3015"
				// and then "09:30:15". A shorter string makes Insert throw
				// ArgumentOutOfRangeException.
				string time=marketOrder.orderTime.Insert(2,":");
				string newtime=time.Insert(5,":");

				sb.Append(Tpl.TD("class ='Price' align='center' width='20%'",newtime));
				// The "d8" format zero-pads the id to eight digits, so 1234 becomes "00001234".
				sb.Append(Tpl.TD("class ='Price' align='center' width='20%'",marketOrder.MarketOrderID.ToString("d8")));
				// The price is colored against the previous close from the feed: equal uses Price,
				// above uses PriceGreen and below uses PriceRed.
				if(marketOrder.price==streamer.YesterdayClosingPrice)
				{
					sb.Append(Tpl.TD("class ='Price' align='right' width='20%'",marketOrder.price.ToString("N0")));			
				}
				else if (marketOrder.price>streamer.YesterdayClosingPrice)
				{
					sb.Append(Tpl.TD("class ='PriceGreen' align='right' width='20%'",marketOrder.price.ToString("N0")));			
				}
				
				else if (marketOrder.price<streamer.YesterdayClosingPrice)
				{
					sb.Append(Tpl.TD("class ='PriceRed' align='right' width='20%'",marketOrder.price.ToString("N0")));			
				}
			
				// Only an investor type of exactly "F" gets the BROKERY color; every other value,
				// including an empty one, gets BROKERG.
				if(marketOrder.InvestorType=="F")
				{
				    sb.Append(Tpl.TD("class ='BROKERY' align='center' width='10%'",marketOrder.InvestorType));
				}
				else
				{
					sb.Append(Tpl.TD("class ='BROKERG' align='center' width='10%'",marketOrder.InvestorType));
				}
				sb.Append(Tpl.TD("class ='Volume' align='right' width='20%'",marketOrder.Volume.ToString("N0")));
				
                // Statuses M, W and P each get their own class; any other status falls back to the
                // plain Price style.
                if(marketOrder.Status=="M")
            	{
            	   sb.Append(Tpl.TD("class ='BROKERG' align='center' width='10%'",marketOrder.Status));
            	}
            	else if(marketOrder.Status=="W")
            	{
            		sb.Append(Tpl.TD("class ='PURPLE' align='center' width='10%'",marketOrder.Status));
            	}
            	else if(marketOrder.Status=="P")
            	{
            	    sb.Append(Tpl.TD("class ='BROKERY' align='center' width='10%'",marketOrder.Status));
            	}
            	else
            	{
            		sb.Append(Tpl.TD("class ='Price' align='center' width='10%'",marketOrder.Status));
            	}
				sb.Append("</tr>");
			}

			sb.Append("</table>");
			sb.Append("</div>");
            	
            	// Both wrapper divs are closed even when no orders came back, leaving the header
            	// above an empty table.
            	return sb.ToString();

		}
	}
}
