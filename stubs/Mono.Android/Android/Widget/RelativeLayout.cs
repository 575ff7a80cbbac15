// Stand-in for Android's android.widget.RelativeLayout: a plain managed view group; its layout parameters keep their rules.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : ViewGroup {
		public RelativeLayout (Context context) : base (context) {}
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) {}
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) {}
			public LayoutParams (ViewGroup.LayoutParams p) : base (p) {}

			public IDictionary<LayoutRules, int> Rules { get; } = new Dictionary<LayoutRules, int> ();
			public void AddRule (LayoutRules verb) => Rules [verb] = -1;
			public void AddRule (LayoutRules verb, int subject) => Rules [verb] = subject;
		}
	}

	/// <summary>
	/// Only eleven of Android's verbs are here, with Android's values. The sibling alignments (4 to
	/// 8) and the later start and end rules have no member.
	/// </summary>
	public enum LayoutRules { LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15 }
}
