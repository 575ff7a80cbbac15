// Stand-in for Android's android.graphics.drawable.GradientDrawable: a shape with a fill, a stroke and rounded corners.
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public class GradientDrawable : Drawable {
		public ShapeType Shape { get; private set; }
		public float CornerRadius { get; private set; }
		public int StrokeWidth { get; private set; }
		public Color StrokeColor { get; private set; }
		public Color Color { get; private set; }

		public void SetShape (ShapeType shape) => Shape = shape;
		public void SetCornerRadius (float radius) => CornerRadius = radius;
		public void SetStroke (int width, Color color) { StrokeWidth = width; StrokeColor = color; }
		public void SetColor (Color argb) => Color = argb;
		public void SetColor (int argb) => Color = new Color (argb);
	}

	public enum ShapeType { Rectangle = 0, Oval = 1, Line = 2, Ring = 3 }
}
