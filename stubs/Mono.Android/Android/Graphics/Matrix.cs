// Stand-in for Android's android.graphics.Matrix: the rotation and scale posted to it (what a bitmap's size needs).
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object {
		float degrees, sx = 1, sy = 1;

		public bool PostRotate (float degrees) { this.degrees += degrees; return true; }
		public bool PostScale (float sx, float sy) { this.sx *= sx; this.sy *= sy; return true; }

		// The size a width×height rectangle takes through this matrix (a quarter turn swaps the sides).
		internal (int, int) Map (int width, int height)
		{
			var quarter = ((int) Math.Round (degrees / 90) % 2 + 2) % 2 == 1;
			var (w, h) = ((int) Math.Round (width * Math.Abs (sx)), (int) Math.Round (height * Math.Abs (sy)));
			return quarter ? (h, w) : (w, h);
		}
	}
}
