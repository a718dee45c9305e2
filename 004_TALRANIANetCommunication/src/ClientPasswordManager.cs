/*
 * Sends administrator requests (log-on, log-on password change, authentication codes) over a
 * SecureClientSocket's admin channel and turns the replies into events. Initialize must run before
 * any request: it stores the socket, subscribes to its admin receive event and builds the
 * AdministratorFraming whose OnNewFrame feeds the dispatcher. Received text goes into the framer
 * character by character, and each completed frame is routed by packet type to one of five reply
 * events. Request methods return once the frame is sent, so results arrive only through those
 * events.
 */
using System;
using System.Diagnostics;
using TALRANIA.SecureMultiSocket;
using TALRANIA.Net.Common;
using TALRANIA.ProtocolFraming.Administrator;
using TALRANIA.ProtocolFraming;

namespace TALRANIA.Net.Communication
{
    public class ClientPasswordManager : IS21NetCommunication, IS21NetAuthentication, IDisposable
    {

        /// <summary>
        /// These static fields start empty and are shared process-wide; FormPin writes them before
        /// a log-on and reads them back in btnOK_Click.
        /// </summary>
        private static string _UserId="";
        private static string _Password="";
        private static string _TerminalId="";

        /// <summary>
        /// Private so only Instance creates it; the framer built here has no OnNewFrame handler and
        /// is replaced by Initialize.
        /// </summary>
        private ClientPasswordManager()
        {
            _frm = new AdministratorFraming();
        }
        public static string UserId { get { return _UserId; } set { _UserId = value; } }
        public static string Password { get { return _Password; } set { _Password = value; } }
        public static string TerminalId { get { return _TerminalId; } set { _TerminalId = value; } }
        #region Singleton
        /// <summary>
        /// Creates the single instance on first read; it has no socket until Initialize is called
        /// on it.
        /// </summary>
        public static ClientPasswordManager Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ClientPasswordManager();

                }
                return _Instance;
            }
        }
        #endregion
        #region Login event handler
        /// <summary>
        /// Passes each received character (the message read as UTF-8) to the framing state machine,
        /// which raises OnNewFrame.
        /// </summary>
        void _socket_OnRxDataAdmin(object sender, ReceiveEventArgs e)
        {
            foreach (char c in e.Text)
            {
                _frm.ProcessStream(c);
            }
        }
        #endregion
        #region Message Dispatching
        /// <summary>
        /// A payload that is not AdminData gives null and the trace line below throws. Packet types
        /// missing from the switch raise no event, and neither does a reply with no subscriber.
        /// </summary>
        void _frm_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            TALRANIA.ProtocolFraming.Administrator.AdminData data = e.Data as AdminData;
            Trace.WriteLine("OnNewFrame", "cClientPasswordManager");
            Trace.WriteLine("     [" + data.SequenceNumber + "][" + data.PacketType + "]", "cClientPasswordManager");
            switch (data.TypedPacketType)
            {
                case AdminDataType.AuthenticateReply:
                    if (OnAuthenticationReplied != null)
                    {
                        OnAuthenticationReplied(this, new AdminResultEventArgs(data));
                    }
                    break;
                case AdminDataType.GetAuthenticationCodeReply:
                    if (OnGetAuthenticationReplied != null)
                    {
                        OnGetAuthenticationReplied(this, new AdminResultEventArgs(data));
                    }
                    break;
                case AdminDataType.SetAuthenticationCodeReply:
                    if (OnSetAuthenticationReplied != null)
                    {
                        OnSetAuthenticationReplied(this, new AdminResultEventArgs(data));
                    }
                    break;
                case AdminDataType.LogOnReply:
                    if (OnLogOnReplied != null)
                    {
                        OnLogOnReplied(this, new AdminResultEventArgs(data));
                    }
                    break;
                case AdminDataType.SetLogOnPasswordReply:
                    if (OnSetLogOnReplied != null)
                    {
                        OnSetLogOnReplied(this, new AdminResultEventArgs(data));
                    }
                    break;
            }
        }
        #endregion
        #region IS21NetCommunication Members

        /// <summary>
        /// Call once per socket: a second call adds another receive handler, and both would feed
        /// every character into the new framer.
        /// </summary>
        public void Initialize(TALRANIA.SecureMultiSocket.SecureClientSocket clientSocket)
        {

            _socket = clientSocket;
            _socket.OnReceiveDataAdmin += new EventHandler<ReceiveEventArgs>(_socket_OnRxDataAdmin);


            // Replaces the constructor's framer and initialises and resets its state machine
            // before hooking OnNewFrame, so parsing starts from a clean state.
            _frm = new AdministratorFraming();
            _frm.InitStateMachine();
            _frm.ResetStateMachine();
            _frm.OnNewFrame += new EventHandler<NewFrameEventArgs>(_frm_OnNewFrame);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases nothing but a debug line; the socket and framer subscriptions stay attached.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            Debug.WriteLine("~cClientPasswordManager");
        }
        #endregion
        #region Import accessor method




        public TALRANIA.SecureMultiSocket.SecureClientSocket ClientSocket
        {
            get { return _socket; }
        }

        /// <summary>
        /// Admin replies go out as events, not through a queue, so the getter returns null and the
        /// setter discards its value.
        /// </summary>
        public IS21NetQueueData DataQueue
        {
            get { return null; }
            set { }
        }


        #endregion


        // Common property
        private SecureClientSocket _socket;
        private AdministratorFraming _frm;

        static ClientPasswordManager _Instance;

        public event EventHandler<AdminResultEventArgs> OnAuthenticationReplied;

        public event EventHandler<AdminResultEventArgs> OnGetAuthenticationReplied;

        public event EventHandler<AdminResultEventArgs> OnSetAuthenticationReplied;

        public event EventHandler<AdminResultEventArgs> OnLogOnReplied;

        public event EventHandler<AdminResultEventArgs> OnSetLogOnReplied;
   


        #region IS21NetAuthentication Members

        /// <summary>
        /// caseData must be an AdminData, whose Fields are copied in order onto the packet; any
        /// other type or null leaves packetData null and the loop throws. The true result only
        /// means the frame was handed to the socket.
        /// </summary>
        public bool Authenticate(string userId, IS21NetAuthData caseData, string authCode)
        {
            AdminAuthenticate pkt = new AdminAuthenticate();
            pkt.UserId = userId;
            pkt.AuthCode = authCode;
            AdminData packetData = caseData as AdminData;
            for (int i = 0; i < packetData.Fields.Count; ++i)
            {
                pkt.AddField(packetData.Fields[i]);
            }
            this._socket.SendDataAdmin(this._frm.CreateFrame(pkt, 0));
            return true;
        }

        /// <summary>
        /// The code itself is not returned here; it arrives in the GetAuthenticationCodeReply
        /// frame, raised as OnGetAuthenticationReplied.
        /// </summary>
        public string GetAuthenticationCode(string userId, IS21NetAuthData caseData)
        {
            AdminGetAuthentication pkt = new AdminGetAuthentication();
            pkt.UserId = userId;
            AdminData packetData = caseData as AdminData;
            for (int i = 0; i < packetData.Fields.Count; ++i)
            {
                pkt.AddField(packetData.Fields[i]);
            }
            this._socket.SendDataAdmin(this._frm.CreateFrame(pkt, 0));
            return "";
        }

        /// <summary>
        /// Carries no extra fields; the outcome comes back as OnLogOnReplied, which FormPin uses to
        /// close its dialog.
        /// </summary>
        public bool LogOn(string userId, string password, string terminalId)
        {
            AdminLogOn pkt = new AdminLogOn();
            pkt.UserId = userId;
            pkt.TerminalId = terminalId;
            pkt.Password = password;
            Trace.WriteLine("Sending Login command", "cClientPasswordManager");
            
            this._socket.SendDataAdmin(this._frm.CreateFrame(pkt, 0));
            return true;
        }

        /// <summary>
        /// Same field-copying rule as Authenticate; the answer comes back as
        /// OnSetAuthenticationReplied.
        /// </summary>
        public bool SetAuthenticationCode(string userId, IS21NetAuthData caseData, string authCode)
        {
            AdminSetAuthentication pkt = new AdminSetAuthentication();
            pkt.UserId = userId;
            pkt.AuthCode = authCode;
            AdminData packetData = caseData as AdminData;
            for (int i = 0; i < packetData.Fields.Count; ++i)
            {
                pkt.AddField(packetData.Fields[i]);
            }
            this._socket.SendDataAdmin(this._frm.CreateFrame(pkt, 0));
            return true;
        }

        /// <summary>
        /// Sends the current and new password in one packet; the answer comes back as
        /// OnSetLogOnReplied.
        /// </summary>
        public bool SetLogOnPassword(string userId, string password, string newPassword, string terminalId)
        {
            AdminSetLogOnPassword pkt = new AdminSetLogOnPassword();
            pkt.UserId = userId;
            pkt.Password = password;
            pkt.NewPassword = newPassword;
            pkt.TerminalId = terminalId;
            this._socket.SendDataAdmin(this._frm.CreateFrame(pkt, 0));
            return true;
        }

       
        #endregion
    }
}
