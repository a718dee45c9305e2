// Stands in for the Sciter HTML engine's WinForms controls (Expemerent.UI): a plain control that
// holds the HTML it is given and shows its text without the markup; it renders no HTML.
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Expemerent.UI
{
    /// <summary>Names the page element (a CSS selector) that a view binds to.</summary>
    public class BindableControl
    {
        public string Selector { get; set; }
    }
}

namespace Expemerent.UI.Controls
{
    public class SciterControl : Control
    {
        private string html = "";

        public SciterControl()
        {
            SciterControls = new List<BindableControl>();
        }

        public List<BindableControl> SciterControls { get; private set; }

        public void LoadHtml(string baseUrl, string html)
        {
            this.html = html ?? "";
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = Regex.Replace(Regex.Replace(html, @"<(script|style)[\s\S]*?</\1>|<[^>]*>", " ", RegexOptions.IgnoreCase), @"\s+", " ");
            TextRenderer.DrawText(e.Graphics, WebUtility.HtmlDecode(text).Trim(), Font, ClientRectangle, ForeColor,
                TextFormatFlags.WordBreak);
        }
    }
}
