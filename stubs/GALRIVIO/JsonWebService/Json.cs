// Stand-in for the maker's web framework (GALRIVIO.JsonWebService): JSON on Newtonsoft.Json and
// the WebApi client that the generated service wrappers derive from.
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace GALRIVIO.JsonWebService
{
    public static class JSON
    {
        public static string Serialize(object o)
        {
            return JsonConvert.SerializeObject(o);
        }

        public static T Deserialize<T>(string s)
        {
            return JsonConvert.DeserializeObject<T>(s);
        }
    }

    /// <summary>Calls operations of a JSON service at ServerAddress (e.g. http://127.0.0.1:8080/)
    /// and returns the reply text.</summary>
    public class WebApi
    {
        public string ServerAddress;

        public string ExecHttpGet(string operation)
        {
            using (WebClient c = new WebClient { Encoding = Encoding.UTF8 })
                return c.DownloadString(ServerAddress + operation);
        }

        public string ExecHttpPost(string operation, string json)
        {
            using (WebClient c = new WebClient { Encoding = Encoding.UTF8 })
            {
                c.Headers[HttpRequestHeader.ContentType] = "application/json";
                return c.UploadString(ServerAddress + operation, "POST", json);
            }
        }
    }
}
