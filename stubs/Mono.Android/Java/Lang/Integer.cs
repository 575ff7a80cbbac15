// Stand-in for Xamarin.Android's java.lang.Integer: a boxed int.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
