using System.Drawing;

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// What IntradayBrowser asks an intraday page for: the intraday web server (Source), the page
    /// with its parameters (Page) and the colours it is drawn in, passed as the page's colour
    /// parameters (CLBG, CLFG, CLPUP, CLPDN, CLP).
    /// </summary>
    public class IntradayParam
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color PriceUpColor { get; set; }
        public Color PriceDownColor { get; set; }
        public Color PriceEqualColor { get; set; }
        public string Source { get; set; }
        public string Page { get; set; }

        public IntradayParam()
        {
            Source = "";
            Page = "";
        }

        /// <summary>
        /// The page address with its parameters and colours, e.g.
        /// "http://127.0.0.1:8080/frmTradeList?stock=AGRA&amp;CLBG=000000&amp;CLFG=FFFFFF...".
        /// </summary>
        public string CreateParam()
        {
            return Source + Page + (Page.Contains("?") ? "&" : "?") + "CLBG=" + Hex(BackColor) + "&CLFG=" + Hex(ForeColor) + "&CLPUP=" + Hex(PriceUpColor) +
                   "&CLPDN=" + Hex(PriceDownColor) + "&CLP=" + Hex(PriceEqualColor);
        }

        private static string Hex(Color color)
        {
            return color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }
    }
}
