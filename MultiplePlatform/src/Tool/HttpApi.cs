/*
 * Extension helpers around MyTokenResponseInfo and exceptions. They create an API client for a
 * token and fetch a raw image stream with the token's credentials through the named "image"
 * HttpClient. They also decide whether an exception means the user has to sign in again.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using MultiplePlatform.Entity;
using TourismEmbedded;

namespace MultiplePlatform.Tool
{
	public static partial class HttpApi
	{
		public static T CreateClient<T>(this MyTokenResponseInfo token) where T : ClientBase
		{
			return CreateClient<T>(token, null);
		}

		public static async Task<HttpApiResponse> PullImage(this MyTokenResponseInfo token, HttpMethod httpMethod, string requestUri)
		{
			// No cookies are sent. A null token leaves both headers off, which gives an
			// unauthenticated request.
			var apiEx = new ApiClientTokenEx(token?.AccessToken, token?.Sign, null);

			HttpClient apiClient = AppBase.GetService<IHttpClientFactory>().CreateClient("image");
			using HttpRequestMessage requestMsg = new HttpRequestMessage();
			requestMsg.RequestUri = new Uri(requestUri, UriKind.RelativeOrAbsolute);
			requestMsg.Method = httpMethod;

			await apiEx.CreateHttpRequestMessageAsync(requestMsg, CancellationToken.None);
			var response_ = await apiClient.SendAsync(requestMsg);

			// Headers are captured before the status check, so they travel with both the
			// ApiException and the successful result.
			var headers_ = response_.Headers.ToDictionary(h_ => h_.Key, h_ => h_.Value);
			if (response_.StatusCode != System.Net.HttpStatusCode.OK)
			{
				string response_text = await response_.Content.ReadAsStringAsync();
				throw new ApiException("异常", (int)response_.StatusCode, response_text, headers_, null);

			}

			// The body stream goes to the caller inside HttpApiResponse, and disposing that
			// wrapper releases it.
			var stream = await response_.Content.ReadAsStreamAsync();

			return new HttpApiResponse(stream, headers_);
		}

		public static bool ExceptionOfLogin(this Exception exception)
		{
			if (exception.IsNull())
			{
				return false;
			}

			if (exception is LoginException)
			{
				return true;
			}

			// An API reply whose AjaxInfo code is 10001 is treated the same as a LoginException.
			if (exception is ApiException apiException)
			{
				if (apiException.AjaxInfo?.Code == 10001)
				{
					return true;
				}
			}

			return false;
		}
	}

}
