// Stand-in for Android's android.graphics.Paint.
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object {
	}
}
