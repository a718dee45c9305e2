/*
 * Builds a back-office data packet with sequence number "0" and packet type "1", whose first two
 * fields carry UserId and ComputerName.
 */
using System;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.BackOffice
{
    public class BODataReady:BackOfficeData
    {
        /// <summary>
        /// Copies the source, then sets its own sequence number and packet type, but adds no
        /// fields, so UserId and ComputerName need a source with at least two fields.
        /// </summary>
        public BODataReady(BackOfficeData source)
            : base(source)
        {
            SequenceNumber = "0";
            PacketType = Convert.ToString(1,CultureInfo.InvariantCulture);
        }

        public BODataReady()
        {
            SequenceNumber = "0";
            PacketType = Convert.ToString(1, CultureInfo.InvariantCulture);

            // Two empty slots make Fields[0] and Fields[1] exist before the properties use them.
            var fields = Fields;
            for (var i = 0; i < 2; i++)
            {
                fields.Add("");
            }
        }

        public string UserId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public string ComputerName
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }
    }
}
