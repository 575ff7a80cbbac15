// Stand-in for Android's android.graphics.Paint (and its Style enum): how a line is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object {
		public Paint () {}
		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public bool AntiAlias { get; set; }
		public Color Color { get; set; } = Color.Black;
		public float StrokeWidth { get; set; }
		public Style GetStyle () => style;
		Style style = Style.Fill;
		public PathEffect PathEffect { get; private set; }

		public void SetStyle (Style style) => this.style = style;
		public PathEffect SetPathEffect (PathEffect effect) => PathEffect = effect;

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed class Style : Java.Lang.Enum {
			Style (string name) { Name = name; }

			public string Name { get; }
			public static Style Fill { get; } = new Style ("FILL");
			/// <summary>
			/// Only Fill and Stroke exist in this stub; Android's Paint.Style also has
			/// FILL_AND_STROKE.
			/// </summary>
			public static Style Stroke { get; } = new Style ("STROKE");
			public override string ToString () => Name;
		}
	}
}
