/*
 * Turns the Java crop-rectangle callback into a .NET event. Java calls OnCropRectUpdated on this
 * listener object, which wraps the RectF in OverlayViewChangeEventArgs and invokes Handler with
 * the sender stored at construction.
 */
using System;
using Android.Runtime;

namespace Com.Yalantis.Ucrop.Callback {
	// Event args of com.yalantis.ucrop.callback.OverlayViewChangeListener.onCropRectUpdated, for OverlayView.OverlayViewChange.
	public partial class OverlayViewChangeEventArgs : global::System.EventArgs {
		public OverlayViewChangeEventArgs (global::Android.Graphics.RectF p0)
		{
			this.p0 = p0;
		}

		global::Android.Graphics.RectF p0;
		public global::Android.Graphics.RectF P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/yalantis/ucrop/callback/OverlayViewChangeListenerImplementor")]
	internal sealed partial class IOverlayViewChangeListenerImplementor : global::Java.Lang.Object, IOverlayViewChangeListener {

		object sender;

		/// <summary>
		/// Creates the Java listener object first, finishes its construction on the new handle, and
		/// only then stores sender.
		/// </summary>
		public IOverlayViewChangeListenerImplementor (object sender)
			: base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/yalantis/ucrop/callback/OverlayViewChangeListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<OverlayViewChangeEventArgs> Handler;
#pragma warning restore 0649

		public void OnCropRectUpdated (global::Android.Graphics.RectF p0)
		{
			// Handler is copied to a local first, so a handler removed between the null check and
			// the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new OverlayViewChangeEventArgs (p0));
		}

		/// <summary>
		/// Returns true when no handler is attached. value must not be null, because it is
		/// dereferenced.
		/// </summary>
		internal static bool __IsEmpty (IOverlayViewChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
