// Stand-in for Android's android.view.Window: an activity's window, holding its decor view and flags. The stand-in
// keeps the windows shown over the activities (dialogs, popups, pickers) in Shown, as the window manager does.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;

namespace Android.Views {
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object {
		public Window (Context context) { DecorView = new FrameLayout (context); }
		protected Window (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public View DecorView { get; }
		/// <summary>The stand-in's own: the windows shown over the activities, each as its owner (a dialog, popup or picker) and its root view; the last shown last.</summary>
		public static List<(Java.Lang.Object Owner, View Root)> Shown { get; } = new List<(Java.Lang.Object, View)> ();
		public SoftInput SoftInputMode { get; private set; }
		public WindowManagerFlags Flags { get; private set; }
		public Drawable Background { get; private set; }

		public void SetSoftInputMode (SoftInput mode) => SoftInputMode = mode;
		public void AddFlags (WindowManagerFlags flags) => Flags |= flags;
		public void ClearFlags (WindowManagerFlags flags) => Flags &= ~flags;
		public void SetBackgroundDrawableResource (int resId) => Background = DecorView.Resources.GetDrawable (resId, null);
		public void SetBackgroundDrawable (Drawable drawable) => Background = drawable;
	}

	[Flags]
	public enum SoftInput { StateUnspecified = 0, StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4, AdjustResize = 0x10, AdjustPan = 0x20 }

	[Flags]
	public enum WindowManagerFlags { KeepScreenOn = 0x80, Fullscreen = 0x400, TranslucentStatus = 0x4000000, DrawsSystemBarBackgrounds = unchecked ((int) 0x80000000) }

	[Flags]
	public enum GravityFlags { NoGravity = 0, CenterHorizontal = 1, Left = 3, Right = 5, CenterVertical = 16, Top = 48, Bottom = 80, Center = 17 }
}
