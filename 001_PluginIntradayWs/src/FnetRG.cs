/*
 * Shows the regular-board net foreign value as short text. On load it applies URI color overrides
 * and reads the "BOARDREGULAR" indices record. It subtracts the foreign seller value from the
 * foreign buyer value and formats the result with Metric.
 */
using System;
using GALRIVIO.PlainWebCommonTools;
using System.Resources;
using System.Text;
using DataFeedBei;

namespace PluginIntradayWs
{
	public class FnetRG : asuForm
	{
		public asuTextMemo asuTextMemoFnetRg=new asuTextMemo();
		public CommonFormProperties CProp=new CommonFormProperties();
		
		public FnetRG()
		{
			OnLoad+=this.FnetRG_OnLoad;
		}
		
		private void FnetRG_OnLoad(object sender, EventArgs e)
		{
			CommonFormProperties.FillFromUriParam(UriParameter, CProp);

			asuTextMemoFnetRg.Text=CreateForeignNet();
		}	
	
		private string CreateForeignNet()
		{
			StringBuilder sb=new StringBuilder();
			IndicesRecord streamer=DataFeedContainer.GetIndicesRecord("BOARDREGULAR");
			
			double F=streamer.BrokerForeignBuyerValue-streamer.BrokerForeignSellerValue;
				
			sb.Append(Metric(F));

			return sb.ToString();
		}
		
		/// <summary>
		/// Checks positive thresholds from largest down, then negative ones, dividing by a negative
		/// divisor so the digits stay positive after a "- " prefix. For example, 2.5e9 gives "2.50
		/// B" and -3.4e6 gives "- 3.40 M". Anything strictly between -1e6 and 1e6 is shown whole,
		/// with group separators.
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
