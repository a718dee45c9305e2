/*
 * Contract for log-on, password change and authentication-code requests. Each request method has a
 * matching Replied event whose AdminResultEventArgs carries an AdminData reply.
 */
using System;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.Administrator;
using TALRANIA.SecureMultiSocket;

namespace TALRANIA.Net.Common
{
    public interface IS21NetAuthentication
    {
        event EventHandler<AdminResultEventArgs> OnLogOnReplied;
        event EventHandler<AdminResultEventArgs> OnSetLogOnReplied;
        event EventHandler<AdminResultEventArgs> OnAuthenticationReplied;
        event EventHandler<AdminResultEventArgs> OnGetAuthenticationReplied;
        event EventHandler<AdminResultEventArgs> OnSetAuthenticationReplied;
        bool LogOn(string userId, string password, string terminalId);
        bool SetLogOnPassword(string userId, string password, string newPassword, string terminalId);
        /// <summary>
        /// Authentication codes are addressed by a user id together with an IS21NetAuthData case
        /// object, which has its own code property.
        /// </summary>
        bool Authenticate(string userId, IS21NetAuthData caseData, string authCode);
        string GetAuthenticationCode(string userId, IS21NetAuthData caseData);
        bool SetAuthenticationCode(string userId, IS21NetAuthData caseData, string authCode);
    }
}
