/*
 * Numbers the administrator message kinds: each request has an even value, and its reply is the
 * next odd value.
 */
#region


#endregion

namespace TALRANIA.ProtocolFraming.Administrator
{
    public enum AdminDataType : int
    {
        LogOn = 0,
        LogOnReply = 1,
        SetLogOnPassword = 2,
        SetLogOnPasswordReply = 3,
        Authenticate = 4,
        AuthenticateReply = 5,
        GetAuthenticationCode = 6,
        GetAuthenticationCodeReply = 7,
        SetAuthenticationCode = 8,
        SetAuthenticationCodeReply = 9,
    }
}
