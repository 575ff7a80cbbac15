// Stand-in for java.lang.System (Xamarin's JavaSystem): the clock.
using System;

namespace Java.Lang {
	public static class JavaSystem {
		public static long CurrentTimeMillis () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
	}
}
