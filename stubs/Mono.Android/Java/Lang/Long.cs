// Stand-in for Xamarin.Android's java.lang.Long: a boxed long.
using Android.Runtime;

namespace Java.Lang {
	/// <summary>
	/// Equals is not overridden, so equal values compare unequal here, unlike Java's Long.
	/// </summary>
	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object {
		readonly long value;

		public Long (long value) { this.value = value; }

		public long LongValue () => value;
		public static Long ValueOf (long l) => new Long (l);
		public static Long ValueOf (string s) => long.TryParse (s, out var l) ? new Long (l) : throw new NumberFormatException ($"For input string: \"{s}\"");
		public static explicit operator long (Long value) => value.value;
		public override string ToString () => value.ToString ();
	}
}
