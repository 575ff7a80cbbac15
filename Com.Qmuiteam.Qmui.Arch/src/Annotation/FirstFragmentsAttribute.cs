using System;
using Android.Runtime;

namespace Com.Qmuiteam.Qmui.Arch.Annotation {
	/// <summary>
	/// Exposes a Java annotation to C# as an attribute whose Value holds several Java classes.
	/// </summary>
	[global::Android.Runtime.Annotation ("com.qmuiteam.qmui.arch.annotation.FirstFragments")]
	public class FirstFragmentsAttribute : global::System.Attribute {
		[Register ("value")]
		public global::Java.Lang.Class[] Value { get; set; }
	}
}
