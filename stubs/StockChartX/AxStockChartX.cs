// Stands in for the StockChartX ActiveX chart's WinForms wrapper (AxSTOCKCHARTXLib.AxStockChartX):
// a plain control that keeps its panels and line series and draws each series as a line in its
// panel. Values of -987654321 (the terminal's padding to the session end) are blanks.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using STOCKCHARTXLib;

namespace AxSTOCKCHARTXLib
{
    /// <summary>
    /// Series are found by name, so only the first series with a given name ever receives values.
    /// AppendValue ignores its date, and OnPaint spaces the points evenly by index across the
    /// workspace. Each panel gets an equal share of the client height. Its y range is the one fixed
    /// by SetYScale, or else the min and max of its non-blank values. A log scale is used only when
    /// that minimum is positive. A blank value, or a non-positive one on a log scale, breaks the
    /// line. The up/down colour changes only when a value differs from the one before it.
    /// </summary>
    public class AxStockChartX : Control, System.ComponentModel.ISupportInitialize
    {
        private const double NullValue = -987654321d;

        public void BeginInit() { }
        public void EndInit() { }

        private class Series
        {
            public string Name;
            public int Panel;
            public readonly List<double> Values = new List<double>();
        }

        private readonly List<Series> series = new List<Series>();
        /// <summary>Per panel, the {max, min} set by SetYScale, or null to fit the values.</summary>
        private readonly List<double[]> panelScales = new List<double[]>();

        public AxStockChartX()
        {
            DoubleBuffered = true;
            UpColor = Color.Lime;
            DownColor = Color.Red;
        }

        /// <summary>The ActiveX state blob; kept, not read.</summary>
        public AxHost.State OcxState { get; set; }
        public string Symbol { get; set; }
        public bool ExtraTimePrecision { get; set; }
        public bool RealTimeXLabels { get; set; }
        public bool DisplayTitles { get; set; }
        public bool DisplayInfoText { get; set; }
        public bool UseLineSeriesUpDownColors { get; set; }
        public Color UpColor { get; set; }
        public Color DownColor { get; set; }
        public int RightDrawingSpacePixels { get; set; }
        public ScaleType ScaleType { get; set; }

        public int PanelCount { get { return panelScales.Count; } }

        /// <summary>Right edge of the drawing area.</summary>
        public int WorkspaceRight { get { return ClientSize.Width - RightDrawingSpacePixels - 1; } }

        /// <summary>Accepts a control message (such as an unlock key) and does nothing more.</summary>
        public void SendCustomMsg(int id, string message, string value)
        {
        }

        public int AddChartPanel()
        {
            panelScales.Add(null);
            Invalidate();
            return panelScales.Count - 1;
        }

        public void AddSeries(string name, SeriesType type, int panel)
        {
            series.Add(new Series { Name = name, Panel = panel });
        }

        public void AppendValue(string name, double julianDate, double value)
        {
            Series s = series.Find(x => x.Name == name);
            if (s != null) s.Values.Add(value);
        }

        public void ClearAllSeries()
        {
            foreach (Series s in series) s.Values.Clear();
            Invalidate();
        }

        public void RemoveAllSeries()
        {
            series.Clear();
            Invalidate();
        }

        /// <summary>The chart keeps no drawings, so there is nothing to clear but the screen.</summary>
        public void ClearDrawings()
        {
            Invalidate();
        }

        public double GetMaxValue(string name)
        {
            List<double> v = ValuesOf(name);
            return v.Count == 0 ? 0 : v.Max();
        }

        public double GetMinValue(string name)
        {
            List<double> v = ValuesOf(name);
            return v.Count == 0 ? 0 : v.Min();
        }

        public void SetYScale(int panel, double max, double min)
        {
            if (panel >= 0 && panel < panelScales.Count) panelScales[panel] = new[] { max, min };
            Invalidate();
        }

        /// <summary>Bottom edge of the panel.</summary>
        public int get_PanelY2(int panel)
        {
            return PanelCount == 0 ? ClientSize.Height - 1 : (panel + 1) * ClientSize.Height / PanelCount - 1;
        }

        public new void Update()
        {
            Invalidate();
            base.Update();
        }

        private List<double> ValuesOf(string name)
        {
            Series s = series.Find(x => x.Name == name);
            return s == null ? new List<double>() : s.Values.Where(v => v != NullValue).ToList();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (DisplayTitles && !string.IsNullOrEmpty(Symbol))
                using (Brush b = new SolidBrush(ForeColor)) g.DrawString(Symbol, Font, b, 2, 2);
            for (int p = 0; p < PanelCount; p++)
            {
                int top = p == 0 ? 0 : get_PanelY2(p - 1) + 1, bottom = get_PanelY2(p);
                if (p > 0) g.DrawLine(SystemPens.ControlDark, 0, top, WorkspaceRight, top);
                List<Series> inPanel = series.Where(s => s.Panel == p).ToList();
                List<double> all = inPanel.SelectMany(s => ValuesOf(s.Name)).ToList();
                if (all.Count == 0) continue;
                double max = panelScales[p] != null ? panelScales[p][0] : all.Max();
                double min = panelScales[p] != null ? panelScales[p][1] : all.Min();
                bool log = ScaleType == ScaleType.stLogarithmic && min > 0;
                Func<double, double> scale = v => log ? Math.Log(v) : v;
                double range = scale(max) - scale(min);
                foreach (Series s in inPanel)
                {
                    int n = s.Values.Count;
                    PointF? last = null;
                    double lastValue = 0;
                    Color color = ForeColor;
                    for (int i = 0; i < n; i++)
                    {
                        double v = s.Values[i];
                        if (v == NullValue || (log && v <= 0)) { last = null; continue; }
                        float x = n == 1 ? 0 : (float)i * WorkspaceRight / (n - 1);
                        float y = range <= 0 ? (top + bottom) / 2f
                            : (float)(bottom - (scale(v) - scale(min)) / range * (bottom - top - 16));
                        PointF pt = new PointF(x, y);
                        if (last.HasValue)
                        {
                            if (UseLineSeriesUpDownColors && v != lastValue) color = v > lastValue ? UpColor : DownColor;
                            using (Pen pen = new Pen(color)) g.DrawLine(pen, last.Value, pt);
                        }
                        last = pt;
                        lastValue = v;
                    }
                }
            }
        }
    }
}
