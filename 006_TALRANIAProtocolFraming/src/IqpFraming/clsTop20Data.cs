/*
 * Holds IQP top-20 data. Top20FrameData keeps a ranking's type, status and twenty ranked entries
 * as text, while RequestTop20FrameData keeps only the ranking type asked for. Both carry the
 * header "IQP|4". FullTop20 gathers the twenty entries into one ordered collection, Clear blanks
 * every value and Clone copies them into a new instance.
 */
using System;
using System.Collections.ObjectModel;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class Top20FrameData : IFramingData
    {
        public const string Header = "IQP|4";
        string _Top20Type;
        string _Top20Status;
        /// <summary>
        /// Rank slots one to twenty; a new instance leaves them null until Clear sets them to empty
        /// strings.
        /// </summary>
        string _Top1;
        string _Top2;
        string _Top3;
        string _Top4;
        string _Top5;
        string _Top6;
        string _Top7;
        string _Top8;
        string _Top9;
        string _Top10;
        string _Top11;
        string _Top12;
        string _Top13;
        string _Top14;
        string _Top15;
        string _Top16;
        string _Top17;
        string _Top18;
        string _Top19;
        string _Top20;

        /// <summary>
        /// Backing array for FullTop20, created on first read and reused afterwards.
        /// </summary>
        string[] _fulltop20;

        /// <summary>
        /// Type and status are free text; nothing here checks their values.
        /// </summary>
        public string Top20Type
        {
            get { return _Top20Type; }
            set { _Top20Type = value; }
        }

        public string Top20Status
        {
            get { return _Top20Status; }
            set { _Top20Status = value; }
        }

        /// <summary>
        /// Top1 is the first rank and maps to index 0 of FullTop20; TopN maps to index N - 1.
        /// </summary>
        public string Top1
        {
            get { return _Top1; }
            set { _Top1 = value; }
        }

        public string Top2
        {
            get { return _Top2; }
            set { _Top2 = value; }
        }

        public string Top3
        {
            get { return _Top3; }
            set { _Top3 = value; }
        }

        public string Top4
        {
            get { return _Top4; }
            set { _Top4 = value; }
        }

        public string Top5
        {
            get { return _Top5; }
            set { _Top5 = value; }
        }

        public string Top6
        {
            get { return _Top6; }
            set { _Top6 = value; }
        }

        public string Top7
        {
            get { return _Top7; }
            set { _Top7 = value; }
        }

        public string Top8
        {
            get { return _Top8; }
            set { _Top8 = value; }
        }

        public string Top9
        {
            get { return _Top9; }
            set { _Top9 = value; }
        }

        public string Top10
        {
            get { return _Top10; }
            set { _Top10 = value; }
        }

        public string Top11
        {
            get { return _Top11; }
            set { _Top11 = value; }
        }

        public string Top12
        {
            get { return _Top12; }
            set { _Top12 = value; }
        }

        public string Top13
        {
            get { return _Top13; }
            set { _Top13 = value; }
        }

        public string Top14
        {
            get { return _Top14; }
            set { _Top14 = value; }
        }

        public string Top15
        {
            get { return _Top15; }
            set { _Top15 = value; }
        }

        public string Top16
        {
            get { return _Top16; }
            set { _Top16 = value; }
        }

        public string Top17
        {
            get { return _Top17; }
            set { _Top17 = value; }
        }

        public string Top18
        {
            get { return _Top18; }
            set { _Top18 = value; }
        }

        public string Top19
        {
            get { return _Top19; }
            set { _Top19 = value; }
        }

        public string Top20
        {
            get { return _Top20; }
            set { _Top20 = value; }
        }

        public Collection<string> FullTop20
        {
            get
            {
                // The array is made once with 20 slots; every read copies the current Top1 to
                // Top20 into it, in rank order.
                if (_fulltop20 == null)
                    _fulltop20 = new string[20];

                // Example: with Top1 "AAA" and Top2 "BBB", indexes 0 and 1 hold "AAA" and "BBB",
                // and the rest hold whatever Top3 to Top20 hold.
                _fulltop20[0] = Top1;
                _fulltop20[1] = Top2;
                _fulltop20[2] = Top3;    
                _fulltop20[3] = Top4;
                _fulltop20[4] = Top5;
                _fulltop20[5] = Top6;
                _fulltop20[6] = Top7;
                _fulltop20[7] = Top8;
                _fulltop20[8] = Top9;
                _fulltop20[9] = Top10;
                _fulltop20[10] = Top11;
                _fulltop20[11] = Top12;
                _fulltop20[12] = Top13;
                _fulltop20[13] = Top14;
                _fulltop20[14] = Top15;
                _fulltop20[15] = Top16;
                _fulltop20[16] = Top17;
                _fulltop20[17] = Top18;
                _fulltop20[18] = Top19;
                _fulltop20[19] = Top20;

                // The collection wraps the shared array, so a collection from an earlier read
                // shows the values of the latest read.
                return new Collection<string>(_fulltop20);
            }
        }

        public void Clear()
        {
            // Sets every value, type and status included, to an empty string rather than null.
            Top20Type = "";
            Top20Status = "";
            Top1 = "";
            Top2 = "";
            Top3 = "";
            Top4 = "";
            Top5 = "";
            Top6 = "";
            Top7 = "";
            Top8 = "";
            Top9 = "";
            Top10 = "";
            Top11 = "";
            Top12 = "";
            Top13 = "";
            Top14 = "";
            Top15 = "";
            Top16 = "";
            Top17 = "";
            Top18 = "";
            Top19 = "";
            Top20 = "";
        }

        public Top20FrameData Clone()
        {
            // Copies type, status and all twenty entries; the FullTop20 array is not copied, and
            // the clone builds its own on first read.
            Top20FrameData _clone = new Top20FrameData();
            _clone.Top20Type = Top20Type;
            _clone.Top20Status = Top20Status;
            _clone.Top1 = Top1;
            _clone.Top2 = Top2;
            _clone.Top3 = Top3;
            _clone.Top4 = Top4;
            _clone.Top5 = Top5;
            _clone.Top6 = Top6;
            _clone.Top7 = Top7;
            _clone.Top8 = Top8;
            _clone.Top9 = Top9;
            _clone.Top10 = Top10;
            _clone.Top11 = Top11;
            _clone.Top12 = Top12;
            _clone.Top13 = Top13;
            _clone.Top14 = Top14;
            _clone.Top15 = Top15;
            _clone.Top16 = Top16;
            _clone.Top17 = Top17;
            _clone.Top18 = Top18;
            _clone.Top19 = Top19;
            _clone.Top20 = Top20;
    
            return _clone;
        }
    }

    /// <summary>
    /// Request for a top-20 list; only the ranking type is carried.
    /// </summary>
    public class RequestTop20FrameData : IFramingData
    {
        public const string Header = "IQP|4";
        /// <summary>
        /// Before Clear is called this holds the enum's default value.
        /// </summary>
        EnumTop20Type _type;

        public EnumTop20Type Top20Type
        {
            get { return _type; }
            set { _type = value; }
        }
        #region IFramingData Members

        public void Clear()
        {
            // Clear resets the request to the FreqRG ranking type.
            _type = EnumTop20Type.FreqRG;
        }

        #endregion

        #region ICloneable Members

        public RequestTop20FrameData Clone()
        {
            // The copy takes the same ranking type, the only state this class has.
            RequestTop20FrameData _clone = new RequestTop20FrameData();
            _clone._type = this._type;
            return _clone;
        }

        #endregion
    }
}
