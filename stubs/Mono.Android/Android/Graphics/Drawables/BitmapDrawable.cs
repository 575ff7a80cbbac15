// Stand-in for Android's android.graphics.drawable.BitmapDrawable: a drawable showing a bitmap.
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public class BitmapDrawable : Drawable {
		/// <summary>
		/// Ignores res, whereas Android scales the intrinsic size by its density.
		/// </summary>
		public BitmapDrawable (Resources res, Bitmap bitmap) { Bitmap = bitmap; }

		public Bitmap Bitmap { get; }
		public override int IntrinsicWidth => Bitmap?.Width ?? -1;
		public override int IntrinsicHeight => Bitmap?.Height ?? -1;
	}
}
