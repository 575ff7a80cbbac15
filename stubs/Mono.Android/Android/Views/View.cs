// Stand-in for Android's android.view.View: a plain managed view that keeps its state (id, visibility, tag, enabled,
// alpha, layout parameters, background, text of subclasses) and its listeners; PerformClick raises Click; nothing draws.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object {
		public const int NoId = -1;
		readonly Dictionary<int, Java.Lang.Object> keyedTags = new Dictionary<int, Java.Lang.Object> ();
		IOnClickListener clickListener;
		IOnTouchListener touchListener;
		Context context;

		// A bound view is made through its Java constructor: the Java side keeps the context it was given.
		static View ()
		{
			foreach (var signature in new [] { "(Landroid/content/Context;)V", "(Landroid/content/Context;Landroid/util/AttributeSet;)V",
				"(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V" })
				Java.Interop.JavaSide.Register ("android/view/View", signature, (self, args) => {
					if (self is View view)
						view.context = args [0] as Context;
					return null;
				});
		}

		public View (Context context) { this.context = context; }
		public View (Context context, IAttributeSet attrs) : this (context) {}
		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context) {}
		public View (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context) {}
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Context Context => context;
		public Resources Resources => context?.Resources ?? Resources.System;
		public IViewParent Parent { get; internal set; }
		public virtual int Id { get; set; } = NoId;
		public virtual ViewStates Visibility { get; set; } = ViewStates.Visible;
		public virtual bool Enabled { get; set; } = true;
		public virtual float Alpha { get; set; } = 1f;
		public virtual bool Clickable { get; set; }
		public virtual bool Focusable { get; set; }
		public virtual bool Selected { get; set; }
		public virtual bool NestedScrollingEnabled { get; set; }
		public virtual bool VerticalScrollBarEnabled { get; set; } = true;
		public virtual Java.Lang.Object Tag { get; set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public virtual Drawable Background { get; set; }
		public virtual float TranslationX { get; set; }
		public virtual float TranslationY { get; set; }
		public virtual float ScaleX { get; set; } = 1f;
		public virtual float ScaleY { get; set; } = 1f;
		public virtual float Rotation { get; set; }
		public virtual int ScrollX { get; set; }
		public virtual int ScrollY { get; set; }
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }
		public int MinimumWidth { get; private set; }
		public int MinimumHeight { get; private set; }
		/// <summary>Size after layout; nothing lays out, so this is what the layout parameters ask for (0 for match/wrap).</summary>
		public int Width => Math.Max (LayoutParameters?.Width ?? 0, 0);
		public int Height => Math.Max (LayoutParameters?.Height ?? 0, 0);
		public int MeasuredWidth => Width;
		public int MeasuredHeight => Height;
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right => Left + Width;
		public int Bottom => Top + Height;
		public void GetHitRect (Rect outRect) { outRect.Left = Left; outRect.Top = Top; outRect.Right = Right; outRect.Bottom = Bottom; }
		public float GetX () => Left + TranslationX;
		public float GetY () => Top + TranslationY;
		public IBinder WindowToken { get; } = new Binder ();

		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<TouchEventArgs> Touch;

		public virtual void SetOnClickListener (IOnClickListener l) { clickListener = l; Clickable = true; }
		public virtual void SetOnTouchListener (IOnTouchListener l) => touchListener = l;
		public void SetOnScrollChangeListener (IOnScrollChangeListener l) => scrollListener = l;
		IOnScrollChangeListener scrollListener;

		/// <summary>
		/// The Click event and a listener set by SetOnClickListener both run here; in
		/// Xamarin.Android the event is itself the view's single click listener, so setting one
		/// replaces the other.
		/// </summary>
		public virtual bool PerformClick ()
		{
			if (Click == null && clickListener == null)
				return false;
			Click?.Invoke (this, EventArgs.Empty);
			clickListener?.OnClick (this);
			return true;
		}

		public virtual bool PerformLongClick ()
		{
			var e = new LongClickEventArgs (true);
			LongClick?.Invoke (this, e);
			return LongClick != null && e.Handled;
		}

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			// The touch listener runs even on a disabled view; Android calls it only when the view
			// is enabled.
			if (touchListener != null && touchListener.OnTouch (this, e))
				return true;
			if (Touch != null) {
				var args = new TouchEventArgs (true, e);
				Touch (this, args);
				if (args.Handled)
					return true;
			}
			return OnTouchEvent (e);
		}

		public virtual bool OnTouchEvent (MotionEvent e)
		{
			// Any Up on an enabled view clicks, with no Down or press state needed; Android clicks
			// only after a press began on a clickable view.
			if (e.Action == MotionEventActions.Up && Enabled)
				return PerformClick ();
			return Clickable;
		}

		public virtual Java.Lang.Object GetTag (int key) => keyedTags.TryGetValue (key, out var v) ? v : null;
		/// <summary>
		/// Any key is accepted; Android's SetTag throws IllegalArgumentException for a key that is
		/// not an app resource id.
		/// </summary>
		public virtual void SetTag (int key, Java.Lang.Object tag) => keyedTags [key] = tag;

		public T FindViewById<T> (int id) where T : View => FindViewTraversal (id) as T;
		public View FindViewById (int id) => FindViewTraversal (id);
		internal virtual View FindViewTraversal (int id) => id == Id && id != NoId ? this : null;

		/// <summary>Queues the action onto the main looper (the launcher and tests drain it).</summary>
		public bool Post (Action action) { Looper.MainLooper.Enqueue (action); return true; }
		public bool Post (Java.Lang.IRunnable action) => Post (action.Run);
		public bool PostDelayed (Action action, long delayMillis) => new Handler (Looper.MainLooper).PostDelayed (action, delayMillis);
		public bool PostDelayed (Java.Lang.IRunnable action, long delayMillis) => PostDelayed (action.Run, delayMillis);
		/// <summary>
		/// Removes nothing, so a posted or delayed action still runs; Android takes it off the
		/// queue.
		/// </summary>
		public bool RemoveCallbacks (Java.Lang.IRunnable action) => true;

		public virtual void SetBackgroundResource (int resid) => Background = Resources.GetDrawable (resid, null);
		public virtual void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);
		public virtual void SetBackgroundDrawable (Drawable d) => Background = d;
		public virtual void SetPadding (int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
		public virtual void SetMinimumWidth (int minWidth) => MinimumWidth = minWidth;
		public int ScrollIndicators { get; set; }
		public virtual void SetScrollIndicators (int indicators) => ScrollIndicators = indicators;
		public virtual void SetMinimumHeight (int minHeight) => MinimumHeight = minHeight;
		public virtual void SetFocusable (bool focusable) => Focusable = focusable;
		public virtual void SetFocusable (ViewFocusability focusable) => Focusable = focusable == ViewFocusability.Focusable;
		public virtual void SetLayerType (LayerType layerType, Paint paint) {}
		public virtual bool RequestFocus () => Focusable;
		public virtual void ClearFocus () {}
		public virtual void ScrollTo (int x, int y)
		{
			var (oldX, oldY) = (ScrollX, ScrollY);
			ScrollX = x;
			ScrollY = y;
			if (oldX != x || oldY != y)
				scrollListener?.OnScrollChange (this, x, y, oldX, oldY);
		}
		public virtual void ScrollBy (int x, int y) => ScrollTo (ScrollX + x, ScrollY + y);
		/// <summary>
		/// Right and bottom are dropped, so the size stays that of the layout parameters; Android's
		/// Layout sets the view's size from them.
		/// </summary>
		public virtual void Layout (int l, int t, int r, int b) { Left = l; Top = t; }
		public virtual void Invalidate () {}
		public virtual void ComputeScroll () {}
		public virtual void PostInvalidate () {}
		public virtual void RefreshDrawableState () {}
		public Animations.Animation Animation { get; private set; }
		/// <summary>Nothing animates: a rotation that stays (FillAfter) leaves the view at its end angle.</summary>
		public virtual void StartAnimation (Animations.Animation animation)
		{
			Animation = animation;
			if (animation is Animations.RotateAnimation r && r.FillAfter)
				Rotation = r.ToDegrees;
		}
		public virtual void ClearAnimation () => Animation = null;
		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) {}
		protected virtual void OnDraw (Canvas canvas) {}
		protected virtual void OnAttachedToWindow () {}
		protected virtual void OnDetachedFromWindow () {}
		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;
		public ViewPropertyAnimator Animate () => new ViewPropertyAnimator (this);

		[Register ("android/view/View$OnClickListener", DoNotGenerateAcw = true)]
		public interface IOnClickListener : IJavaObject {
			void OnClick (View v);
		}

		[Register ("android/view/View$OnScrollChangeListener", DoNotGenerateAcw = true)]
		public interface IOnScrollChangeListener : IJavaObject {
			void OnScrollChange (View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY);
		}

		[Register ("android/view/View$OnTouchListener", DoNotGenerateAcw = true)]
		public interface IOnTouchListener : IJavaObject {
			bool OnTouch (View v, MotionEvent e);
		}

		public class LongClickEventArgs : EventArgs {
			public LongClickEventArgs (bool handled) { Handled = handled; }
			public bool Handled { get; set; }
		}

		public class TouchEventArgs : EventArgs {
			public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		public static class MeasureSpec {
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int) mode;
			public static int GetSize (int measureSpec) => measureSpec & 0x3FFFFFFF;
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & unchecked ((int) 0xC0000000));
		}
	}

	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
	public enum LayerType { None = 0, Software = 1, Hardware = 2 }
	public enum ViewFocusability { NotFocusable = 0, Focusable = 1, FocusableAuto = 16 }
	public enum ViewLayoutMode { ClipBounds = 0, OpticalBounds = 1 }
	public enum MeasureSpecMode { Unspecified = 0, Exactly = 0x40000000, AtMost = unchecked ((int) 0x80000000) }

	[Register ("android/view/ViewParent", DoNotGenerateAcw = true)]
	public interface IViewParent : IJavaObject {
		IViewParent Parent { get; }
		void RequestDisallowInterceptTouchEvent (bool disallowIntercept);
	}
}
