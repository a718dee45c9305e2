namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Trades of the user's clients to confirm (RT_Trade).
    /// </summary>
    public class Form809 : FormChildGrid
    {
        public Form809() : base("Trade Confirmation", null, () => Program.DSetTALRANIA.RT_Trade)
        {
        }
    }
}
