using System;
using System.Collections.Generic;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace IqpDataPoint
{
    /// <summary>
    /// The latest top-20 ranking of each type (EnumTop20Type as its one character) on the IQP feed,
    /// with the arrival number of each type's latest frame.
    /// </summary>
    public static class Top20Buffer
    {
        static Dictionary<string, Top20FrameData> rankings = new Dictionary<string, Top20FrameData>();
        static Dictionary<string, int> arrivals = new Dictionary<string, int>();
        static int arrival = 0;

        public static void Update(Top20FrameData frame)
        {
            lock (rankings)
            {
                rankings[frame.Top20Type] = frame;
                arrivals[frame.Top20Type] = ++arrival;
            }
        }

        public static int Arrival(string top20Type)
        {
            lock (rankings)
            {
                int n;
                return arrivals.TryGetValue(top20Type, out n) ? n : 0;
            }
        }

        /// <summary>
        /// The ranking of that type, or null when none has arrived.
        /// </summary>
        public static Top20FrameData GetById(string top20Type)
        {
            lock (rankings)
            {
                Top20FrameData frame;
                return rankings.TryGetValue(top20Type, out frame) ? frame : null;
            }
        }
    }
}
