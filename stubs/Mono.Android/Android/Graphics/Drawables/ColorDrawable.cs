// Stand-in for Android's android.graphics.drawable.ColorDrawable: a drawable of one color.
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable {
		public ColorDrawable (Color color) { Color = color; }

		public Color Color { get; set; }
	}
}
