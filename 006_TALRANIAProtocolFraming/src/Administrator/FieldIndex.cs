/*
 * Enums giving the zero-based position of each field in the admin request and reply messages, one
 * enum per message, with values in wire order. The Authenticate and SetAuthentication requests end
 * with CaseData after their fixed fields. The GetAuthentication request's positions are in a
 * nested Data enum.
 */
namespace TALRANIA.ProtocolFraming.Administrator
{
    // Field positions of each admin message, in wire order.

    public enum FieldIndexLogOn
    {
        UserId = 0,
        Password = 1,
        TerminalId = 2,
    }

    public enum FieldIndexLogOnReply
    {
        UserId = 0,
        LogOnResult = 1,
    }

    public enum FieldIndexSetLogOnPassword
    {
        UserId = 0,
        Password = 1,
        NewPassword = 2,
        TerminalId = 3,
    }

    public enum FieldIndexSetLogOnPasswordReply
    {
        UserId = 0,
        Result = 1,
    }

    /// <summary>
    /// CaseData is the first of the fields that follow the fixed ones.
    /// </summary>
    public enum FieldIndexAuthenticate
    {
        UserId = 0,
        AuthCode = 1,
        CaseData = 2,
    }

    public enum FieldIndexAuthenticateReply
    {
        UserId = 0,
        AuthenticateResult = 1,
    }

    /// <summary>
    /// These positions are reached as FieldIndexGetAuthentication.Data. Here CaseData comes
    /// straight after UserId, at 1, where the Authenticate and SetAuthentication requests have it
    /// at 2.
    /// </summary>
    public static class FieldIndexGetAuthentication
    {
        public enum Data
        {
            UserId = 0,
            CaseData = 1,
        }
    }

    public enum FieldIndexGetAuthenticationReply
    {
        UserId = 0,
        AuthenticationCode = 1,
    }

    public enum FieldIndexSetAuthentication
    {
        UserId = 0,
        AuthenticationCode = 1,
        CaseData = 2,
    }

    public enum FieldIndexSetAuthenticationReply
    {
        UserId = 0,
        Result = 1,
    }
}
