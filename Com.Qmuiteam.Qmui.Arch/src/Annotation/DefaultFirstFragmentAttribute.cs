/*
 * Exposes a Java annotation to C# as an attribute whose Value holds one Java class.
 */
using System;
using Android.Runtime;

namespace Com.Qmuiteam.Qmui.Arch.Annotation {
	[global::Android.Runtime.Annotation ("com.qmuiteam.qmui.arch.annotation.DefaultFirstFragment")]
	public class DefaultFirstFragmentAttribute : global::System.Attribute {
		[Register ("value")]
		public global::Java.Lang.Class Value { get; set; }
	}
}
