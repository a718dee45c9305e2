/*
 * Shows the regular-board net foreign value together with its share of total foreign activity. On
 * load it applies URI colors, then computes net = buy - sell and the percentage net / (buy + sell)
 * * 100. For example, buy 6e9 and sell 4e9 give "2.00 B (20.00%)".
 */
using System;
using GALRIVIO.PlainWebCommonTools;
using System.Resources;
using System.Text;
using DataFeedBei;

namespace PluginIntradayWs
{
	public class FnetRGPct : asuForm
	{
		public asuTextMemo asuTextMemoFnetRg=new asuTextMemo();
		public CommonFormProperties CProp=new CommonFormProperties();
		
		public FnetRGPct()
		{
			OnLoad+=this.FnetRGPct_OnLoad;
		}
		
		private void FnetRGPct_OnLoad(object sender, EventArgs e)
		{
			CommonFormProperties.FillFromUriParam(UriParameter, CProp);

			asuTextMemoFnetRg.Text=CreateForeignNet();
		}	
	
		
		private string CreateForeignNet()
		{
			StringBuilder sb=new StringBuilder();
			IndicesRecord streamer=DataFeedContainer.GetIndicesRecord("BOARDREGULAR");
			
			double F=streamer.BrokerForeignBuyerValue-streamer.BrokerForeignSellerValue;
			double I=streamer.BrokerForeignBuyerValue+streamer.BrokerForeignSellerValue;
			// When buy and sell are both zero, 0/0 is NaN and the percentage prints as the NaN
			// symbol. While both inputs are non-negative and not both zero, the value stays
			// between -100 and 100.
			double J=(F/I)*100;
				
			sb.Append(Metric(F) + " (" + J.ToString("F2") + "%" + ")");

			return sb.ToString();
		}
		
		/// <summary>
		/// Uses the same scaling as FnetRG.Metric; for example, -1.25e12 becomes "- 1.25 T".
		/// </summary>
		public static string Metric(double number)
		{
			if (number>=1e12) return (number/1e12).ToString("F2")+" T";
			if (number>=1e9) return (number/1e9).ToString("F2")+" B";
			if (number>=1e6) return (number/1e6).ToString("F2")+" M";
			if (number<=-1e12) return "- "+(number/-1e12).ToString("F2")+" T";
			if (number<=-1e9) return "- "+(number/-1e9).ToString("F2")+" B";
			if (number<=-1e6) return "- "+(number/-1e6).ToString("F2")+" M";
			return number.ToString("N0");
		}
	}


}
