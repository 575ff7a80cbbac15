using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TourismEmbedded
{
    /// <summary>
    /// 接口错误信息: the body of every failed reply. Code 10001 means the login is gone (unknown or
    /// expired token, failed sign-in).
    /// </summary>
    public class AjaxInfo
    {
        public int Code { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// A reply other than 200 OK. AjaxInfo is read from the reply text; it is null when the text
    /// is not an AjaxInfo.
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(string message, int statusCode, string response, Dictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message, innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
            try
            {
                AjaxInfo = JsonConvert.DeserializeObject<AjaxInfo>(response ?? "");
            }
            catch (JsonException)
            {
                AjaxInfo = null;
            }
        }

        public int StatusCode { get; }

        public string Response { get; }

        public Dictionary<string, IEnumerable<string>> Headers { get; }

        public AjaxInfo AjaxInfo { get; }
    }
}
