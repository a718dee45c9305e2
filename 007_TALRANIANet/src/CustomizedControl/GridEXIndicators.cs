/*
 * Declares two enums: seven MAType kinds numbered 0 to 6, and whether a value is measured in
 * points or percent.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;

namespace TALRANIA.Net.CustomizedControl
{
    public enum MAType
    {
        Simple = 0,
        Exponential = 1,
        TimeSeries = 2,
        Triangular = 3,
        Variable = 4,
        VIDYA = 5,
        Weighted = 6
    }

    public enum PointsPercent
    {
        Points = 0,
        Percent = 1
    }
}
