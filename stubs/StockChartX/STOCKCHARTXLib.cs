// Stands in for the StockChartX type library's enums, with the members the terminal names.
namespace STOCKCHARTXLib
{
    /// <summary>
    /// These enums hold only the members written here, numbered from zero in that order.
    /// </summary>
    public enum SeriesType { ssLine }
    public enum ScaleType { stLinear, stLogarithmic }

    public enum Indicator
    {
        AroonDown, MovingPriceEnvelopes, MACD, DirectionalMovement, Include, InternalBands, MA, AroonUp, ADXR,
        ParabolicSAR, YieldGap, Price, SlowStoWithEMA, SlowStoWithSMA, AB, EMV, PVC, PVF, PVI, MassIndex,
        AveragePrice, VolumeAndMA, MACD_Signal, MFI, MoneyFlow, MovingAverageCrossOver, MovingPriceEnvelopesEMA,
        Ratio, AccuDist, PR, RSI, RSIAndMA_EMA, RSIAndMA_SMA, ADX, AroonOscillator, DPO, CCI, ChaikinOscillator,
        TSI, StD, STDAndMA_EMA, STDAndMA_SMA, DayChange, DayChangePercent, ForeignDifference, ForeignNet,
        ForeignNetValue, ForeignOfferLots, ForeignOfferValue, ForeignQuotaRemaining, ForeignQuotaTotal,
        ForeignQuotaUsed, ForeignQuotaUsedPercent, ForeignRefMarketPrice, Frequency, Value, Volume, BB, Ichimoku,
        MovingPriceEnvelopesSMA, PriceOsc, FastSto, SlowSto
    }
}
