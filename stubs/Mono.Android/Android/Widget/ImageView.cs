// Stand-in for Android's android.widget.ImageView: a plain managed view that keeps what it shows (a resource id, a
// bitmap or a drawable), its scale type and color filter.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	/// <summary>
	/// Setters only store their values; Android's also request layout or redraw when the image or
	/// bounds change.
	/// </summary>
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View {
		public ImageView (Context context) : base (context) {}
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) {}
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual Drawable Drawable { get; private set; }
		public ScaleType GetScaleType () => scaleType;
		ScaleType scaleType = ScaleType.FitCenter;
		public Color? ColorFilter { get; private set; }
		public bool AdjustViewBounds { get; private set; }
		public int MaxWidth { get; private set; } = int.MaxValue;
		public int MaxHeight { get; private set; } = int.MaxValue;

		public virtual void SetImageResource (int resId) => Drawable = Resources.GetDrawable (resId, null);
		/// <summary>
		/// A null bitmap leaves Drawable null here; Android's ImageView keeps a BitmapDrawable
		/// holding no bitmap.
		/// </summary>
		public virtual void SetImageBitmap (Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable (Resources, bm);
		public virtual void SetImageDrawable (Drawable drawable) => Drawable = drawable;
		/// <summary>
		/// Accepts null here; Android throws NullPointerException.
		/// </summary>
		public virtual void SetScaleType (ScaleType scaleType) => this.scaleType = scaleType;
		public void SetColorFilter (Color color) => ColorFilter = color;
		public virtual void SetAdjustViewBounds (bool adjustViewBounds) => AdjustViewBounds = adjustViewBounds;
		public virtual void SetMaxWidth (int maxWidth) => MaxWidth = maxWidth;
		public virtual void SetMaxHeight (int maxHeight) => MaxHeight = maxHeight;

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed class ScaleType : Java.Lang.Enum {
			ScaleType (string name) { Name = name; }

			public string Name { get; }
			public static ScaleType Center { get; } = new ScaleType ("CENTER");
			public static ScaleType CenterCrop { get; } = new ScaleType ("CENTER_CROP");
			public static ScaleType CenterInside { get; } = new ScaleType ("CENTER_INSIDE");
			public static ScaleType FitCenter { get; } = new ScaleType ("FIT_CENTER");
			public static ScaleType FitXy { get; } = new ScaleType ("FIT_XY");
			public override string ToString () => Name;
		}
	}
}
