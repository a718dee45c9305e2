namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Portfolio: the stocks of the user's clients (Client_Stock). Opening it asks the server for
    /// each client's cash position and stocks again.
    /// </summary>
    public class Form101 : FormChildGrid
    {
        public Form101() : base("Portfolio", "Portfolio.gxl", () => Program.DSetTALRANIA.Client_Stock)
        {
            Load += delegate { PortfolioLoader.RequestPortfolio(); };
        }
    }
}
