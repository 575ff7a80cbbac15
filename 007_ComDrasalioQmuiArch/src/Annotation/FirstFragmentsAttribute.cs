using System;
using Android.Runtime;

namespace Com.Drasalio.Qmui.Arch.Annotation {
	/// <summary>
	/// Lists the fragment classes allowed to open first.
	/// </summary>
	[global::Android.Runtime.Annotation ("com.drasalio.qmui.arch.annotation.FirstFragments")]
	public class FirstFragmentsAttribute : global::System.Attribute {
		[Register ("value")]
		public global::Java.Lang.Class[] Value { get; set; }
	}
}
