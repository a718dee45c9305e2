// Stands in for the Sciter HTML engine's WinForms controls (Expemerent.UI): a plain control that
// shows the text of the HTML it is given (its Text), without the markup and with a line for each
// row, block or line break; it renders no HTML and runs no script.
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
        public SciterControl()
        {
            SciterControls = new List<BindableControl>();
        }

        public List<BindableControl> SciterControls { get; private set; }

        public void LoadHtml(string baseUrl, string html)
        {
            string text = Regex.Replace(html ?? "", @"<(script|style|title)[\s\S]*?</\1>|\s+", " ", RegexOptions.IgnoreCase);
            text = Regex.Replace(Regex.Replace(text, @"<(br|tr|div|p|table|li)\b[^>]*>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", " ");
            Text = Regex.Replace(Regex.Replace(WebUtility.HtmlDecode(text), @" *\n\s*", "\n"), " {2,}", " ").Trim();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
