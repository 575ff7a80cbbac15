// Stand-in for Xamarin.Android's java.lang.Integer: a boxed int.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		readonly int value;

		/// <summary>
		/// From a handle, value stays 0, whereas Xamarin reads the Java Integer.
		/// </summary>
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Integer (int value) { this.value = value; }

		public int IntValue () => value;
		public static Integer ValueOf (int i) => new Integer (i);
		public override string ToString () => value.ToString ();
		public override bool Equals (object obj) => obj is Integer i && i.value == value;
		public override int GetHashCode () => value;
	}
}
