/*
 * Routes HTTP requests by path name (UriC) to handlers that read JSON parameters from the body and
 * call the IDatafeedQuery given to the constructor. Each handler writes the result back as JSON,
 * or "ERROR : " plus the message when the call throws. Two names work differently. GetTop100Rtf
 * writes a raw 307 redirect to quotes.rtf straight to the socket, and quotes.rtf builds an RTF
 * table from QuoteBuffer. Process reports whether the name was recognized.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using IqpDataPoint;
using System.Net.Sockets;
using GALRIVIO.JsonWebService;
using GALRIVIO.HttpServer;
using ExternalDataManager.Plugin.PluginWebServiceServer;

namespace GALRIVIO.WsIDatafeedQuery
{
  public class IDatafeedQueryServer : IProcessRequest
  {
    /// <summary>
    /// Every JSON endpoint delegates its query to this object.
    /// </summary>
    IDatafeedQuery Target;

    public IDatafeedQueryServer(IDatafeedQuery target)
    {
      Target = target;
    }

    /// <summary>
    /// Matches names exactly and case-sensitively. An empty name gets an empty body, and an unknown
    /// name returns false without writing anything. Any recognized name returns true, even when its
    /// handler replied with an error.
    /// </summary>
    public bool Process(MyHttpRequest req)
    {
      if (req.UriC == "")
      {
        req.Write("");
      }
      else
      if (req.UriC == "GetQuote")
      {
        GetQuote(req);
      }
      else
      if (req.UriC == "GetOrderBook")
      {
        GetOrderBook(req);
      }
      else
      if (req.UriC == "GetTop20")
      {
        GetTop20(req);
      }
      else
      if (req.UriC == "GetStockList")
      {
        GetStockList(req);
      }
      else
      if (req.UriC == "GetNetBuySellBroker")
      {
        GetNetBuySellBroker(req);
      }
      else
      if (req.UriC == "GetNetBuySell")
      {
        GetNetBuySell(req);
      }
      else
      if (req.UriC == "GetNetBuy")
      {
        GetNetBuy(req);
      }
      else
      if (req.UriC == "GetNetSell")
      {
        GetNetSell(req);
      }
      else
      if (req.UriC == "GetPriceVsVolume")
      {
        GetPriceVsVolume(req);
      }
      else
      if (req.UriC == "SelectTrade")
      {
        SelectTrade(req);
      }
      else
      if (req.UriC == "GetOHLCMinute")
      {
        GetOHLCMinute(req);
      }
      else
      if (req.UriC == "GetOHLC5Minute")
      {
        GetOHLC5Minute(req);
      }
      else
      if (req.UriC == "GetOHLC15Minute")
      {
        GetOHLC15Minute(req);
      }
      else
      if (req.UriC == "GetOHLC30Minute")
      {
        GetOHLC30Minute(req);
      }
      else
      if (req.UriC == "GetOHLC60Minute")
      {
        GetOHLC60Minute(req);
      }
      else
      if (req.UriC == "GetOHLCDaily")
      {
        GetOHLCDaily(req);
      }
      else
      if (req.UriC == "GetOHLCWeekly")
      {
        GetOHLCWeekly(req);
      }
      else
      if (req.UriC == "GetOHLCMonthly")
      {
        GetOHLCMonthly(req);
      }
      else
      if (req.UriC == "GetOHLCQuarterly")
      {
        GetOHLCQuarterly(req);
      }
      else
      if (req.UriC == "GetOHLCYearly")
      {
        GetOHLCYearly(req);
      }
      else
      if (req.UriC == "GetTop100Rtf")
      {
        GetTop100Rtf(req);
      }
      else
      if (req.UriC == "quotes.rtf")
      {
        QuotesRtf(req);
      }
      else
      {
        return false;
      }
      return true;
    }

    void GetQuote(MyHttpRequest req)
    {
      // Deserialization runs before the try, so malformed JSON does not become an ERROR reply; the
      // exception leaves Process instead. Every parameterized handler below follows this same
      // shape.
      GetQuote_Param par = JSON.Deserialize<GetQuote_Param>(req.Contents);
      try
      {
        string[] res = Target.GetQuote(par.quoteId, par.fieldIds);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetOrderBook(MyHttpRequest req)
    {
      GetOrderBook_Param par = JSON.Deserialize<GetOrderBook_Param>(req.Contents);
      try
      {
        string[] res = Target.GetOrderBook(par.stockId);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetTop20(MyHttpRequest req)
    {
      GetTop20_Param par = JSON.Deserialize<GetTop20_Param>(req.Contents);
      try
      {
        string[] res = Target.GetTop20(par.top20Code);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    /// <summary>
    /// Takes no parameters, so the request body is not read.
    /// </summary>
    void GetStockList(MyHttpRequest req)
    {
      try
      {
        string[] res = Target.GetStockList();
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetNetBuySellBroker(MyHttpRequest req)
    {
      GetNetBuySellBroker_Param par = JSON.Deserialize<GetNetBuySellBroker_Param>(req.Contents);
      try
      {
        DataNetBuySell[] res = Target.GetNetBuySellBroker(par.broker);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetNetBuySell(MyHttpRequest req)
    {
      GetNetBuySell_Param par = JSON.Deserialize<GetNetBuySell_Param>(req.Contents);
      try
      {
        // The result is serialized as returned, including when it is null.
        DataNetBuySell res = Target.GetNetBuySell(par.stockId, par.buyer, par.seller);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetNetBuy(MyHttpRequest req)
    {
      GetNetBuy_Param par = JSON.Deserialize<GetNetBuy_Param>(req.Contents);
      try
      {
        DataNetBuySell res = Target.GetNetBuy(par.stockId, par.buyer);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetNetSell(MyHttpRequest req)
    {
      GetNetSell_Param par = JSON.Deserialize<GetNetSell_Param>(req.Contents);
      try
      {
        DataNetBuySell res = Target.GetNetSell(par.stockId, par.seller);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetPriceVsVolume(MyHttpRequest req)
    {
      GetPriceVsVolume_Param par = JSON.Deserialize<GetPriceVsVolume_Param>(req.Contents);
      try
      {
        DataPriceVsTotalVolume res = Target.GetPriceVsVolume(par.stockId);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void SelectTrade(MyHttpRequest req)
    {
      SelectTrade_Param par = JSON.Deserialize<SelectTrade_Param>(req.Contents);
      try
      {
        DataTrade[] res = Target.SelectTrade(par.stockId, par.from, par.to);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    /// <summary>
    /// All OHLC handlers take the same stockId, from and to parameters and differ only in the
    /// Target method they call.
    /// </summary>
    void GetOHLCMinute(MyHttpRequest req)
    {
      GetOHLCMinute_Param par = JSON.Deserialize<GetOHLCMinute_Param>(req.Contents);
      try
      {
        DataMarket res = Target.GetOHLCMinute(par.stockId, par.from, par.to);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetOHLC5Minute(MyHttpRequest req)
    {
      GetOHLC5Minute_Param par = JSON.Deserialize<GetOHLC5Minute_Param>(req.Contents);
      try
      {
        DataMarket res = Target.GetOHLC5Minute(par.stockId, par.from, par.to);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetOHLC15Minute(MyHttpRequest req)
    {
      GetOHLC15Minute_Param par = JSON.Deserialize<GetOHLC15Minute_Param>(req.Contents);
      try
      {
        DataMarket res = Target.GetOHLC15Minute(par.stockId, par.from, par.to);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetOHLC30Minute(MyHttpRequest req)
    {
      GetOHLC30Minute_Param par = JSON.Deserialize<GetOHLC30Minute_Param>(req.Contents);
      try
      {
        DataMarket res = Target.GetOHLC30Minute(par.stockId, par.from, par.to);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetOHLC60Minute(MyHttpRequest req)
    {
      GetOHLC60Minute_Param par = JSON.Deserialize<GetOHLC60Minute_Param>(req.Contents);
      try
      {
        DataMarket res = Target.GetOHLC60Minute(par.stockId, par.from, par.to);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetOHLCDaily(MyHttpRequest req)
    {
      GetOHLCDaily_Param par = JSON.Deserialize<GetOHLCDaily_Param>(req.Contents);
      try
      {
        DataMarket res = Target.GetOHLCDaily(par.stockId, par.from, par.to);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetOHLCWeekly(MyHttpRequest req)
    {
      GetOHLCWeekly_Param par = JSON.Deserialize<GetOHLCWeekly_Param>(req.Contents);
      try
      {
        DataMarket res = Target.GetOHLCWeekly(par.stockId, par.from, par.to);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetOHLCMonthly(MyHttpRequest req)
    {
      GetOHLCMonthly_Param par = JSON.Deserialize<GetOHLCMonthly_Param>(req.Contents);
      try
      {
        DataMarket res = Target.GetOHLCMonthly(par.stockId, par.from, par.to);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetOHLCQuarterly(MyHttpRequest req)
    {
      GetOHLCQuarterly_Param par = JSON.Deserialize<GetOHLCQuarterly_Param>(req.Contents);
      try
      {
        DataMarket res = Target.GetOHLCQuarterly(par.stockId, par.from, par.to);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    void GetOHLCYearly(MyHttpRequest req)
    {
      GetOHLCYearly_Param par = JSON.Deserialize<GetOHLCYearly_Param>(req.Contents);
      try
      {
        DataMarket res = Target.GetOHLCYearly(par.stockId, par.from, par.to);
        req.Write(JSON.Serialize(res));
      }
      catch (Exception e)
      {
        req.Write("ERROR : " + e.Message);
      }
    }

    /// <summary>
    /// Bypasses req.Write and writes the status line and headers itself. The empty line ends the
    /// headers, and Content-Length 0 means no body follows. The client resolves the relative
    /// Location against the current path and requests quotes.rtf, which Process sends to QuotesRtf.
    /// Any socket error is swallowed, so Process still returns true.
    /// </summary>
    void GetTop100Rtf(MyHttpRequest req)
    {
      try
      {
        NetworkStream ns = req.Client.GetStream();
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("HTTP/1.1 307 Temporary Redirect");
        sb.AppendLine("Location: quotes.rtf");
        sb.AppendLine("Content-Type: text/html");
        sb.AppendLine("Content-Length: 0");
        sb.AppendLine("");

        byte[] bmsg = Encoding.UTF8.GetBytes(sb.ToString());
        ns.Write(bmsg, 0, bmsg.Length);
        ns.Flush();

        sb = null;
        ns = null;
        bmsg = null;
      }
      catch
      {
      }
    }

    /// <summary>
    /// The target of GetTop100Rtf: an RTF table of the 100 stocks of the quote buffer (codes with
    /// a last price) with the highest traded value: code, last, change, volume, value.
    /// </summary>
    void QuotesRtf(MyHttpRequest req)
    {
      // The header row goes first so that it becomes the first RTF table row.
      List<string[]> rows = new List<string[]> { new[] { "Code", "Last", "Change", "Volume", "Value" } };
      // Drops quotes whose field 56 is empty and sorts by field 65 as a number, with empty treated
      // as 0. For example, "1500.5" ranks above "900". Invariant culture reads "." as the decimal
      // point on any server locale. Text that does not parse throws FormatException, which is not
      // caught here.
      rows.AddRange(QuoteBuffer.GetAllId().Select(c => QuoteBuffer.GetById(c).FullQuoteData).Where(q => q[56] != "")
        .OrderByDescending(q => q[65] == "" ? 0 : double.Parse(q[65], CultureInfo.InvariantCulture)).Take(100)
        .Select(q => new[] { q[0], q[56], q[82], q[64], q[65] }));
      // Opens the document with Arial as the default font. \fs18 gives 9-point text, because RTF
      // counts font size in half-points.
      StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs18" + "\r\n");
      foreach (string[] row in rows)
      {
        // Each row redefines five cells whose right edges step by 1400 twips, so every column is
        // 1400 twips wide.
        rtf.Append(@"\trowd\cellx1400\cellx2800\cellx4200\cellx5600\cellx7000");
        foreach (string cell in row)
          rtf.Append(@"\pard\intbl ").Append(cell).Append(@"\cell");
        // \row ends the table row. The CRLF only breaks the source into lines, since RTF readers
        // ignore bare line breaks.
        rtf.Append(@"\row").Append("\r\n");
      }
      // The content type is set before Write so that it applies to this reply.
      req.ContentType = "application/rtf";
      // The closing brace ends the group opened by \rtf1.
      req.Write(rtf.Append("}").ToString());
    }

  }
}
