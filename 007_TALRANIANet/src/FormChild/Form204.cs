namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Trades of the user's clients (RT_Trade).
    /// </summary>
    public class Form204 : FormChildGrid
    {
        public Form204() : base("Trade List", null, () => Program.DSetTALRANIA.RT_Trade)
        {
        }
    }
}
