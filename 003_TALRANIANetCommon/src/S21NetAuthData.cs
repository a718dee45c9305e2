using TALRANIA.ProtocolFraming.Administrator;

namespace TALRANIA.Net.Common
{
    /// <summary>
    /// Case data for the authentication calls: its Fields are the case fields that
    /// ClientPasswordManager copies into the request after the fixed ones.
    /// </summary>
    public class S21NetAuthData : AdminData, IS21NetAuthData
    {
        public string AuthenticationCode { get; set; }
    }
}
