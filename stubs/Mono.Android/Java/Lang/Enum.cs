// Stand-in for Xamarin.Android's java.lang.Enum: the base of bound Java enums.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum () {}
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
