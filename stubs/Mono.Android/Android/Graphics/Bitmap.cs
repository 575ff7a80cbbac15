// Stand-in for Android's android.graphics.Bitmap (with its CompressFormat and Config enums): an image's size and its
// encoded bytes (a decoded file keeps the file's bytes; a rotation by a quarter turn swaps the size). Nothing draws:
// Compress writes the bytes kept.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.Graphics {
	/// <summary>
	/// Holds only a size, a config and encoded bytes, never pixels, unlike Android's Bitmap.
	/// </summary>
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		internal Bitmap (int width, int height, Config config, byte [] data) { Width = width; Height = height; GetConfig = config; Data = data; }

		public int Width { get; }
		public int Height { get; }
		public Config GetConfig { get; }
		public bool IsRecycled { get; private set; }
		/// <summary>The stand-in's own: the image's encoded bytes (null for a bitmap made blank).</summary>
		public byte [] Data { get; }

		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (width, height, config, null);
		public static Bitmap CreateBitmap (Bitmap src) => new Bitmap (src.Width, src.Height, src.GetConfig, src.Data);

		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			if (x < 0 || y < 0 || x + width > source.Width || y + height > source.Height || width <= 0 || height <= 0)
				throw new Java.Lang.IllegalArgumentException ("x + width must be <= bitmap.width()");
			var (w, h) = m?.Map (width, height) ?? (width, height);
			return new Bitmap (w, h, source.GetConfig, source.Data);
		}

		public Bitmap Copy (Config config, bool isMutable) => new Bitmap (Width, Height, config, Data);

		/// <summary>
		/// Writes the kept bytes unchanged, ignoring format and quality, where Android re-encodes
		/// the pixels; a blank bitmap writes nothing yet returns true.
		/// </summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			if (Data != null)
				stream.Write (Data, 0, Data.Length);
			return !IsRecycled;
		}

		public Task<bool> CompressAsync (CompressFormat format, int quality, Stream stream) => Task.FromResult (Compress (format, quality, stream));

		public void Recycle () => IsRecycled = true;

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed class CompressFormat : Java.Lang.Enum {
			CompressFormat (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
			CompressFormat (string name) { Name = name; }

			public string Name { get; }
			public static CompressFormat Jpeg { get; } = new CompressFormat ("JPEG");
			public static CompressFormat Png { get; } = new CompressFormat ("PNG");
			public override string ToString () => Name;
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum {
			Config (string name) { Name = name; }

			public string Name { get; }
			public static Config Rgb565 { get; } = new Config ("RGB_565");
			public static Config Argb8888 { get; } = new Config ("ARGB_8888");
			public override string ToString () => Name;
		}
	}
}
