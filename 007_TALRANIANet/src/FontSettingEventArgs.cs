/*
 * Event payload that carries a font and a color together; the constructor sets both, and both stay
 * writable afterward.
 */
using System;
using System.Drawing;

namespace TALRANIA.Net
{
    public class FontSettingEventArgs : EventArgs
    {
        public Font FontType
        {
            get; set;
        }
        public Color FontColor
        {
            get; set;
        }
        public FontSettingEventArgs(Font fontType, Color fontColor)
        {
            this.FontType = fontType;
            this.FontColor = fontColor;
        }
    }
}
