// Stand-in for the maker's web framework (GALRIVIO.PlainWebCommonTools): pages (asuForm), their
// controls, the HTML helpers (Tpl) and the browser session (MSession).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using GALRIVIO.HttpServer;

namespace GALRIVIO.PlainWebCommonTools
{
    /// <summary>HTML snippets.</summary>
    public class Tpl
    {
        public static string TD(string attrs, string inner) { return "<td " + attrs + ">" + inner + "</td>"; }
        public static string Link(string href, string inner) { return "<a href=\"" + href + "\">" + inner + "</a>"; }
        public static string Img(string src, string attrs) { return "<img src=\"" + src + "\" " + attrs + "/>"; }
        public static string Div(string id, string cls, string inner)
        {
            return "<div" + (id != "" ? " id='" + id + "'" : "") + (cls != "" ? " class='" + cls + "'" : "") + ">" + inner + "</div>";
        }
        public static string Html(string head, string body) { return "<html><head>" + head + "</head><body>" + body + "</body></html>"; }
        public static string Style(string css) { return "<style>" + css + "</style>"; }
    }

    public class NewSessionEArgs : EventArgs { public MSession TheNewSession; }
    public class AsuEventEArgs : EventArgs { public MyHttpRequest Request; }
    public class OnAsuEventEventArgs : EventArgs { public string ControlId; }

    /// <summary>
    /// One shown page: the page's answer sets its session id as a cookie, and its polls and events carry it.
    /// Pushes reach the browser through the script queue and the changed memos.
    /// </summary>
    public class MSession
    {
        public static List<MSession> AllSession = new List<MSession>();
        public string Id = Guid.NewGuid().ToString("N");
        public asuForm CurrentForm;
        public Hashtable Objects = new Hashtable();
        internal DateTime LastSeen = DateTime.Now;
        readonly Queue<string> scripts = new Queue<string>();
        readonly Dictionary<asuControl, int> sent = new Dictionary<asuControl, int>();

        public void EnqueuePoolQueStr(string js)
        {
            lock (scripts) scripts.Enqueue(js);
        }

        internal void MarkSent()
        {
            lock (sent) foreach (asuControl c in CurrentForm.Controls()) sent[c] = c.Version;
        }

        /// <summary>The queued scripts, then each memo changed since last sent as a statement
        /// document.getElementById("name").innerHTML="html"; (its quotes made single, its line breaks spaces).</summary>
        internal string TakePoll()
        {
            LastSeen = DateTime.Now;
            StringBuilder sb = new StringBuilder();
            lock (scripts) while (scripts.Count > 0) sb.Append(scripts.Dequeue()).Append('\n');
            if (CurrentForm == null) return sb.ToString();
            lock (sent)
                foreach (asuControl c in CurrentForm.Controls())
                {
                    int v;
                    if (c is asuTextMemo && (!sent.TryGetValue(c, out v) || v != c.Version))
                    {
                        sent[c] = c.Version;
                        sb.Append("document.getElementById(\"").Append(c.Name).Append("\").innerHTML=\"")
                          .Append((c.Text ?? "").Replace('"', '\'').Replace('\r', ' ').Replace('\n', ' ')).Append("\";\n");
                    }
                }
            return sb.ToString();
        }
    }

    /// <summary>A page; the first path segment of a URL names its class. Its public control fields
    /// (and controls given it as Parent) are shown as elements named after them.</summary>
    public class asuForm : Tpl
    {
        public event EventHandler<EventArgs> OnLoad;
        public event EventHandler<EventArgs> OnLoaded;
        public event EventHandler<AsuEventEArgs> OnNewEvent;
        public Hashtable UriParameter = new Hashtable();
        public MSession MySession;
        public StringBuilder FormsStyle = new StringBuilder();
        /// <summary>The server that shows the page.</summary>
        public object OwnerProcessRequest;
        internal List<asuControl> Registered = new List<asuControl>();

        internal void RaiseLoad() { if (OnLoad != null) OnLoad(this, EventArgs.Empty); }
        internal void RaiseLoaded() { if (OnLoaded != null) OnLoaded(this, EventArgs.Empty); }
        internal void RaiseNewEvent(MyHttpRequest r) { if (OnNewEvent != null) OnNewEvent(this, new AsuEventEArgs { Request = r }); }

        internal List<asuControl> Controls()
        {
            List<asuControl> list = new List<asuControl>();
            foreach (FieldInfo f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                asuControl c = f.GetValue(this) as asuControl;
                if (c == null) continue;
                if (c.Name == null) c.Name = f.Name;
                list.Add(c);
            }
            lock (Registered) list.AddRange(Registered.Where(c => !list.Contains(c)));
            return list;
        }

        internal string Render(IEnumerable<string> scripts)
        {
            StringBuilder sb = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset='utf-8'/><title>");
            sb.Append(GetType().Name).Append("</title>\n<style>").Append(FormsStyle).Append("</style>\n");
            foreach (string s in scripts) sb.Append("<script src='").Append(s).Append("'></script>\n");
            sb.Append("</head><body>\n");
            foreach (asuControl c in Controls()) sb.Append(c.Render()).Append('\n');
            sb.Append("<script>asuStart();</script>\n</body></html>");
            return sb.ToString();
        }
    }

    public abstract class asuControl
    {
        string text = "";
        asuForm parent;
        internal int Version;
        public string Name;

        public virtual string Text
        {
            get { return text; }
            set { text = value; Version++; }
        }

        /// <summary>Setting the parent shows the control on that page.</summary>
        public asuForm Parent
        {
            get { return parent; }
            set
            {
                parent = value;
                if (value != null) lock (value.Registered) if (!value.Registered.Contains(this)) value.Registered.Add(this);
            }
        }

        internal abstract string Render();
        internal virtual void Post(string value) { }
        protected string Id { get { return HttpUtility.HtmlAttributeEncode(Name); } }
    }

    /// <summary>A block of HTML.</summary>
    public class asuTextMemo : asuControl
    {
        internal override string Render() { return "<div id=\"" + Id + "\">" + Text + "</div>"; }
    }

    public class asuTextBox : asuControl
    {
        public event EventHandler<EventArgs> OnTextChange;
        internal override string Render()
        {
            return "<input id=\"" + Id + "\" value=\"" + HttpUtility.HtmlAttributeEncode(Text) + "\" onchange=\"asuEv(this.id,this.value)\"/>";
        }
        internal override void Post(string value) { Text = value; if (OnTextChange != null) OnTextChange(this, EventArgs.Empty); }
    }

    public class asuButton : asuControl
    {
        public event EventHandler<EventArgs> OnClick;
        internal override string Render()
        {
            return "<input type=\"button\" id=\"" + Id + "\" value=\"" + HttpUtility.HtmlAttributeEncode(Text != "" ? Text : Name) + "\" onclick=\"asuEv(this.id,'')\"/>";
        }
        internal override void Post(string value) { if (OnClick != null) OnClick(this, EventArgs.Empty); }
    }

    public class ComboEntry
    {
        public string Value, Text;
        public ComboEntry(string value, string text) { Value = value; Text = text; }
    }

    /// <summary>A drop-down list; choosing an entry sets Text to its value and raises OnTextChange.</summary>
    public class asuComboBox : asuControl
    {
        public List<ComboEntry> Items = new List<ComboEntry>();
        public event EventHandler<EventArgs> OnTextChange;
        internal override string Render()
        {
            StringBuilder sb = new StringBuilder("<select id=\"" + Id + "\" onchange=\"asuEv(this.id,this.value)\">");
            foreach (ComboEntry e in Items.ToArray())
                sb.Append("<option value=\"").Append(HttpUtility.HtmlAttributeEncode(e.Value)).Append('"')
                  .Append(e.Value == Text ? " selected" : "").Append('>').Append(HttpUtility.HtmlEncode(e.Value + " " + e.Text)).Append("</option>");
            return sb.Append("</select>").ToString();
        }
        internal override void Post(string value) { Text = value; if (OnTextChange != null) OnTextChange(this, EventArgs.Empty); }
    }

    /// <summary>An element whose page script calls asuEv(its name, id) to raise OnEvent with that id.</summary>
    public class asuEventInvoker : asuControl
    {
        public event EventHandler<OnAsuEventEventArgs> OnEvent;
        internal override string Render() { return "<div id=\"" + Id + "\">" + Text + "</div>"; }
        internal override void Post(string value) { if (OnEvent != null) OnEvent(this, new OnAsuEventEventArgs { ControlId = value }); }
    }
}
