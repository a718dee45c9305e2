namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// The brokers of the exchange (Broker).
    /// </summary>
    public class Form805 : FormChildGrid
    {
        public Form805() : base("All Brokers", null, () => Program.DSetTALRANIA.Broker)
        {
        }
    }
}
