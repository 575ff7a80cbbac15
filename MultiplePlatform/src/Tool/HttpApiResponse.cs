/*
 * Wraps a response body stream together with its headers. On construction it extracts cookies from
 * every Set-Cookie header into Cookies. Dispose releases the stream and clears the reference, so
 * Stream is null afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MultiplePlatform.Tool
{
	public class HttpApiResponse : IDisposable
	{
		private Stream _stream;
		public HttpApiResponse(Stream stream, Dictionary<string, IEnumerable<string>> header)
		{
			_stream = stream;
			Header = header;
			Cookies = new Dictionary<string, string>();

			Init();
		}

		private void Init()
		{
			foreach (var item in Header)
			{
				if (item.Key.IsNullOrEmpty(true))
				{
					continue;
				}

				// The header name is lowered before comparing, so "Set-Cookie" and "set-cookie"
				// both match.
				if (item.Key.ToLower() == "set-cookie")
				{
					foreach (var itemCookie in item.Value)
					{
						// Only the text before the first ';' is kept, so attributes such as path
						// are dropped. A Set-Cookie value without any ';' is ignored entirely.
						var 分割点 = itemCookie.IndexOf(";");
						if (分割点 != -1)
						{
							string cookieItem = itemCookie.Substring(0, 分割点);

							if (cookieItem.Length == 0)
							{
								continue;
							}

							var cookieInfo = cookieItem.Split("=", StringSplitOptions.None);
							// "sid=a=b" splits into three parts and is skipped, and "sid=" has an
							// empty value and is skipped. When a name repeats, TryAdd keeps the
							// first value.
							if (cookieInfo.Length == 2)
							{
								if (!cookieInfo[1].IsNullOrEmpty(true))
								{
									Cookies.TryAdd(cookieInfo[0], cookieInfo[1]);
								}
							}
						}
					}
				}
			}
		}

		public Dictionary<string, string> Cookies { get; }

		public Stream Stream
		{
			get => _stream;
		}


		public Dictionary<string, IEnumerable<string>> Header { get; set; }


		public void Dispose()
		{
			_stream.DisposeEx();
			_stream = null;
		}
	}
}
