/*
 * Replaces a client's ApiEx with an ApiClientTokenEx built from the given token, sign and cookies.
 * It returns the same client for chaining, or null when the client is null.
 */
using System.Collections.Generic;
using TourismEmbedded;

namespace MultiplePlatform.Tool
{
	public static class TokenClientEx
	{
		public static T SetBearer<T>(this T client, string token, string sign, Dictionary<string, string> cookies) where T : class, IClientBase
		{
			if (client.IsNull())
			{
				return default(T);
			}
			client.ApiEx = new ApiClientTokenEx(token, sign, cookies);
			return client;
		}
	}
}
