// Stand-in for AndroidX ExifInterface (androidx.exifinterface.media.ExifInterface): reads the orientation tag from a
// JPEG file's EXIF block (APP1 segment, TIFF header, first IFD).
using System;
using System.IO;
using Android.Runtime;

namespace AndroidX.ExifInterface.Media {
	[Register ("androidx/exifinterface/media/ExifInterface", DoNotGenerateAcw = true)]
	public class ExifInterface : Java.Lang.Object {
		public const string TagOrientation = "Orientation";
		public const int OrientationUndefined = 0;
		public const int OrientationNormal = 1;
		public const int OrientationRotate180 = 3;
		public const int OrientationRotate90 = 6;
		public const int OrientationRotate270 = 8;

		readonly int? orientation;

		public ExifInterface (string filename)
		{
			byte [] data;
			try {
				data = File.ReadAllBytes (filename);
			} catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) {
				throw new Java.IO.IOException (e.Message);
			}
			orientation = ReadOrientation (data);
		}

		/// <summary>
		/// Only the orientation tag is read, and only from a JPEG file; any other tag, or a PNG,
		/// WebP or HEIF file, gives defaultValue in this stub, whereas AndroidX's ExifInterface
		/// reads many tags from all these formats.
		/// </summary>
		public int GetAttributeInt (string tag, int defaultValue) => tag == TagOrientation && orientation.HasValue ? orientation.Value : defaultValue;

		static int? ReadOrientation (byte [] d)
		{
			if (d.Length < 4 || d [0] != 0xFF || d [1] != 0xD8)
				return null;
			for (int p = 2; p + 4 <= d.Length && d [p] == 0xFF;) {
				int marker = d [p + 1], length = d [p + 2] << 8 | d [p + 3];
				if (marker == 0xDA)
					break;
				if (marker == 0xE1 && p + 10 <= d.Length && d [p + 4] == 'E' && d [p + 5] == 'x' && d [p + 6] == 'i' && d [p + 7] == 'f')
					return FromTiff (d, p + 10, Math.Min (d.Length, p + 2 + length));
				p += 2 + length;
			}
			return null;
		}

		static int? FromTiff (byte [] d, int tiff, int end)
		{
			if (tiff + 8 > end)
				return null;
			bool little = d [tiff] == 'I';
			int U16 (int at) => little ? d [at] | d [at + 1] << 8 : d [at] << 8 | d [at + 1];
			int U32 (int at) => little ? U16 (at) | U16 (at + 2) << 16 : U16 (at) << 16 | U16 (at + 2);
			int ifd = tiff + U32 (tiff + 4);
			if (ifd + 2 > end)
				return null;
			for (int i = 0, n = U16 (ifd); i < n && ifd + 2 + i * 12 + 12 <= end; i++) {
				int entry = ifd + 2 + i * 12;
				if (U16 (entry) == 0x0112)
					return U16 (entry + 8);
			}
			return null;
		}
	}
}
