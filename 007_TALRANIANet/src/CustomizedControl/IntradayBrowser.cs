/*
 * Hosts a Sciter HTML view that shows an intraday page and keeps it updated.
 * Connect(IntradayParam) builds a target URI from the parameters and fetches it once on a
 * BackgroundWorker. The HTML goes into a shared HtmlAgilityPack document, which is rendered into
 * the view, and then a fresh HttpPooler starts on the source address with the cookie from that
 * response. A WinForms timer drains the pooler and keeps only the newest result. It applies that
 * result's document.getElementById(...).innerHTML statements to the shared document and re-renders
 * the view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;

using Expemerent.UI;
using Expemerent.UI.Controls;
using HtmlAgilityPack;

namespace TALRANIA.Net.CustomizedControl
{
    public partial class IntradayBrowser : UserControl
    {
        /// <summary>
        /// When false, Connect leaves the timer off, so results gathered by the pooler are never
        /// applied to the view.
        /// </summary>
        public bool PoolTimerStatus = true;
        /// <summary>
        /// Base address with a trailing slash, set by Connect(IntradayParam); the pooler starts on
        /// it and the timer uses it as the base URL when reloading the HTML.
        /// </summary>
        private string Source;
        /// <summary>
        /// Set-Cookie header of the first fetch, written by the worker and passed to the new
        /// pooler.
        /// </summary>
        private string Cookie;
        /// <summary>
        /// Created with default colors in OnLoad and replaced by Connect; SetObjectThemeColor
        /// writes into it, so OnLoad must have run before that call.
        /// </summary>
        private IntradayParam paramInput;
        public IntradayBrowser()
        {
            InitializeComponent();
        }
        /// <summary>
        /// In design mode nothing is built, so the view and the parameters exist only at run time.
        /// </summary>
        protected override void OnLoad(EventArgs evt)
        {
            if (this.DesignMode == true)
            {
                return;
            }
            paramInput = new IntradayParam();
            //---------------defaultColor---------------------------
            paramInput.BackColor = Color.Black;
            paramInput.ForeColor = Color.White;
            paramInput.PriceDownColor = Color.Red;
            paramInput.PriceUpColor = Color.DarkGreen;
            paramInput.PriceEqualColor = Color.Yellow;
            //------------end defaultColor-------------------------

            SciterControl contentControl = new SciterControl();
            // The Sciter view is added as the only child; the methods below cast Controls[0] to
            // SciterControl and depend on that.
            BindableControl target = new BindableControl();
            target.Selector = "#content";
            contentControl.SciterControls.Add(target);
            contentControl.HandleCreated += new EventHandler(contentControl_HandleCreated);
            contentControl.Dock = DockStyle.Fill;
            this.Controls.Add(contentControl);
        }

        void contentControl_HandleCreated(object sender, EventArgs e)
        {
            SciterControl control = (SciterControl)sender;
        }
        /// <summary>
        /// Stopped and replaced by a new pooler each time a first fetch completes.
        /// </summary>
        private HttpPooler pool = new HttpPooler();
        /// <summary>
        /// Shared document: a fetch replaces its content, the timer patches single elements in it,
        /// and each change is shown by saving it as UTF-8 and loading that into the view.
        /// </summary>
        private HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
        /// <summary>
        /// Built by IntradayParam.CreateParam; when it is empty, Connect returns before enabling
        /// the timer or fetching.
        /// </summary>
        string uriTarget = "";
        private void timerPool_Tick(object sender, EventArgs e)
        {
            if (pool.countResult() > 0)
            {
                // Older results are discarded so only the newest one is applied; with three
                // queued, two are dropped.
                while (pool.countResult() > 1)
                {
                    pool.DequeueResult();
                }
                string s = pool.DequeueResult();
                if (!String.IsNullOrEmpty(s))
                {
                    if (s.StartsWith("ERROR"))
                    {
                        // Reconnects with the current parameters, which refetches the page and
                        // restarts the pooler unless the worker is still busy.
                        this.Connect(paramInput);
                    }
                    else
                    {
                        try
                        {
                            int startPos = -1;
                            int endPos = 0;
                            // Each statement in the result is applied in turn. It runs up to the
                            // next "document.getElementById" or to the end of the string.
                            startPos = s.IndexOf("document.getElementById", endPos);
                            endPos = s.IndexOf("document.getElementById", (startPos + 1));
                            while (startPos > -1)
                            {
                                string vOk = "";
                                if (endPos > 0)
                                {
                                    vOk = s.Substring(startPos, (endPos - startPos));
                                }
                                else
                                {
                                    vOk = s.Substring(startPos);
                                }
                                // "document.getElementById(" plus the opening quote is 25
                                // characters, so the id runs from offset 25 to the next double
                                // quote; for document.getElementById("p1").innerHTML="12.5"; the
                                // id is p1.
                                int intStart = vOk.IndexOf("\"", 25);
                                string id = vOk.Substring(25, (intStart - 25));
                                int intStart1 = vOk.IndexOf("innerHTML");
                                vOk = vOk.Substring((intStart1 + 9)).Trim();
                                // The 9 skips the word innerHTML; after trimming, the first and
                                // last characters are dropped and every double quote removed, so
                                // ="12.5"; becomes 12.5.
                                string id1 = vOk.Substring(1, (vOk.Length - 2)).Replace("\"", "");
                                // If no element has this id, the exception lands in the catch
                                // below and the rest of the result is not applied.
                                HtmlNode e1 = doc.GetElementbyId(id);
                                e1.InnerHtml = id1;
                                // The whole document is saved and reloaded into the view once per
                                // statement, not once per result.
                                using (MemoryStream ms = new MemoryStream())
                                {
                                    doc.Save(ms);
                                    ms.Seek(0, SeekOrigin.Begin);
                                    String str = Encoding.UTF8.GetString(ms.ToArray());
                                    if (this.Controls == null)
                                    {
                                        // If the view is missing, the remaining statements of this
                                        // result are not applied.
                                        return;
                                    }
                                    if (this.Controls.Count == 0)
                                    {
                                        return;
                                    }
                                    if (this.Controls[0] == null)
                                    {
                                        return;
                                    }
                                    SciterControl sc = (SciterControl)this.Controls[0];

                                    if (!String.IsNullOrEmpty(str))
                                    {
                                        sc.LoadHtml(Source, str);
                                    }
                                    else
                                    {
                                        sc.LoadHtml("http://localhost", defaultWebPageDocument());
                                    }
                                }
                                // endPos > 0 means another statement follows and the next search
                                // starts there; otherwise the loop ends after this one.
                                if (endPos > 0)
                                {
                                    startPos = s.IndexOf("document.getElementById", endPos);
                                    endPos = s.IndexOf("document.getElementById", (startPos + 1));
                                }
                                else
                                {
                                    startPos = -1;
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
        }
        /// <summary>
        /// Shows a blank page in the current background color; the shared document is left
        /// unchanged, so the next applied statement renders its full content again.
        /// </summary>
        public void Clear()
        {
            if (this.Controls == null)
            {
                return;
            }
            if (this.Controls.Count == 0)
            {
                return;
            }
            SciterControl sc = (SciterControl)this.Controls[0];

            sc.LoadHtml("http://localhost", defaultWebPageDocument());
        }
        /// <summary>
        /// Stops only the pooler and ignores any exception from that; the timer stays enabled.
        /// </summary>
        public void Close()
        {
            try
            {
                pool.stopAsync();
            }
            catch { }
        }
        public void Connect(IntradayParam param)
        {
            if (!param.Source.EndsWith("/"))
            {
                param.Source += "/";
            }
            paramInput = param;
            this.BackColor = param.BackColor;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType() == typeof(SciterControl))
                {
                    this.Controls[i].BackColor = param.BackColor;
                }
            }
            Source = param.Source;
            uriTarget = paramInput.CreateParam();
            if (String.IsNullOrEmpty(uriTarget))
            {
                return;
            }
            if (PoolTimerStatus == true)
            {
                timer1.Enabled = true;
            }
            try
            {
                // While the worker is busy no new fetch starts; the running one keeps the URI it
                // began with, but its completion renders under the new uriTarget and starts the
                // pooler on the new Source.
                if (backgroundWorker1.IsBusy != true)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Fetches synchronously on the calling thread and renders with the given URL as base;
        /// Source, Cookie, the timer and the pooler are untouched, and request exceptions reach the
        /// caller.
        /// </summary>
        public void Connect(String url)
        {
            WebRequest req = WebRequest.Create(url);
            WebResponse rsp = req.GetResponse();
            string str = "";
            using (StreamReader reader = new StreamReader(rsp.GetResponseStream()))
            {
                str = reader.ReadToEnd();
            }
            doc.LoadHtml(str);
            if (this.Controls == null)
            {
                return;
            }
            if (this.Controls.Count == 0)
            {
                return;
            }
            if (this.Controls[0] == null)
            {
                return;
            }
            SciterControl sc = (SciterControl)this.Controls[0];
            using (MemoryStream ms = new MemoryStream())
            {
                doc.Save(ms);
                ms.Seek(0, SeekOrigin.Begin);
                String strb = Encoding.UTF8.GetString(ms.ToArray());
                sc.BackColor = Color.Black;
                if (!String.IsNullOrEmpty(strb))
                {
                    sc.LoadHtml(url, strb);
                }
                else
                {
                    sc.LoadHtml("http://localhost", defaultWebPageDocument());
                }
            }
        }
        /// <summary>
        /// Copies the five colors into the current parameters without re-rendering; they show up on
        /// the next default page or Connect.
        /// </summary>
        public void SetObjectThemeColor(IntradayParam param)
        {
            paramInput.BackColor = param.BackColor;
            paramInput.ForeColor = param.ForeColor;
            paramInput.PriceDownColor = param.PriceDownColor;
            paramInput.PriceUpColor = param.PriceUpColor;
            paramInput.PriceEqualColor = param.PriceEqualColor;
        }
        /// <summary>
        /// Stops the pooler once the window handle is destroyed.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            pool.stopAsync();
        }
        #region backgroundworker
        /// <summary>
        /// Runs off the UI thread, so it only fills e.Result and Cookie and touches no control; on
        /// any failure it stops the pooler and leaves e.Result null.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                WebRequest req = WebRequest.Create(uriTarget);
                WebResponse rsp = req.GetResponse();
                using (StreamReader reader = new StreamReader(rsp.GetResponseStream()))
                {
                    string s = reader.ReadToEnd();
                    e.Result = s;
                    Cookie = rsp.Headers.Get("Set-Cookie");
                }
            }
            catch { if (pool != null) { pool.stopAsync(); } }
        }
        /// <summary>
        /// With a null result the document keeps its earlier content, which is still rendered, and
        /// the pooler is restarted anyway.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                doc.LoadHtml((string)e.Result);
            }
            if (this.Controls == null)
            {
                return;
            }
            if (this.Controls.Count == 0)
            {
                return;
            }
            if (this.Controls[0] == null)
            {
                return;
            }
            SciterControl sc = (SciterControl)this.Controls[0];
            using (MemoryStream ms = new MemoryStream())
            {
                doc.Save(ms);
                ms.Seek(0, SeekOrigin.Begin);
                String s = Encoding.UTF8.GetString(ms.ToArray());
                if (!String.IsNullOrEmpty(s))
                {
                    sc.LoadHtml(uriTarget, s);
                }
                else
                {
                    sc.LoadHtml("http://localhost", defaultWebPageDocument());
                }
            }
            // The old pooler is stopped before being replaced, and the new one starts with the
            // cookie from the fetch just finished.
            pool.stopAsync();
            pool = new HttpPooler();
            pool.start(Source, Cookie);
        }
        private string defaultWebPageDocument()
        {
            // ToArgb in eight hex digits with the alpha pair removed gives the RGB part:
            // Color.Black is ff000000, so bgcolor is #000000.
            return "<html><body bgcolor='#" + paramInput.BackColor.ToArgb().ToString("x8").Substring(2) + "'></body></html>";
        }
        #endregion
    }
}
