/*
 * Draws two overlays onto a Graphics surface for a StockChartX chart: a text tooltip and a dashed
 * crosshair with a value label. Callers set the public fields (text, position, Show) and then call
 * a Draw method from their own painting code. Nothing is drawn while Show is false. The tooltip
 * reads the last panel's bottom edge and the workspace's right edge from the chart, so it can flip
 * above or to the left of its anchor point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using STOCKCHARTXLib;

namespace TALRANIA.Net.CustomizedControl
{
    //**********************************小提示视窗********************************************
    class CustomToolTip
    {
        AxSTOCKCHARTXLib.AxStockChartX ChartX;

        /// <summary>
        /// Holds one entry per tooltip line; DrawColor pairs TextColor[i] with TextList[i], so the
        /// two lists match by index.
        /// </summary>
        public List<string> TextList = new List<string>();
        public List<Color> TextColor = new List<Color>();
        public string Text;
        public int X, Y;
        public bool Show;
        public Color BackColor;
        public Font tTipFont;
        public Brush tTipBrush;

        public CustomToolTip(AxSTOCKCHARTXLib.AxStockChartX chartX)
        {
            ChartX = chartX;
            Text = "";
            X = 0; Y = 0;
            Show = false;
            BackColor = Color.Yellow;
            tTipFont = new Font("Courier New", 8);
            tTipBrush = new SolidBrush(Color.Maroon);
        }
        /// <summary>
        /// 绘出视窗
        /// </summary>
        /// <param name="gr"></param>
        public void Draw(Graphics gr)
        {
            if (!Show)
                return;

            SizeF sizeText = gr.MeasureString(Text, tTipFont);

            int x = X;
            int y = Y;

            // Flips the tooltip above the anchor when its bottom would reach the last panel's
            // bottom edge; e.g. Y 300, text height 14 and edge 310 give y = 300 - 14 - 10 = 276.
            // The right-edge check below flips it to the left the same way.
            if (ChartX.get_PanelY2(ChartX.PanelCount - 1) <= Y + (int)sizeText.Height)
                y = Y - (int)sizeText.Height - 10;
            if (ChartX.WorkspaceRight <= X + (int)sizeText.Width)
                x = X - (int)sizeText.Width - 10;

            gr.DrawString(Text, tTipFont, tTipBrush, new PointF(x, y));
        }
        /// <summary>
        /// 绘出视窗
        /// </summary>
        /// <param name="gr"></param>
        public void DrawColor(Graphics gr)
        {
            if (!Show)
                return;

            if (TextList.Count <= 0)
                return;

            // Text is rebuilt from TextList on every call, overwriting any value the caller set,
            // so that the whole block can be measured for the edge checks.
            Text = "";
            foreach (string tlist in TextList)
                Text += tlist + "\r\n";

            Font tTipFontBold = new Font(tTipFont.FontFamily, tTipFont.Size, FontStyle.Bold);

            SizeF sizeText = gr.MeasureString(Text, tTipFontBold);

            int x = X;
            int y = Y;

            if (ChartX.get_PanelY2(ChartX.PanelCount - 1) <= Y + (int)sizeText.Height)
                y = Y - (int)sizeText.Height - 10;
            if (ChartX.WorkspaceRight <= X + (int)sizeText.Width)
                x = X - (int)sizeText.Width - 10;

            // The line step is the measured height plus 5, split evenly across the lines with
            // integer truncation; e.g. height 42.6 and 3 lines give 4760 / 3 = 1586, then / 100 =
            // 15 pixels.
            int add = (int)((sizeText.Height + 5) * 100) / TextList.Count / 100;
            Brush drawb = tTipBrush;

            for (int i = 0; i < TextList.Count; i++)
            {
                drawb = tTipBrush;

                // Falls back to tTipBrush when no color exists for this line or the color is
                // Transparent.
                if (TextColor.Count > i && TextColor[i] != Color.Transparent)
                    drawb = new SolidBrush(TextColor[i]);

                gr.DrawString(TextList[i], tTipFontBold, drawb, new PointF(x, y));
                y += add;

            }
        }

    }
    class CustomCrossHair
    {
        public int VerticalX, VerticalY1, VerticalY2;
        public int HorizontalY, HorizontalX1, HorizontalX2;
        public double HorizontalValue;

        public int BoxValueSetting = 60;

        public Brush HorizontalDisplayBrush;
        public Font HorizontalDisplayFont;
        public Brush HorizontalDisplayFore;

        public Pen CrossHairPen;

        public bool Show;

        public CustomCrossHair()
        {
            VerticalX = 0; VerticalY1 = 0; VerticalY2 = 0;
            HorizontalY = 0; HorizontalX1 = 0; HorizontalX2 = 0;
            HorizontalValue = 0;

            CrossHairPen = new Pen(Color.Gray);
            HorizontalDisplayBrush = new SolidBrush(Color.Black);
            HorizontalDisplayFont = new Font("Courier New", 8);
            HorizontalDisplayFore = new SolidBrush(Color.White);

            float[] dashValues = { 5, 2 };
            // Draws a dash of 5 then a gap of 2, in multiples of the pen width.
            CrossHairPen.DashPattern = dashValues;

            Show = false;
        }
        public void Draw(Graphics gr)
        {
            if (!Show)
                return;

            int boxValue = BoxValueSetting;

            gr.DrawLine(CrossHairPen, new Point(VerticalX, VerticalY1), new Point(VerticalX, VerticalY2));
            gr.DrawLine(CrossHairPen, new Point(HorizontalX1, HorizontalY), new Point(HorizontalX2, HorizontalY));
            // The value box is BoxValueSetting wide, flush with the right end of the horizontal
            // line, and 14 high, centred on it. The value shows at most two decimals, e.g. 123.456
            // shows as 123.46.
            gr.FillRectangle(HorizontalDisplayBrush, new Rectangle(new Point(HorizontalX2 - boxValue,
                HorizontalY - 7), new Size(boxValue, 14)));
            gr.DrawString(HorizontalValue.ToString("0.##"), HorizontalDisplayFont, HorizontalDisplayFore,
                         new Point(HorizontalX2 - boxValue + 2, HorizontalY - 10 + 2));
        }
    }
}
