/*
 * Maps a Link value to a URL string: WebReport is read from application settings, while MyIP1 and
 * any unlisted value give back an empty string.
 */
namespace TALRANIA.Net
{
    public class ListLink
    {
        public enum Link
        {
            MyIP1,
            WebReport,
        }

        public static string getLink(Link thelink)
        {
            string link = "";
            switch (thelink)
            {
                case Link.MyIP1:
                    link = "";
                    break;
                case Link.WebReport:
                    link = Properties.Settings.Default.WebReport;
                    break;
                default:
                    break;
            }

            return link;
        }
    }
}
