/*
 * Turns a character stream into administrator messages and turns messages back into bytes. A frame
 * opens with SOH, uses STX to separate the sequence number, the packet type and each data field,
 * and closes with ETX. AdministratorFraming.ProcessStream walks a small state machine that builds
 * the text into one shared AdminData, raises OnNewFrame with it at ETX and then clears it.
 * InitStateMachine must therefore run first, and handlers must copy the data before they return.
 * AdminData holds the sequence number, the packet type as decimal text and an ordered field list.
 * Each subclass seeds a fixed number of empty fields, maps named properties onto field positions,
 * and uses its copy constructor to reinterpret a received AdminData as that message kind.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime;
using System.IO;

namespace TALRANIA.ProtocolFraming.Administrator
{
    /// <summary>
    /// Parse progress lives in instance fields, so one instance follows a single stream of
    /// characters at a time.
    /// </summary>
    public class AdministratorFraming : IFraming
    {
        /// <summary>
        /// Idle waits for SOH. The next two states collect text that ends at an STX, and Data
        /// collects fields until ETX arrives.
        /// </summary>
        enum eState
        {
            Idle,
            SequenceNumber,
            PacketType,
            Data,
        }

        /// <summary>
        /// ProcessStream compares incoming chars against these control bytes, and CreateFrame
        /// writes each of them as a single byte.
        /// </summary>
        private const byte cSOH = 0x01;
        private const byte cSTX = 0x02;
        private const byte cETX = 0x03;

        private eState adm_state;
        /// <summary>
        /// Text gathered since the last delimiter. It becomes the sequence number, the packet type
        /// or a field when the next STX or ETX arrives.
        /// </summary>
        private string _dataraw;
        /// <summary>
        /// One message object reused for every frame; ResetStateMachine empties it after each
        /// event.
        /// </summary>
        private AdminData _data;

        public event System.EventHandler<NewFrameEventArgs> OnNewFrame;

        private void exit_state(eState newstate)
        {
            adm_state = newstate;
        }

        /// <summary>
        /// Creates the shared AdminData. Call this before ResetStateMachine or ProcessStream,
        /// because both use _data and would throw NullReferenceException without it.
        /// </summary>
        public void InitStateMachine()
        {
            _data = new AdminData();
            ResetStateMachine();
        }

        /// <summary>
        /// Returns to Idle and empties both the pending text and the shared message, which also
        /// sets its sequence number and packet type to empty strings.
        /// </summary>
        public void ResetStateMachine()
        {
            adm_state = eState.Idle;
            _dataraw = "";
            _data.Clear();
        }

        /// <summary>
        /// Feeds one character at a time; every path returns true.
        /// </summary>
        public bool ProcessStream(char dataByte)
        {
            // ETX is tested before the state switch, so in any state, Idle included, it stores the
            // pending text as the last field, raises the event and resets. Example: after SOH '7'
            // STX '12' STX 'a' STX 'b', the ETX adds 'b', giving sequence '7', type '12' and
            // fields ['a','b'].
            if (dataByte == cETX)
            {
                _data.AddField(_dataraw);

                if (OnNewFrame != null)
                {
                    // Handlers receive the live _data object, which ResetStateMachine clears as
                    // soon as they return. A handler that keeps the message must copy it first,
                    // for example with the AdminData copy constructor or a subclass one.
                    OnNewFrame(this, new NewFrameEventArgs(_data));
                }

                ResetStateMachine();
                return (true);
            }

            switch (adm_state)
            {
                // Characters before SOH are dropped, so anything between frames is skipped.
                case eState.Idle:
                    if (dataByte == cSOH)
                    {
                        _dataraw = "";
                        exit_state(eState.SequenceNumber);
                    }
                    break;

                case eState.SequenceNumber:
                    // Only STX closes the sequence number; any other character, another SOH
                    // included, is appended to it.
                    if (dataByte == cSTX)
                    {
                        _data.SequenceNumber = _dataraw;
                        _dataraw = "";
                        exit_state(eState.PacketType);
                    }
                    else
                    {
                        _dataraw += dataByte;
                    }
                    break;

                // The type is stored as text with no numeric check, so TypedPacketType can later
                // throw on it.
                case eState.PacketType:
                    if (dataByte == cSTX)
                    {
                        _data.PacketType = _dataraw;
                        _dataraw = "";
                        exit_state(eState.Data);
                    }
                    else
                    {
                        _dataraw += dataByte;
                    }
                    break;

                case eState.Data:
                    // Each STX in the data section ends one field, so two STX in a row store an
                    // empty field.
                    if (dataByte == cSTX)
                    {
                        _data.AddField(_dataraw);
                        _dataraw = "";
                    }
                    else
                    {
                        _dataraw += dataByte;
                    }
                    break;

                default:
                    ResetStateMachine();
                    break;
            }
            return (true);
        }

        public string CreateFrame(IFramingData frameData)
        {
            return "";
        }

        /// <summary>
        /// Writes SOH, the sequence number, STX, the type, then STX before each field, then ETX.
        /// Strings go out as raw UTF-8 bytes without the length prefix that BinaryWriter adds for
        /// its string overload. Example: sequence '7', type '12' and fields ['a','b'] give 01 37 02
        /// 31 32 02 61 02 62 03, which ProcessStream parses back to the same values.
        /// </summary>
        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            byte[] frame = null;
            // frameData must be an AdminData or a subclass, because any other type leaves af null
            // and the first property read throws. SequenceNumber and PacketType must also be
            // non-null, since Encoding.GetBytes rejects a null string.
            AdminData af = frameData as AdminData;

            using (MemoryStream mem = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter (mem);

                writer.Write(cSOH);

                writer.Write(System.Text.Encoding.UTF8.GetBytes(af.SequenceNumber));
                writer.Write(cSTX);

                writer.Write(System.Text.Encoding.UTF8.GetBytes(af.PacketType));

                // Fields wraps the internal list, so this loop sees every added field in order.
                Collection<string> fields = af.Fields;

                for (int index = 0; index < fields.Count; index++)
                {
                    writer.Write(cSTX);
                    writer.Write(System.Text.Encoding.UTF8.GetBytes(fields[index]));
                }

                writer.Write(cETX);

                // The stream is rewound so Read copies every written byte, SOH through ETX, into
                // an array of exactly that length.
                frame = new byte[mem.Length];
                mem.Seek(0, SeekOrigin.Begin);
                mem.Read(frame, 0, (int)mem.Length);

                writer.Close();
            }

            return frame;
        }

        public IFramingData FramingData
        {
            get { return null; }
            set { }
        }

        public Collection<IFraming> ChildFramings
        {
            get { return null ; }
        }
    }

    /// <summary>
    /// Payload shared by the parser and the encoder: sequence number and packet type as strings,
    /// plus an ordered field list whose positions the subclasses give meaning to.
    /// </summary>
    public class AdminData : IFramingData
    {
        private string _SequenceNumber;
        private string _PacketType;
        /// <summary>
        /// Backing store for Fields; every field access, including the named subclass properties,
        /// ends up here.
        /// </summary>
        private System.Collections.Generic.List<string> _Fields = new System.Collections.Generic.List<string>();

        public string SequenceNumber
        {
            get {return _SequenceNumber ; }
            set {_SequenceNumber = value ; }
        }

        public string PacketType
        {
            get { return _PacketType; }
            set { _PacketType = value; }
        }

        /// <summary>
        /// A Collection built over a list wraps that list rather than copying it. Add and index
        /// assignment through the returned value therefore change _Fields, even though a new
        /// wrapper is made on each read.
        /// </summary>
        public Collection<string> Fields
        {
            get { return new Collection<string> (_Fields); }
        }

        public AdminDataType TypedPacketType
        {
            // Parses the stored text as an invariant-culture integer and casts it. An empty or
            // non-numeric PacketType, as left by Clear, makes Convert.ToInt32 throw
            // FormatException. The setter writes the enum's integer as decimal text, so a value of
            // 5 becomes '5'.
            get { return (AdminDataType)Convert.ToInt32(PacketType, CultureInfo.InvariantCulture); }
            set { PacketType = Convert.ToString((int)value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Starts a message with sequence '0', the given type and fieldCount empty fields, so the
        /// subclasses' index-based setters have a slot to write into. For example, a fieldCount of
        /// 3 yields ['', '', ''].
        /// </summary>
        public AdminData(int fieldCount, AdminDataType packetType)
        {
            SequenceNumber = "0";
            PacketType = Convert.ToString((int)packetType, CultureInfo.InvariantCulture);

            for (int i = 0; i < fieldCount; i++) {
                Fields.Add("");
            }
        }

        /// <summary>
        /// Copies the sequence number, the type and the field strings into a new list. Later
        /// clearing of the source, such as the parser's reset, leaves the copy intact.
        /// </summary>
        public AdminData(AdminData source)
        {
            SequenceNumber = source.SequenceNumber;
            PacketType = source.PacketType;

            for (int i = 0; i < source.Fields.Count; i++)
            {
                _Fields.Add(source.Fields[i]);
            }
        }

        /// <summary>
        /// Leaves PacketType null and the field list empty; AddField then appends fields one by
        /// one, as the parser does.
        /// </summary>
        public AdminData()
        {
            SequenceNumber = "0";
        }

        public void AddField(string dataField)
        {
            _Fields.Add(dataField );
        }

        public int DataLength
        {
            get { return (_Fields.Count); }
        }

        /// <summary>
        /// Empties everything, and leaves the sequence number as an empty string rather than the
        /// '0' the constructors set.
        /// </summary>
        public void Clear()
        {
            SequenceNumber = "";
            PacketType = "";
            _Fields.Clear();
        }
    }

    /// <summary>
    /// Log-on request, seeded with three empty fields that are addressed through FieldIndexLogOn
    /// positions.
    /// </summary>
    public class AdminLogOn : AdminData
    {
        public AdminLogOn() : base(3, AdminDataType.LogOn)
        {
            
        }

        /// <summary>
        /// Reinterprets a received AdminData as a log-on message. Fields are copied unchanged, and
        /// the packet type is overwritten with LogOn whatever the source carried.
        /// </summary>
        public AdminLogOn(AdminData source) : base (source)
        {
            PacketType = Convert.ToString((int)AdminDataType.LogOn, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Each named property reads or writes one position through Fields. If the message has
        /// fewer fields than that position, the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public string UserId
        {
            get { return (Fields[(int)FieldIndexLogOn.UserId]); }
            set { Fields[(int)FieldIndexLogOn.UserId] = value; }
        }

        public string Password
        {
            get { return (Fields[(int)FieldIndexLogOn.Password]); }
            set { Fields[(int)FieldIndexLogOn.Password] = value; }
        }

        public string TerminalId
        {
            get { return (Fields[(int)FieldIndexLogOn.TerminalId]); }
            set { Fields[(int)FieldIndexLogOn.TerminalId] = value; }
        }
    }

    /// <summary>
    /// Reply with two seeded fields. As with the other kinds, its copy constructor relabels the
    /// packet type.
    /// </summary>
    public class AdminLogOnReply : AdminData
    {
        public AdminLogOnReply()
            : base(2, AdminDataType.LogOnReply)
        {

        }

        public AdminLogOnReply(AdminData source)
            :base (source)
        {
            PacketType = Convert.ToString((int)AdminDataType.LogOnReply, CultureInfo.InvariantCulture);
        }

        public string UserId
        {
            get { return (Fields[(int)FieldIndexLogOnReply.UserId]); }
            set { Fields[(int)FieldIndexLogOnReply.UserId] = value; }
        }

        public string Result
        {
            get { return (Fields[(int)FieldIndexLogOnReply.LogOnResult]); }
            set { Fields[(int)FieldIndexLogOnReply.LogOnResult] = value; }
        }
    }

    /// <summary>
    /// Password change request, seeded with four empty fields addressed by
    /// FieldIndexSetLogOnPassword.
    /// </summary>
    public class AdminSetLogOnPassword : AdminData
    {
        public AdminSetLogOnPassword() : base(4, AdminDataType.SetLogOnPassword)
        {
            
        }

        public AdminSetLogOnPassword(AdminData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)AdminDataType.SetLogOnPassword, CultureInfo.InvariantCulture);
        }

        public string UserId
        {
            get { return (Fields[(int)FieldIndexSetLogOnPassword.UserId]); }
            set { Fields[(int)FieldIndexSetLogOnPassword.UserId] = value; }
        }

        public string Password
        {
            get { return (Fields[(int)FieldIndexSetLogOnPassword.Password]); }
            set { Fields[(int)FieldIndexSetLogOnPassword.Password] = value; }
        }

        public string NewPassword
        {
            get { return (Fields[(int)FieldIndexSetLogOnPassword.NewPassword]); }
            set { Fields[(int)FieldIndexSetLogOnPassword.NewPassword] = value; }
        }

        public string TerminalId
        {
            get { return (Fields[(int)FieldIndexSetLogOnPassword.TerminalId]); }
            set { Fields[(int)FieldIndexSetLogOnPassword.TerminalId] = value; }
        }
    }

    public class AdminSetLogOnPasswordReply : AdminData
    {
        public AdminSetLogOnPasswordReply()
            : base(2, AdminDataType.SetLogOnPasswordReply)
        {

        }

        public AdminSetLogOnPasswordReply(AdminData source)
            : base(source )
        {
            PacketType = Convert.ToString((int)AdminDataType.SetLogOnPasswordReply, CultureInfo.InvariantCulture);
        }

        public string UserId
        {
            get { return (Fields[(int)FieldIndexSetLogOnPasswordReply.UserId]); }
            set { Fields[(int)FieldIndexSetLogOnPasswordReply.UserId] = value; }
        }

        public string Result
        {
            get { return (Fields[(int)FieldIndexSetLogOnPasswordReply.Result]); }
            set { Fields[(int)FieldIndexSetLogOnPasswordReply.Result] = value; }
        }
    }

    public class AdminAuthenticate : AdminData
    {
        public AdminAuthenticate()
            : base(2, AdminDataType.Authenticate)
        {
        }

        public AdminAuthenticate(AdminData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)AdminDataType.Authenticate, CultureInfo.InvariantCulture);
        }

        public string UserId
        {
            get { return (Fields[(int)FieldIndexAuthenticate.UserId]); }
            set { Fields[(int)FieldIndexAuthenticate.UserId] = value; }
        }

        public string AuthCode
        {
            get { return (Fields[(int)FieldIndexAuthenticate.AuthCode]); }
            set { Fields[(int)FieldIndexAuthenticate.AuthCode] = value; }
        }

        /// <summary>
        /// Returns every field from the CaseData position to the end as a separate array-backed
        /// collection, so changes to the result do not reach the message. With n fields and a start
        /// position k it holds n − k entries, for example positions 2 to 4 when k is 2 and n is 5.
        /// If n is below k, the array length is negative and the allocation throws
        /// OverflowException.
        /// </summary>
        public Collection<string> CaseData
        {
            get
            {
                string[] data = new string[Fields.Count - (int)FieldIndexAuthenticate.CaseData];

                for (int index = 0; index < data.Length; index++)
                {
                    data[index] = Fields[index + (int)FieldIndexAuthenticate.CaseData];
                }

                return new Collection<string>(data);
            }
        }
    }

    public class AdminAuthenticateResult : AdminData
    {
        public AdminAuthenticateResult()
            : base(2, AdminDataType.AuthenticateReply)
        {

        }

        public AdminAuthenticateResult(AdminData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)AdminDataType.AuthenticateReply, CultureInfo.InvariantCulture);
        }

        public string UserId
        {
            get { return (Fields[(int)FieldIndexAuthenticateReply.UserId]); }
            set { Fields[(int)FieldIndexAuthenticateReply.UserId] = value; }
        }

        public string Result
        {
            get { return (Fields[(int)FieldIndexAuthenticateReply.AuthenticateResult]); }
            set { Fields[(int)FieldIndexAuthenticateReply.AuthenticateResult] = value; }
        }
    }

    /// <summary>
    /// Seeded with a single field; further positions exist only after AddField appends them or a
    /// received message is copied in.
    /// </summary>
    public class AdminGetAuthentication : AdminData
    {
        public AdminGetAuthentication()
            : base(1, AdminDataType.GetAuthenticationCode)
        {

        }

        public AdminGetAuthentication(AdminData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)AdminDataType.GetAuthenticationCode, CultureInfo.InvariantCulture);
        }

        public string UserId
        {
            get { return (Fields[(int)FieldIndexGetAuthentication.Data.UserId]); }
            set { Fields[(int)FieldIndexGetAuthentication.Data.UserId] = value; }
        }

        /// <summary>
        /// Uses the same tail copy as AdminAuthenticate.CaseData, but takes its start position from
        /// FieldIndexGetAuthentication.Data.
        /// </summary>
        public Collection<string> CaseData
        {
            get
            {
                string[] data = new string[Fields.Count - (int)FieldIndexGetAuthentication.Data.CaseData];
                for (int index = 0; index < data.Length; index++)
                {
                    data[index] = Fields[index + (int)FieldIndexGetAuthentication.Data.CaseData];
                }

                return new Collection<string>(data);
            }
        }
    }

    public class AdminGetAuthenticationReply : AdminData
    {
        public AdminGetAuthenticationReply()
            : base(2, AdminDataType.GetAuthenticationCodeReply)
        {

        }

        public AdminGetAuthenticationReply(AdminData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)AdminDataType.GetAuthenticationCodeReply, CultureInfo.InvariantCulture);
        }

        public string UserId
        {
            get { return (Fields[(int)FieldIndexGetAuthenticationReply.UserId]); }
            set { Fields[(int)FieldIndexGetAuthenticationReply.UserId] = value; }
        }

        public string AuthCode
        {
            get { return (Fields[(int)FieldIndexGetAuthenticationReply.AuthenticationCode]); }
            set { Fields[(int)FieldIndexGetAuthenticationReply.AuthenticationCode] = value; }
        }
    }

    public class AdminSetAuthentication : AdminData
    {
        public AdminSetAuthentication()
            : base(2, AdminDataType.SetAuthenticationCode)
        {

        }

        public AdminSetAuthentication(AdminData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)AdminDataType.SetAuthenticationCode, CultureInfo.InvariantCulture);
        }

        public string UserId
        {
            get { return (Fields[(int)FieldIndexSetAuthentication.UserId]); }
            set { Fields[(int)FieldIndexSetAuthentication.UserId] = value; }
        }

        public string AuthCode
        {
            get { return (Fields[(int)FieldIndexSetAuthentication.AuthenticationCode]); }
            set { Fields[(int)FieldIndexSetAuthentication.AuthenticationCode] = value; }
        }

        /// <summary>
        /// Same tail copy again, starting at the FieldIndexSetAuthentication.CaseData position.
        /// </summary>
        public Collection<string> CaseData
        {
            get
            {
                string[] data = new string[Fields.Count - (int)FieldIndexSetAuthentication.CaseData];
                for (int index = 0; index < data.Length; index++)
                {
                    data[index] = Fields[index + (int)FieldIndexSetAuthentication.CaseData];
                }

                return new Collection<string>(data);
            }
        }
    }

    public class AdminSetAuthenticationReply : AdminData
    {
        public AdminSetAuthenticationReply()
            : base(2, AdminDataType.SetAuthenticationCodeReply)
        {

        }

        public AdminSetAuthenticationReply(AdminData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)AdminDataType.SetAuthenticationCodeReply, CultureInfo.InvariantCulture);
        }

        public string UserId
        {
            get { return (Fields[(int)FieldIndexSetAuthenticationReply.UserId]); }
            set { Fields[(int)FieldIndexSetAuthenticationReply.UserId] = value; }
        }

        public string Result
        {
            get { return (Fields[(int)FieldIndexSetAuthenticationReply.Result]); }
            set { Fields[(int)FieldIndexSetAuthenticationReply.Result] = value; }
        }
    }
}
