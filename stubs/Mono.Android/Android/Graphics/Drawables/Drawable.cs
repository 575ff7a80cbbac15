// Stand-in for Android's android.graphics.drawable.Drawable: a plain managed drawable; one made from a resource keeps
// its resource id (the stand-in's own ResourceId, 0 otherwise). Nothing draws.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object {
		public Drawable () {}
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal Drawable (int resourceId) { ResourceId = resourceId; }

		public int ResourceId { get; }
		public Rect Bounds { get; private set; } = new Rect ();
		public virtual int IntrinsicWidth => -1;
		public virtual int IntrinsicHeight => -1;
		public virtual int Alpha { get; set; } = 255;

		public void SetBounds (int left, int top, int right, int bottom) => Bounds = new Rect (left, top, right, bottom);
		public virtual void Draw (Canvas canvas) {}
	}
}
