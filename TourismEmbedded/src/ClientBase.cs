using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace TourismEmbedded
{
    /// <summary>
    /// 请求扩展: fills each outgoing request (token, signature, cookies) and the JSON settings.
    /// </summary>
    public interface IApiEx
    {
        Task CreateHttpRequestMessageAsync(HttpRequestMessage httpRequestMessage, CancellationToken cancellationToken);

        void UpdateJsonSerializerSettings(JsonSerializerSettings settings);
    }

    public interface IClientBase
    {
        IApiEx ApiEx { get; set; }
    }

    /// <summary>
    /// Base of the ClientForPhoneApi* clients. Every call is POST {BaseUrl}/PhoneApi/{client}/{method}:
    /// client is the class name after "ClientForPhoneApi", method the method name without "Async";
    /// simple arguments go in the query, a model goes as the JSON body (a FileParameter as multipart form data). A 200 reply is read as the
    /// result; any other becomes ApiException.
    /// </summary>
    public abstract class ClientBase : IClientBase, IDisposable
    {
        /// <summary>
        /// The server's address: the setting TOURISM_API_BASE, else the tourism server.
        /// </summary>
        public static string BaseUrl { get; set; } = Environment.GetEnvironmentVariable("TOURISM_API_BASE") ?? "https://api.tourapp.example";

        private readonly HttpClient _httpClient;

        protected ClientBase(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public IApiEx ApiEx { get; set; }

        /// <summary>
        /// Releases the HttpClient the client was made with.
        /// </summary>
        public void Dispose() => _httpClient.Dispose();

        /// <summary>
        /// The headers of the last reply (e.g. "phoneapi", the client's signature); null before the first call.
        /// </summary>
        public Dictionary<string, IEnumerable<string>> Headers { get; private set; }

        /// <summary>
        /// Sends one call: query is an object whose properties become the query (null ones left
        /// out), body the model sent as JSON (or null).
        /// </summary>
        protected async Task<T> PostAsync<T>(object query, object body, CancellationToken cancellationToken, [CallerMemberName] string method = null)
        {
            var settings = new JsonSerializerSettings();
            ApiEx?.UpdateJsonSerializerSettings(settings);

            var url = new StringBuilder(BaseUrl.TrimEnd('/'))
                .Append("/PhoneApi/").Append(GetType().Name.Substring("ClientForPhoneApi".Length))
                .Append('/').Append(method.EndsWith("Async") ? method.Substring(0, method.Length - 5) : method);
            var separator = '?';
            foreach (var property in query?.GetType().GetProperties() ?? Array.Empty<System.Reflection.PropertyInfo>())
            {
                var value = property.GetValue(query);
                if (value == null)
                    continue;
                url.Append(separator).Append(Uri.EscapeDataString(property.Name)).Append('=')
                    .Append(Uri.EscapeDataString(Convert.ToString(value, CultureInfo.InvariantCulture)));
                separator = '&';
            }

            using var request = new HttpRequestMessage(HttpMethod.Post, url.ToString());
            if (body is FileParameter file)
            {
                var part = new StreamContent(file.Data);
                part.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(file.ContentType ?? "application/octet-stream");
                request.Content = new MultipartFormDataContent { { part, "file", file.FileName ?? "file" } };
            }
            else
                request.Content = new StringContent(body == null ? "" : JsonConvert.SerializeObject(body, settings), Encoding.UTF8, "application/json");
            if (ApiEx != null)
                await ApiEx.CreateHttpRequestMessageAsync(request, cancellationToken);

            using var response = await _httpClient.SendAsync(request, cancellationToken);
            Headers = response.Headers.ToDictionary(h => h.Key, h => h.Value, StringComparer.OrdinalIgnoreCase);
            var text = await response.Content.ReadAsStringAsync(cancellationToken);
            if (response.StatusCode != HttpStatusCode.OK)
                throw new ApiException("异常", (int)response.StatusCode, text, Headers, null);
            return JsonConvert.DeserializeObject<T>(text, settings);
        }
    }
}
