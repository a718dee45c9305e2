namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// RT orders: the market's orders of the user's clients (RT_Order).
    /// </summary>
    public class Form203 : FormChildGrid
    {
        public Form203() : base("RT Order List", null, () => Program.DSetTALRANIA.RT_Order)
        {
        }
    }
}
