// Stand-in for Android's android.view.ViewGroup: a plain managed view that holds other views, in order; FindViewById
// searches the children; a child added without layout params gets wrap-content ones, as generateDefaultLayoutParams gives.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views {
	/// <summary>
	/// Adding or removing a child here requests no layout or redraw, unlike Android's ViewGroup.
	/// </summary>
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View, IViewParent {
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) {}
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		public ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) {}
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int ChildCount => children.Count;
		public ViewLayoutMode LayoutMode { get; set; }
		public virtual View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child) => AddView (child, -1, child.LayoutParameters);
		public virtual void AddView (View child, int index) => AddView (child, index, child.LayoutParameters);
		public virtual void AddView (View child, LayoutParams @params) => AddView (child, -1, @params);
		public virtual void AddView (View child, int width, int height) => AddView (child, -1, new LayoutParams (width, height));
		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			// Missing params become wrap-content here in every subclass; Android calls
			// generateDefaultLayoutParams, which FrameLayout makes match-parent.
			if (@params != null)
				child.LayoutParameters = @params;
			else if (child.LayoutParameters == null)
				child.LayoutParameters = new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);
			child.Parent = this;
			// An index past the end appends here, where Android throws IndexOutOfBoundsException.
			children.Insert (index < 0 || index > children.Count ? children.Count : index, child);
			OnViewAdded (child);
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view)) {
				view.Parent = null;
				OnViewRemoved (view);
			}
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children.ToArray ())
				RemoveView (child);
		}

		public virtual void OnViewAdded (View child) {}
		public virtual void OnViewRemoved (View child) {}
		/// <summary>
		/// Does nothing, while Android records the flag and passes it up to the parent.
		/// </summary>
		public virtual void RequestDisallowInterceptTouchEvent (bool disallowIntercept) {}
		/// <summary>
		/// Empty here, whereas Android's ViewGroup declares it abstract.
		/// </summary>
		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) {}

		internal override View FindViewTraversal (int id)
		{
			if (base.FindViewTraversal (id) is View self)
				return self;
			foreach (var child in children)
				if (child.FindViewTraversal (id) is View found)
					return found;
			return null;
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object {
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public LayoutParams (LayoutParams source) : this (source.Width, source.Height) {}
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public class MarginLayoutParams : LayoutParams {
			public MarginLayoutParams (int width, int height) : base (width, height) {}
			public MarginLayoutParams (LayoutParams source) : base (source) {}
			protected MarginLayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public void SetMargins (int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
		}
	}
}
