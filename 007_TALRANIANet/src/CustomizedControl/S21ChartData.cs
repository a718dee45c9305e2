/*
 * S21ChartData holds one stock's bars, with a lookup that finds or inserts a bar by timestamp and
 * assumes the list is in time order. S21IndicatorProperties maps a chart indicator series name to
 * related names. GetIndicatorProperties strips a trailing series word such as Down, Top or DI+ to
 * give the base name for multi-series indicators, and returns other listed names unchanged.
 * GetIndicatorKeys returns the given name followed by the base name and the sibling series names.
 * Both methods test a trimmed, upper-cased copy of the name with substring checks, and split the
 * original name on spaces to drop or add the last word.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using TALRANIA.Net.Data;
using System.Collections.Concurrent;

namespace TALRANIA.Net.CustomizedControl
{	
	public class S21ChartData
    {
        public string StockId { get; set; }

        /// <summary>
        /// Get uses BinarySearch, so this list must be sorted by Stamp before Get is called. Bars
        /// added straight to it, as ChartDataHadler does, need to arrive in time order or be sorted
        /// first.
        /// </summary>
        public List<Bar> Bars { get; set; }

        /// <summary>
        /// Bars compare only by Stamp, so Sort and BinarySearch order them by time and treat two
        /// bars with the same stamp as equal.
        /// </summary>
        public class Bar : IComparable<Bar>
        {
            public DateTime Stamp { get; set; }

            public double Open { get; set; }

            public double High { get; set; }

            public double Low { get; set; }

            public double Close { get; set; }

            public double Volume { get; set; }

            public double Value { get; set; }

            public double Frequency { get; set; }

            public int CompareTo(Bar other)
            {
                return this.Stamp.CompareTo(other.Stamp);
            }
        }
        public double MaxValue, MinValue;

        public S21ChartData()
        {
            Bars = new List<Bar>();
        }

        /// <summary>
        /// A reusable search key for Get; only its Stamp matters, because CompareTo reads nothing
        /// else.
        /// </summary>
        Bar comp = new Bar();

        /// <summary>
        /// Returns the bar with exactly this stamp, or appends a new bar with all values zero and
        /// re-sorts. Example: with stamps 09:30 and 09:32, Get(09:31) gets a negative search
        /// result, appends the new bar, and Sort places it between the two; the new bar is
        /// returned. Each insert costs a full sort. With duplicate stamps, whichever match
        /// BinarySearch hits is returned.
        /// </summary>
        public Bar Get(DateTime stamp)
        {
            comp.Stamp = stamp;
            int p = Bars.BinarySearch(comp);
            if (p >= 0)
            {
                return Bars[p];
            }
            else
            {
                Bar bar = new Bar();
                bar.Stamp = stamp;
                Bars.Add(bar);
                Bars.Sort();
                return bar;
            }
        }

        /// <summary>
        /// A linear scan that does not depend on sort order; an empty list gives DateTime.MinValue.
        /// </summary>
        public DateTime GetMaxStamp()
        {
            DateTime max = DateTime.MinValue;
            for (int i = 0; i < Bars.Count; i++)
            {
                if (max < Bars[i].Stamp) max = Bars[i].Stamp;
            }
            return max;
        }
    }

    public static class S21IndicatorProperties
    {
        /// <summary>
        /// Gives the base name of a multi-series indicator; listed single-series indicators return
        /// indName unchanged, and unlisted ones return an empty string.
        /// </summary>
        public static string GetIndicatorProperties(STOCKCHARTXLib.Indicator e, string indName)
        {
            // The trimmed upper-case name is used only for the Contains tests, while nameParts
            // come from the untrimmed input. Example: "RSI 14 " splits into "RSI", "14" and an
            // empty part, and dropping the last part gives "RSI 14".
            string name = indName.Trim().ToUpper();
            string[] nameParts = indName.Split(new char[] { ' ' });
            string propertiesPanel = "";
            switch (e)
            {
                case STOCKCHARTXLib.Indicator.AroonDown:
                    if (name.Contains("DOWN"))
                    {
                        // Example: "Aroon 14 Down" becomes "Aroon 14". A one-word name such as
                        // "Down" joins zero parts and gives an empty string.
                        propertiesPanel = string.Join(" ", nameParts, 0, nameParts.Length - 1);
                    }
                    else
                    {
                        propertiesPanel = indName;
                    }
                    break;
                case STOCKCHARTXLib.Indicator.MovingPriceEnvelopes:
                    // A "Top" or "Bottom" series drops its last word, as in GetIndicatorKeys.
                    if (name.Contains("TOP") || name.Contains("BOTTOM"))
                    {
                        propertiesPanel = string.Join(" ", nameParts, 0, nameParts.Length - 1);
                    }
                    else
                    {
                        propertiesPanel = indName;
                    }
                    break;
                case STOCKCHARTXLib.Indicator.MACD:
                    // Both words must be present: "MACD 12 26 9 Signal" becomes "MACD 12 26 9",
                    // while "MACD 12 26 9" comes back unchanged.
                    if (name.Contains("MACD") && name.Contains("SIGNAL"))
                    {
                        propertiesPanel = string.Join(" ", nameParts, 0, nameParts.Length - 1);
                    }
                    else
                    {
                        propertiesPanel = indName;
                    }
                    break;
                case STOCKCHARTXLib.Indicator.DirectionalMovement:
                    // A "DI+" or "DI-" series drops its last word, as in GetIndicatorKeys.
                    if (name.Contains("DI+") || name.Contains("DI-"))
                    {
                        propertiesPanel = string.Join(" ", nameParts, 0, nameParts.Length - 1);
                    }
                    else
                    {
                        propertiesPanel = indName;
                    }
                    break;
                case STOCKCHARTXLib.Indicator.Include:
                    // Matches the " HIGH" suffix that GetIndicatorKeys appends for Include.
                    if (name.Contains("HIGH"))
                    {
                        propertiesPanel = string.Join(" ", nameParts, 0, nameParts.Length - 1);
                    }
                    else
                    {
                        propertiesPanel = indName;
                    }
                    break;
                case STOCKCHARTXLib.Indicator.InternalBands:
                    // Matches the Top and Bottom suffixes that GetIndicatorKeys adds for
                    // InternalBands.
                    if (name.Contains("TOP") || name.Contains("BOTTOM"))
                    {
                        propertiesPanel = string.Join(" ", nameParts, 0, nameParts.Length - 1);
                    }
                    else
                    {
                        propertiesPanel = indName;
                    }
                    break;
                // Every case from here to the default is a single-series indicator, so its name is
                // returned as given.
                case STOCKCHARTXLib.Indicator.MA:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.AroonUp:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ADXR:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ParabolicSAR:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.YieldGap:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.Price:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.SlowStoWithEMA:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.SlowStoWithSMA:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.AB:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.EMV:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.PVC:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.PVF:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.PVI:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.MassIndex:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.AveragePrice:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.VolumeAndMA:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.MACD_Signal:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.MFI:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.MoneyFlow:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.MovingAverageCrossOver:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.MovingPriceEnvelopesEMA:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.Ratio:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.AccuDist:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.PR:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.RSI:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.RSIAndMA_EMA:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.RSIAndMA_SMA:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ADX:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.AroonOscillator:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.DPO:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.CCI:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ChaikinOscillator:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.TSI:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.StD:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.STDAndMA_EMA:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.STDAndMA_SMA:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.DayChange:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.DayChangePercent:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ForeignDifference:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ForeignNet:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ForeignNetValue:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ForeignOfferLots:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ForeignOfferValue:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ForeignQuotaRemaining:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ForeignQuotaTotal:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ForeignQuotaUsed:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ForeignQuotaUsedPercent:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.ForeignRefMarketPrice:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.Frequency:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.Value:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.Volume:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.BB:
                    propertiesPanel = indName;
                    break;
                case STOCKCHARTXLib.Indicator.Ichimoku:
                    propertiesPanel = indName;
                    break;
                // Indicators not listed above return an empty string, including
                // MovingPriceEnvelopesSMA, PriceOsc, FastSto and SlowSto, which GetIndicatorKeys
                // does handle.
                default:
                    propertiesPanel = "";
                    break;
            }
            return propertiesPanel;
        }

        /// <summary>
        /// Returns indName first, then the related names for its indicator. Example for
        /// DirectionalMovement: "DMI 14 DI+" gives "DMI 14 DI+", "DMI 14", "DMI 14 DI-", and "DMI
        /// 14" gives "DMI 14", "DMI 14 DI-", "DMI 14 DI+". A null indName throws at the Trim call.
        /// </summary>
        public static string[] GetIndicatorKeys(STOCKCHARTXLib.Indicator e, string indName)
        {
            string name = indName.Trim().ToUpper();
            string[] nameParts = indName.Split(new char[] { ' ' });
            List<string> converted = new List<string>();
            // The input name is always the first key; the default case leaves it as the only one.
            converted.Add(indName);
            switch (e)
            {
                case STOCKCHARTXLib.Indicator.AroonDown:
                    // Example: "Aroon 14 Down" gives "Aroon 14 Down" and "Aroon 14"; "Aroon 14"
                    // gives "Aroon 14" and "Aroon 14 Down".
                    if (name.Contains("DOWN"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                    }
                    else
                    {
                        converted.Add(indName + " Down");
                    }
                    break;
                case STOCKCHARTXLib.Indicator.MACD:
                    if (name.Contains("MACD") && name.Contains("SIGNAL"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                    }
                    else
                    {
                        converted.Add(indName + " Signal");
                    }
                    break;
                case STOCKCHARTXLib.Indicator.DirectionalMovement:
                    // DI+ is tested before DI-, so a name containing both takes the first branch.
                    if (name.Contains("DI+"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1) + " DI-");
                    }
                    else if (name.Contains("DI-"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1) + " DI+");
                    }
                    else
                    {
                        converted.Add(indName + " DI-");
                        converted.Add(indName + " DI+");
                    }
                    break;
                case STOCKCHARTXLib.Indicator.InternalBands:
                    // The same pattern as DirectionalMovement: a series name yields its base name
                    // plus its opposite band, and a base name yields both bands.
                    if (name.Contains("TOP"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1) + " Bottom");
                    }
                    else if (name.Contains("BOTTOM"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1) + " Top");
                    }
                    else
                    {
                        converted.Add(indName + " Bottom");
                        converted.Add(indName + " Top");
                    }
                    break;
                case STOCKCHARTXLib.Indicator.Include:
                    if (name.Contains("HIGH"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                    }
                    else
                    {
                        // The appended suffix is upper case, and since the tests run on the
                        // upper-cased name, the result still matches "HIGH" when fed back in.
                        converted.Add(indName + " HIGH");
                    }
                    break;
                case STOCKCHARTXLib.Indicator.MovingPriceEnvelopes:
                    if (name.Contains("TOP"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1) + " Bottom");
                    }
                    else if (name.Contains("BOTTOM"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1) + " Top");
                    }
                    else
                    {
                        converted.Add(indName + " Bottom");
                        converted.Add(indName + " Top");
                    }
                    break;
                case STOCKCHARTXLib.Indicator.MovingPriceEnvelopesSMA:
                    // Only a TOP sibling is produced here, unlike MovingPriceEnvelopes, which
                    // produces both bands.
                    if (name.Contains("TOP"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                    }
                    else
                    {
                        converted.Add(indName + " TOP");
                    }
                    break;
                case STOCKCHARTXLib.Indicator.PriceOsc:
                    // Only a Bottom sibling is produced; the match is case-insensitive because it
                    // runs on the upper-cased name.
                    if (name.Contains("BOTTOM"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                    }
                    else
                    {
                        converted.Add(indName + " Bottom");
                    }
                    break;
                case STOCKCHARTXLib.Indicator.FastSto:
                    // FastSto and SlowSto share this logic: "Sto 14 3" gains "Sto 14 3 %K", and
                    // "Sto 14 3 %K" gives back "Sto 14 3".
                    if (name.Contains("%K"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                    }
                    else
                    {
                        converted.Add(indName + " %K");
                    }
                    break;
                case STOCKCHARTXLib.Indicator.SlowSto:
                    if (name.Contains("%K"))
                    {
                        converted.Add(string.Join(" ", nameParts, 0, nameParts.Length - 1));
                    }
                    else
                    {
                        converted.Add(indName + " %K");
                    }
                    break;
                default:
                    break;
            }
            return converted.ToArray();
        }
    }
}
