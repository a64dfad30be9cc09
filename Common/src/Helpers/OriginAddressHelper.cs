/*
 * Asks an external location endpoint for the caller's public IP address, optionally through the
 * given proxy, and reads the "ip" field of the JSON reply.
 */
using Newtonsoft.Json.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Common.Helpers
{
    public static class OriginAddressHelper
    {
        public static async Task<(IPAddress IP, int CountryId)> GetOriginAddress(IWebProxy webProxy = null)
        {
            // The proxy is used only when one is passed; otherwise the handler connects directly.
            using (HttpClientHandler handler = new HttpClientHandler
            {
                Proxy = webProxy,
                UseProxy = webProxy != null
            })
            using (HttpClient httpClient = new HttpClient(handler))
            {
                HttpResponseMessage response = await httpClient.GetAsync("https://ip.oxylabs.io/location");
                // A non-success status throws here instead of trying to parse an error body.
                response.EnsureSuccessStatusCode();
                string resp = await response.Content.ReadAsStringAsync();
                JObject jobj = JObject.Parse(resp);
                string ip = (string)jobj["ip"];

                // Throws if "ip" is missing or is not a valid address.
                return (IPAddress.Parse(ip), 0);
            }
        }
    }
}
