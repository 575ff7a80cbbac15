// Stand-in for Android's android.content.ContextWrapper: a context that hands over to a base context when it has one.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context {
		public ContextWrapper () {}
		public ContextWrapper (Context @base) { BaseContext = @base; }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Context BaseContext { get; protected set; }

		public override Java.Lang.Object GetSystemService (string name) => BaseContext?.GetSystemService (name) ?? base.GetSystemService (name);
	}
}
