/*
 * Renders one exchange news item as an HTML page shown in a memo control. On load, the form reads
 * the news id from the URI parameters and the processing object from the session. It passes both
 * to the static ShowNewsContent, which looks up the stored record and builds a heading div
 * followed by a table of time, title and body. That markup is wrapped in an HTML page and placed
 * in the memo's text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GALRIVIO.PlainWebCommonTools;

namespace PluginIntradayWs
{
    public class frmShowIDXNews:asuForm
    {
        IntradayWsProcess proc;
        public string NewsID {set;get;}
        public asuTextMemo asuTextMemoNewsContent = new asuTextMemo();
        /// <summary>
        /// Filled from the URI parameters at the start of each load, before anything else reads
        /// them.
        /// </summary>
        public CommonFormProperties Cprop = new CommonFormProperties();

        public frmShowIDXNews()
        {
            OnLoad += frmShowIDXNews_OnLoad;
        }

        void frmShowIDXNews_OnLoad(object sender, EventArgs e)
        {
            CommonFormProperties.FillFromUriParam(this.UriParameter, Cprop);
            // The session must hold the process object under "PROC"; if it is absent the cast
            // yields null and the idxNewsList call inside ShowNewsContent throws, which its catch
            // turns into an almost empty page.
            proc = (IntradayWsProcess)MySession.Objects["PROC"];           
            string NewsID;
            // A missing newsid parameter becomes an empty string, so the lookup key is then just
            // "NEWS_".
            NewsID = (UriParameter["newsid"] == null) ? "" : UriParameter["newsid"].ToString();
            FormsStyle.Append("body { background-color:#FFF; padding: 5px 0px 0xp 5px; font-size:12;font-size:12; font-family:Arial;width:500px}");
            FormsStyle.Append(".frm { background-color:#FFF;font-size:12; font-family:Arial  }");
            FormsStyle.Append("a:link{text-decoration:none;}");
            FormsStyle.Append("a:visited{text-decoration:none;}");
            FormsStyle.Append(".title { background-color: #FFF; color: #000; font-size: 14; font-weight: bold;text-align:center; }"); 
            FormsStyle.Append(".Time { background-color: #FFF; color:#000; font-size: 12;font-style:italic;}");
            FormsStyle.Append(".St { background-color: #FFF; color:#000; font-size: 12;}");
            FormsStyle.Append(".Head { background-color: #FFF; color:#000; font-size: 12; font-weight: bold;}");
            // Passes the local id read above, together with the session's process object.
            asuTextMemoNewsContent.Text = ShowNewsContent(NewsID,proc);
        }

        public static string ShowNewsContent(string id,IntradayWsProcess proc)
        {
            var content1 = new StringBuilder();
            var content = new StringBuilder();
            var style = new StringBuilder();
            var head = new StringBuilder();
            try
            {
                // News records are keyed by the id with a "NEWS_" prefix, e.g. id 4521 looks up
                // "NEWS_4521".
                var rec = DataFeedBei.DataFeedContainer.GetNewsAndMessagesRecord("NEWS_" + id);
                NewsFromIDX[] IDXNews = null;
                List<NewsFromIDX> ListIDXNews = new List<NewsFromIDX>();
                IDXNews = proc.idxNewsList();
                ListIDXNews = ListIDXNews.OrderByDescending(x => x.NewsTime).ToList();
                ListIDXNews.AddRange(IDXNews);

                // Each "//" in the stored content becomes an HTML line break, e.g. "Line one//Line
                // two" renders as two lines.
                string CombineNews = rec.Content.Replace("//", "<br/>");
                string CombineNewsAgain = CombineNews.Replace("////", ".");
                head.Append("IDX News");
                content1.Append(Div("", "title", head.ToString()));
                content.Append("<table cellspacing='0' class='frm'>");
                content.Append("<tr>");
                // Rows are written in a fixed order: timestamp first, then the title, then the
                // converted body text, each in its own single-cell row.
                content.Append(TD("class='Time'", rec.NewsTime.ToString()));
                content.Append("</tr>");
                content.Append("<br/>");
                content.Append("<tr>");
                content.Append(TD("class='Head'", rec.Title));
                content.Append("</tr>");
                content.Append("<tr>");
                content.Append(TD("class='Head'", CombineNewsAgain));
                content.Append("</tr>");
            }
            catch (Exception ex)
            {
                // Any failure in the lookup or formatting is only logged to the console. The
                // method still closes the table and returns a page, so if the first step throws,
                // the body holds nothing but the closing table tag.
                Console.WriteLine("Error On IDX News :" + ex.Message);
            }
            content.Append("</table>");
            content1.Append(content.ToString());
            return Html(Style(style.ToString()), content1.ToString());
            
        }
    }
}
