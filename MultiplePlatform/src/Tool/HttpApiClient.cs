using System;
using System.Collections.Generic;
using System.Net.Http;
using MultiplePlatform.Entity;
using TourismEmbedded;

namespace MultiplePlatform.Tool
{
	public static partial class HttpApi
	{
		/// <summary>
		/// An API client on the "apitoken" HttpClient that sends the token, its signature and the
		/// cookies (may be null) with every call; a null token sends neither.
		/// </summary>
		public static T CreateClient<T>(this MyTokenResponseInfo token, Dictionary<string, string> cookies) where T : ClientBase
		{
			var httpClient = AppBase.GetService<IHttpClientFactory>().CreateClient("apitoken");
			var client = (T)Activator.CreateInstance(typeof(T), httpClient);
			return client.SetBearer(token?.AccessToken, token?.Sign, cookies);
		}
	}
}
