namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Slot of a value in QuoteFrameData.FullQuoteData; the wire carries the number.
    /// </summary>
    public enum EnumQuoteFieldIdCode
    {
        StockCode = 0,
    }

    /// <summary>
    /// Top-20 ranking; a request carries the value as one character.
    /// </summary>
    public enum EnumTop20Type
    {
        Non = 0,
        VolumeRG = 'A',
        ValueRG = 'B',
        FreqRG = 'C',
        GainerRG = 'D',
        LoserRG = 'E',
        GainerPerRG = 'F',
        LoserPerRG = 'G',
        VolumeNonRG = 'H',
        ValueNonRG = 'I',
        FreqNonRG = 'J',
        GainerNonRG = 'K',
        LoserNonRG = 'L',
        GainerPerNonRG = 'M',
        LoserPerNonRG = 'N',
        VolumeBroker = 'O',
        ValueBroker = 'P',
        FreqBroker = 'Q',
    }
}
