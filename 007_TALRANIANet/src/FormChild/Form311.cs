namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Buy and sell signals (SignalBuySell).
    /// </summary>
    public class Form311 : FormChildGrid
    {
        public Form311() : base("Signal Buy Sell", null, () => Program.DSetTALRANIA.SignalBuySell)
        {
        }
    }
}
