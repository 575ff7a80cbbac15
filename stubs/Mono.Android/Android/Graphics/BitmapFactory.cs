// Stand-in for Android's android.graphics.BitmapFactory: reads an image's size from its PNG or JPEG header and keeps
// its bytes (see Bitmap); InSampleSize divides the size. Bytes that are no image give null, as on Android.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public class BitmapFactory : Java.Lang.Object {
		public static Bitmap DecodeFile (string pathName) => DecodeFile (pathName, null);

		public static Bitmap DecodeFile (string pathName, Options opts)
			=> File.Exists (pathName) ? Decode (File.ReadAllBytes (pathName), opts) : null;

		/// <summary>A drawable resource's image: art is a blank placeholder, so a blank 1×1 bitmap that keeps no bytes.</summary>
		public static Bitmap DecodeResource (Resources res, int id) => new Bitmap (1, 1, Bitmap.Config.Argb8888, null);

		public static Task<Bitmap> DecodeFileAsync (string pathName, Options opts) => Task.FromResult (DecodeFile (pathName, opts));

		public static Bitmap DecodeStream (Stream stream, Rect outPadding = null, Options opts = null)
		{
			var memory = new MemoryStream ();
			stream.CopyTo (memory);
			return Decode (memory.ToArray (), opts);
		}

		public static Task<Bitmap> DecodeStreamAsync (Stream stream, Rect outPadding = null, Options opts = null) => Task.FromResult (DecodeStream (stream, outPadding, opts));

		static Bitmap Decode (byte [] data, Options opts)
		{
			if (Size (data) is not (int w, int h))
				return null;
			var sample = Math.Max (opts?.InSampleSize ?? 1, 1);
			return new Bitmap (w / sample, h / sample, opts?.InPreferredConfig ?? Bitmap.Config.Argb8888, data);
		}

		// Width and height from a PNG IHDR chunk or a JPEG start-of-frame marker.
		static (int, int)? Size (byte [] d)
		{
			if (d.Length > 24 && d [0] == 0x89 && d [1] == 'P' && d [2] == 'N' && d [3] == 'G')
				return (d [16] << 24 | d [17] << 16 | d [18] << 8 | d [19], d [20] << 24 | d [21] << 16 | d [22] << 8 | d [23]);
			if (d.Length < 4 || d [0] != 0xFF || d [1] != 0xD8)
				return null;
			for (int i = 2; i + 9 < d.Length;) {
				if (d [i] != 0xFF)
					return null;
				var marker = d [i + 1];
				var length = d [i + 2] << 8 | d [i + 3];
				if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
					return (d [i + 7] << 8 | d [i + 8], d [i + 5] << 8 | d [i + 6]);
				i += 2 + length;
			}
			return null;
		}

		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public class Options : Java.Lang.Object {
			public int InSampleSize { get; set; } = 1;
			public bool InPurgeable { get; set; }
			public bool InJustDecodeBounds { get; set; }
			public Bitmap.Config InPreferredConfig { get; set; }
		}
	}
}
