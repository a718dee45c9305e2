/*
 * Back-office frame data: the base class's field frame data plus an Instruct string, which holds
 * the prefix letters matched by the back-office parser.
 */
using System;

namespace TALRANIA.ProtocolFraming.BackOffice
{
    /// <summary>
    /// Back Office Request and Response Data
    /// </summary>
    public class BackOfficeData : FieldFrameData
    {
        #region Constructors

        public BackOfficeData()
        {
            Instruct = "";
        }

        /// <summary>
        /// Used when frame events are raised, so each handler receives a new object instead of the
        /// parser's working instance.
        /// </summary>
        public BackOfficeData(BackOfficeData source)
            : base(source, 0)
        {
            Instruct = source.Instruct;
        }

        #endregion

        #region Properties

        private string _Instruct;

        /// <summary>
        /// Instruksi : RTBO
        /// </summary>
        public string Instruct
        {
            get { return _Instruct; }
            set { _Instruct = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Clear All Data
        /// </summary>
        public override void Clear()
        {
            // Instruct is emptied as well as everything the base Clear resets.
            Instruct = "";
            base.Clear();
        }
        #endregion
    }
}
