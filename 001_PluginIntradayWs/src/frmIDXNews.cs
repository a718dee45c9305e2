/*
 * Renders the news list from the session's IntradayWsProcess as an HTML table, newest first. On
 * load the form fills its properties from the URI, writes fixed black-on-white CSS, and puts the
 * output of CreateIdxNews into the memo field. Each headline links to frmShowIDXNews, carrying the
 * item's message number as newsid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALRIVIO.PlainWebCommonTools;
using System.Text;
using PluginIntradayWs;

namespace PluginIntradayWs
{
    public class frmIDXNews : asuForm
    {

        public string NewsID { get; set; }

        public asuTextMemo asuTextMemoNews = new asuTextMemo();
        public CommonFormProperties Cprop = new CommonFormProperties();
        private IntradayWsProcess proc;         

        public frmIDXNews()
            : base()
        {
            OnLoad += new EventHandler<EventArgs>(frmIDXNews_OnLoad);
        }

        private void frmIDXNews_OnLoad(object sender, EventArgs e)
        {
            CommonFormProperties.FillFromUriParam(UriParameter, Cprop);
            // Same "PROC" session key as the broker detail form, so both read one shared process
            // object.
            proc = (IntradayWsProcess)MySession.Objects["PROC"];
            FormsStyle.Append("body { background-color:#FFF; padding: 5px 0px 0xp 5px; font-size:12;" +
                               "font-size:12; font-family:Arial; width:500px}");
            FormsStyle.Append(".frm { background-color:#FFF;font-size:12; font-family:Arial  }");
            FormsStyle.Append("a:link{text-decoration:none;color:#000;}");
            FormsStyle.Append("a:visited{text-decoration:none;color:#000;}");
            FormsStyle.Append(".title { background-color: #FFF; color: #000; font-size: 12; font-weight: bold;text-align:center; }");
            FormsStyle.Append(".St { background-color: #FFF; color:#000; font-size: 12;width:120px}");
            FormsStyle.Append(".Head { background-color: #FFF; color:#000; font-size: 12; font-weight: bold;   }");

            // The memo receives a complete HTML document built by CreateIdxNews, not just the
            // table.
            asuTextMemoNews.Text = CreateIdxNews(proc);
        }

        public string CreateIdxNews(IntradayWsProcess proc)
        {

            // The results are copied into a List so they can be sorted; the array from the process
            // is not reordered.
            NewsFromIDX[] res = proc.idxNewsList();
            List<NewsFromIDX> rows = new List<NewsFromIDX>();
            for (int a = 0; a < res.Length; a++)
            {
                rows.Add(res[a]);
            }

            // Sorted by NewsTime descending, so the latest item becomes the first row.
            rows = rows.OrderByDescending(x => x.NewsTime).ToList();
            StringBuilder sb = new StringBuilder();
            StringBuilder link = new StringBuilder();
            StringBuilder cssStyle = new StringBuilder();                       

            StringBuilder ssh = new StringBuilder();
            ssh.Append( "<table cellspacing='0' class='frm'>" );
            
            for (int i = 0; i < rows.Count; i++)
            {
                var each = rows[i];
                ssh.Append("<tr>");
                ssh.Append( Tpl.TD( "class='St'", each.NewsTime.ToString() ));
                // The headline cell link passes MessageNumber as the newsid query parameter of
                // frmShowIDXNews.
                ssh.Append( "<td class='Head'>" + Tpl.Link( "frmShowIDXNews?newsid=" + each.MessageNumber, each.Headline ));
                ssh.Append( "</td>");
                ssh.Append("</tr>");
            }
          
            ssh.Append("</table>");
            sb.Append( ssh.ToString() );

            // The style block built from cssStyle is empty; the visible styling comes from the
            // FormsStyle rules written in the load handler.
            return Tpl.Html(Tpl.Style(cssStyle.ToString()), sb.ToString());

        }
    }
}
