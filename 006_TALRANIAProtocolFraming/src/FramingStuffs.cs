namespace TALRANIA.ProtocolFraming
{
    /// <summary>
    /// Common base of the IQP framings.
    /// </summary>
    public class FramingStuffs
    {
    }
}
