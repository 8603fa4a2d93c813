using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace MiveZa_Utilities.Http
{
    public static class HttpClientExtensions
    {
        /// <summary>
        /// GETs the url and deserializes its JSON body into a T.
        /// </summary>
        public static Task<T?> GetJsonObjectAsync<T>(this HttpClient client, string url)
        {
            return client.GetFromJsonAsync<T>(url);
        }
    }
}
