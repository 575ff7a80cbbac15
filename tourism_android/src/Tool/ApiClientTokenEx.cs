/*
 * Adds credentials to every HTTP request built through this extension hook. A bearer Authorization
 * header carries the token, a "phoneapi" header carries the sign, and a Cookie header is built
 * from the dictionary. Each one is skipped when its value is missing, and the JSON serializer
 * settings are left untouched.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TourismEmbedded;


namespace tourism_android.Tool
{
    public class ApiClientTokenEx : IApiEx
    {
        private string token;
        private string sign;
        private Dictionary<string, string> cookies;

        public ApiClientTokenEx(string token, string sign, Dictionary<string, string> cookies)
        {
            this.token = token;
            this.sign = sign;
            this.cookies = cookies;
        }

        public Task CreateHttpRequestMessageAsync(HttpRequestMessage httpRequestMessage, CancellationToken cancellationToken)
        {
            if (!token.IsNullOrEmpty(true))
            {
                // The token goes into the Authorization header under the "Bearer" scheme.
                httpRequestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }
            if (!sign.IsNullOrEmpty(true))
            {
                httpRequestMessage.Headers.Add("phoneapi", sign);
            }
            if (!cookies.IsNull())
            {
                // A null cookie dictionary adds nothing.
                List<string> cookieList = new List<string>();
                foreach (var p in cookies)
                {
                    cookieList.Add($"{p.Key}={p.Value}");
                }
                if (cookieList.Count > 0)
                {
                    // For example, {sid: abc, lang: zh} becomes "sid=abc; lang=zh". An empty
                    // dictionary adds no Cookie header at all.
                    string cookieS = string.Join("; ", cookieList);
                    httpRequestMessage.Headers.Add("Cookie", cookieS);
                }
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Leaves the settings it is given unchanged.
        /// </summary>
        public void UpdateJsonSerializerSettings(JsonSerializerSettings settings)
        {
        }
    }
}
