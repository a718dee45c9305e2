namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// IDX News: the intraday web server's page frmIDXNews.
    /// </summary>
    public class Form801 : FormChildBrowser
    {
        public Form801() : base("IDX News", "frmIDXNews")
        {
        }
    }
}
