namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Portfolio cash: the cash position of the user's clients (Client_Cash). Opening it asks the
    /// server for each client's portfolio again.
    /// </summary>
    public class Form810 : FormChildGrid
    {
        public Form810() : base("Portfolio Cash", null, () => Program.DSetTALRANIA.Client_Cash)
        {
            Load += delegate { PortfolioLoader.RequestPortfolio(); };
        }
    }
}
