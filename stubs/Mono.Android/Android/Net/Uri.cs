// Stand-in for Android's android.net.Uri: a parsed URI string (scheme, authority, path).
using System;
using Android.Runtime;

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object, Android.OS.IParcelable {
		readonly string text;

		Uri (string text) { this.text = text; }

		/// <summary>
		/// A null string throws ArgumentNullException in this stub; Android's Uri.parse throws
		/// NullPointerException.
		/// </summary>
		public static Uri Parse (string uriString) => new Uri (uriString ?? throw new ArgumentNullException (nameof (uriString)));
		public static Uri FromFile (Java.IO.File file) => new Uri (new System.Uri (file.AbsolutePath).AbsoluteUri);

		public string Scheme => text.IndexOf (':') is int i && i > 0 && text.IndexOf ('/') is int s && (s < 0 || i < s) ? text.Substring (0, i) : null;

		string Rest => Scheme == null ? text : text.Substring (Scheme.Length + 1);

		public string Authority => Rest.StartsWith ("//") ? Rest.Substring (2).Split ('/', '?', '#') [0] : null;

		/// <summary>The decoded path, as Android's getPath gives it.</summary>
		public string Path {
			get {
				var rest = Rest.StartsWith ("//") ? Rest.Substring (2 + Authority.Length) : Scheme == null || Rest.StartsWith ("/") ? Rest : null;
				return rest == null ? null : System.Uri.UnescapeDataString (rest.Split ('?', '#') [0]);
			}
		}

		public string LastPathSegment => Path?.Split ('/', StringSplitOptions.RemoveEmptyEntries) is { Length: > 0 } parts ? parts [^1] : null;

		public override string ToString () => text;
		public override bool Equals (object obj) => obj is Uri u && u.text == text;
		public override int GetHashCode () => text.GetHashCode ();
	}
}
