/*
 * Contract for case data that carries a readable and writable authentication code.
 */
namespace TALRANIA.Net.Common
{
    public interface IS21NetAuthData
    {
        string AuthenticationCode { get; set; }
    }
}
