/*
 * Implements IApiEx to add credentials, captured at construction, to each outgoing request. The
 * token becomes a Bearer Authorization header, the sign becomes a phoneapi header, and all cookie
 * pairs are joined into one Cookie header. Blank or null inputs are skipped, and JSON settings are
 * left untouched.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TourismEmbedded;

namespace MultiplePlatform.Tool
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
				httpRequestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
			}

			if (!sign.IsNullOrEmpty(true))
			{
				httpRequestMessage.Headers.Add("phoneapi", sign);
			}

			if (!cookies.IsNull())
			{
				List<string> cookieList = new List<string>();
				foreach (var item in cookies)
				{
					cookieList.Add($"{item.Key}={item.Value}");
				}

				if (cookieList.Count > 0)
				{
					// For example, two cookies {a:1, b:2} become "a=1; b=2". An empty dictionary
					// adds no Cookie header at all.
					string cookiestr = string.Join("; ", cookieList);
					httpRequestMessage.Headers.Add("Cookie", cookiestr);
				}
			}

			// All the work is synchronous, so an already completed task is returned.
			return Task.CompletedTask;
		}

		public void UpdateJsonSerializerSettings(JsonSerializerSettings settings)
		{
		}
	}

}
