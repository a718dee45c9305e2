/*
 * One field of a quote: a field id and its value, both kept as text.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Keeping Instrument Quote
    /// </summary>
    public class QuoteUnitData
    {
        private string _FieldId;
        private string _FieldValue;

        public string FieldId
        {
            get { return _FieldId; }
            set { _FieldId = value; }
        }

        public string FieldValue
        {
            get { return _FieldValue; }
            set { _FieldValue = value; }
        }

        public override string ToString()
        {
            // Shows only the value, not the id.
            return FieldValue;
        }

        /// <summary>
        /// Leaves both fields null; the IQP parser appends characters to them.
        /// </summary>
        public QuoteUnitData()
        {
            
        }

        /// <summary>
        /// Used by QuoteFrameData.Clone so cloned quotes do not share units with the original.
        /// </summary>
        public QuoteUnitData(QuoteUnitData source)
        {
            _FieldId = source.FieldId;
            _FieldValue = source.FieldValue;
        }

        public QuoteUnitData(string fieldId, string fieldValue)
        {
            _FieldId = fieldId;
            _FieldValue = fieldValue;
        }
    }
}
