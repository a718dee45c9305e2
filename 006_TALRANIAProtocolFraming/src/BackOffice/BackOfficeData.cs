using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TALRANIA.ProtocolFraming.BackOffice
{
    /// <summary>
    /// Back Office Request and Response Data
    /// </summary>
    public class BackOfficeData : IFramingData
    {
        #region Local Variables

        private List<string> _Fields = new List<string>();

        #endregion

        #region Constructors

        public BackOfficeData()
        {
            Instruct = "";
            _Fields.Clear();
        }

        public BackOfficeData(BackOfficeData source)
        {
            Instruct = source.Instruct;
            SequenceNumber = source.SequenceNumber;
            PacketType = source.PacketType;
            _Fields.Clear();
            _Fields.AddRange(source.Fields);
        }

        #endregion

        #region Properties

        private string _Instruct;
        private string _SequenceNumber;
        private string _PacketType;

        /// <summary>
        /// Instruksi : RTBO
        /// </summary>
        public string Instruct
        {
            get { return _Instruct; }
            set { _Instruct = value; }
        }

        /// <summary>
        /// Sequence Number
        /// </summary>
        public string SequenceNumber
        {
            get { return _SequenceNumber; }
            set { _SequenceNumber = value; }
        }

        /// <summary>
        /// Packet Type
        /// </summary>
        public string PacketType
        {
            get { return _PacketType; }
            set { _PacketType = value; }
        }

        /// <summary>
        /// Data Fields
        /// </summary>
        public Collection<string> Fields
        {
            get { return new Collection<string>(_Fields); }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Clear All Data
        /// </summary>
        public void Clear()
        {
            Instruct = "";
            SequenceNumber = "";
            PacketType = "";
            _Fields.Clear();
        }

        /// <summary>
        /// Add Data Field
        /// </summary>
        public void AddField(string dataField)
        {
            _Fields.Add(dataField);
        }

        public int DataLength
        {
            get { return Fields.Count; }
        }
        #endregion
    }
}
