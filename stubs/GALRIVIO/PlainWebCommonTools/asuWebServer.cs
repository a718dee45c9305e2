// Stand-in for the maker's web framework (GALRIVIO.PlainWebCommonTools): the page server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using GALRIVIO.HttpServer;

namespace GALRIVIO.PlainWebCommonTools
{
    /// <summary>
    /// Serves pages: the first path segment names an asuForm class of the assembly given to Start,
    /// and the query string becomes its UriParameter. Files embedded in that assembly (and the
    /// framework's asu.js) are served by name; anything else goes to HandleUnrecognizedUrl.
    /// A page's answer sets the cookie of its session; with that cookie the page polls
    /// "asu_asuForm_Form_pool" (answered when something changed or after PollWait, "ERROR…" for an
    /// unknown session) and posts control events to "_asuevent".
    /// </summary>
    public class asuWebServer : MyHttpServer
    {
        /// <summary>Pages need no sign-in in this server; the flag is kept for callers.</summary>
        public bool UseSessionLogonStatus;
        public event EventHandler<NewSessionEArgs> OnNewSession;
        Dictionary<string, Type> pages = new Dictionary<string, Type>();
        Dictionary<string, Assembly> files = new Dictionary<string, Assembly>(StringComparer.OrdinalIgnoreCase);
        List<string> scripts = new List<string>();
        static readonly TimeSpan SessionIdle = TimeSpan.FromMinutes(2);
        static readonly TimeSpan PollWait = TimeSpan.FromSeconds(5);
        const string SessionCookie = "asusession";

        public void Start(Assembly pagesAssembly)
        {
            foreach (Type t in pagesAssembly.GetTypes())
                if (typeof(asuForm).IsAssignableFrom(t) && !t.IsAbstract) pages[t.Name] = t;
            foreach (Assembly a in new[] { typeof(asuWebServer).Assembly, pagesAssembly }.Distinct())
                foreach (string name in a.GetManifestResourceNames())
                {
                    files[name] = a;
                    if (name.EndsWith(".js")) scripts.Add(name);
                }
            Start();
        }

        public virtual bool HandleUnrecognizedUrl(MyHttpRequest request)
        {
            return false;
        }

        public override bool Process(MyHttpRequest req)
        {
            Type page;
            Assembly file;
            if (req.UriC == "asu_asuForm_Form_pool" || req.UriC == "_asuevent")
            {
                MSession s = Find(req.Header("Cookie"));
                if (s == null) { req.StatusCode = 404; req.Write("ERROR : unknown session"); return true; }
                if (req.UriC == "_asuevent") PostEvent(s, req);
                req.ContentType = "text/javascript; charset=utf-8";
                string answer = s.TakePoll();
                for (DateTime until = DateTime.Now + PollWait; answer == "" && req.UriC != "_asuevent" && DateTime.Now < until; answer = s.TakePoll())
                    Thread.Sleep(100);
                req.Write(answer);
            }
            else if (pages.TryGetValue(req.UriC, out page))
            {
                MSession s = NewSession();
                asuForm form = (asuForm)Activator.CreateInstance(page);
                form.UriParameter = req.QueryTable();
                form.MySession = s;
                form.OwnerProcessRequest = this;
                s.CurrentForm = form;
                form.RaiseLoad();
                string html = form.Render(scripts);
                s.MarkSent();
                form.RaiseLoaded();
                req.AddRHeader("Set-Cookie", SessionCookie + "=" + s.Id + "; path=/");
                req.Write(html);
            }
            else if (files.TryGetValue(req.UriC, out file))
            {
                using (Stream st = file.GetManifestResourceStream(req.UriC))
                using (MemoryStream m = new MemoryStream())
                {
                    st.CopyTo(m);
                    req.ReplyBytes = m.ToArray();
                }
                string ext = Path.GetExtension(req.UriC).ToLowerInvariant();
                req.ContentType = ext == ".js" ? "text/javascript" : ext == ".gif" ? "image/gif" : ext == ".css" ? "text/css" : "application/octet-stream";
            }
            else return HandleUnrecognizedUrl(req);
            return true;
        }

        MSession NewSession()
        {
            MSession s = new MSession();
            lock (MSession.AllSession)
            {
                MSession.AllSession.RemoveAll(x => DateTime.Now - x.LastSeen > SessionIdle);
                MSession.AllSession.Add(s);
            }
            if (OnNewSession != null) OnNewSession(this, new NewSessionEArgs { TheNewSession = s });
            return s;
        }

        /// <summary>The session named in a Cookie header.</summary>
        static MSession Find(string cookie)
        {
            string id = Regex.Match(cookie, SessionCookie + "=(\\w+)").Groups[1].Value;
            lock (MSession.AllSession) return MSession.AllSession.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>A control's event ("id" names it, "v" is its value), or, without "id", a page
        /// event carrying the request's own parameters.</summary>
        static void PostEvent(MSession s, MyHttpRequest req)
        {
            string id = req.GetParam("id");
            if (id == null) { s.CurrentForm.RaiseNewEvent(req); return; }
            asuControl c = s.CurrentForm.Controls().FirstOrDefault(x => x.Name == id);
            if (c != null) c.Post(req.GetParam("v") ?? "");
        }
    }
}
