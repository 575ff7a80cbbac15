// Stand-in for Android's android.graphics.Bitmap and its CompressFormat enum.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed class CompressFormat : Java.Lang.Enum {
			CompressFormat (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}
	}
}
