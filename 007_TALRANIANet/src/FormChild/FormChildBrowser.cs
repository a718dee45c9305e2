/*
 * A child window that puts a row of named combo boxes and a Show button above an IntradayBrowser
 * and loads a page of the intraday web server built from them. The constructor makes one labelled
 * combo per parameter name. On load, FormChildBrowser_Load fills and presets the combos, then
 * calls ShowPage. ShowPage adds the combo values to the page as query parameters and connects the
 * browser. Enter in a combo, a committed list choice and the Show button all call ShowPage again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TALRANIA.Net.CustomizedControl;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// A child window holding one IntradayBrowser on a page of the intraday web server
    /// (Program.defaultWebServerIntraday), as the order book's "Trade Done" tab shows
    /// frmTotalTradeByPrice. The page's parameters (stock, broker, price) are picked above it;
    /// the stock starts on the clipboard's, the price on the one last clicked in an order book.
    /// The browser shows the page and applies the updates its poller fetches.
    /// </summary>
    public class FormChildBrowser : FormChild
    {
        /// <summary>
        /// The page may already carry a query string, as Form350's
        /// "frmTradeList?start=0&amp;count=200" does, so ShowPage then joins the parameters with
        /// "&amp;" instead of "?".
        /// </summary>
        private readonly string page;
        /// <summary>
        /// Keyed by parameter name, which also goes into the query string unchanged; a name given
        /// twice to the constructor makes Add throw.
        /// </summary>
        private readonly Dictionary<string, ComboBox> parameters = new Dictionary<string, ComboBox>();
        private readonly IntradayBrowser intradayBrowser1 = new IntradayBrowser();
        private readonly FlowLayoutPanel panelParameter = new FlowLayoutPanel();

        /// <summary>The page's address as last shown.</summary>
        public string Address { get; private set; }

        public FormChildBrowser(string caption, string page, params string[] parameterNames)
        {
            this.page = page;
            SuspendLayout();
            intradayBrowser1.Dock = DockStyle.Fill;
            intradayBrowser1.Name = "intradayBrowser1";
            intradayBrowser1.ForeColor = Color.White;
            panelParameter.Dock = DockStyle.Top;
            panelParameter.Height = 28;
            foreach (string name in parameterNames)
            {
                ComboBox combo = new ComboBox { Name = name, Width = 90 };
                combo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ShowPage(); };
                // Deferred with BeginInvoke so ShowPage runs after the event returns, once the
                // combo's Text holds the item just chosen.
                combo.SelectionChangeCommitted += delegate { BeginInvoke(new MethodInvoker(ShowPage)); };
                panelParameter.Controls.Add(new Label { Text = name, AutoSize = true, Margin = new Padding(3, 7, 0, 0) });
                panelParameter.Controls.Add(combo);
                parameters.Add(name, combo);
            }
            Button btnShow = new Button { Text = "Show", Width = 50 };
            btnShow.Click += delegate { ShowPage(); };
            panelParameter.Controls.Add(btnShow);
            ClientSize = new System.Drawing.Size(640, 420);
            Controls.Add(intradayBrowser1);
            Controls.Add(panelParameter);
            Text = caption;
            // Docking lays out controls from the highest child index down, so the panel takes its
            // top strip first and the browser, brought to index 0 next, fills the rest.
            Controls.SetChildIndex(panelParameter, 0);
            Controls.SetChildIndex(intradayBrowser1, 0);
            ResumeLayout(false);
            Load += FormChildBrowser_Load;
        }

        private void FormChildBrowser_Load(object sender, EventArgs e)
        {
            TALRANIA.Net.Data.Clipboard clip = Program.DSetTALRANIA.CommonClipBoard;
            foreach (KeyValuePair<string, ComboBox> p in parameters)
            {
                if (p.Key == "stock")
                {
                    p.Value.Items.AddRange(Program.ListStockID.ToArray());
                    p.Value.Text = Program.ChosenClipboard(EnumClipboardName.COrderBook_StockCode, EnumClipboardName.StockID);
                }
                else if (p.Key == "broker")
                {
                    foreach (S21DSet.BrokerRow broker in Program.DSetTALRANIA.Broker) p.Value.Items.Add(broker.BrokerID);
                }
                else if (p.Key == "price")
                {
                    p.Value.Text = clip.Get(EnumClipboardName.Price);
                }
                // A blank combo that has items starts on the first one, as the broker combo does;
                // the price combo has no items, so it stays blank when the clipboard has no price.
                if (p.Value.Text == "" && p.Value.Items.Count > 0) p.Value.SelectedIndex = 0;
            }
            ShowPage();
        }

        /// <summary>Shows the page once every parameter has a value.</summary>
        private void ShowPage()
        {
            string address = page;
            foreach (KeyValuePair<string, ComboBox> p in parameters)
            {
                // One blank parameter stops the whole call, so the browser keeps the page it last
                // showed and Address is left unchanged.
                if (p.Value.Text.Trim() == "") return;
                // Values are trimmed, uppercased and escaped, so " bbca" gives
                // "frmTradeList?start=0&count=200&stock=BBCA".
                address += (address.Contains("?") ? "&" : "?") + p.Key + "=" + Uri.EscapeDataString(p.Value.Text.Trim().ToUpper());
            }
            IntradayParam param = new IntradayParam { Source = Program.defaultWebServerIntraday, Page = address, BackColor = Color.Black,
                ForeColor = Color.White, PriceUpColor = Color.DarkGreen, PriceDownColor = Color.Red, PriceEqualColor = Color.Yellow };
            intradayBrowser1.Connect(param);
            // Set only after Connect, so it follows the last page actually requested.
            Address = param.CreateParam();
        }
    }
}
