namespace TALRANIA.Net
{
    public class ListLink
    {
        public enum Link
        {
            MyIP1,
            WebReport,
        }

        /// <summary>
        /// Unknown enum values fall through to the default case and return the initial value, the
        /// same as MyIP1 does.
        /// </summary>
        public static string getLink(Link thelink)
        {
            string link = "";
            switch (thelink)
            {
                case Link.MyIP1:
                    link = "";
                    break;
                case Link.WebReport:
                    // The report address is fixed here, so changing the host or port requires a
                    // rebuild.
                    link = "http://203.0.113.10:8010/";
                    break;
                default:
                    break;
            }

            return link;
        }
    }
}
