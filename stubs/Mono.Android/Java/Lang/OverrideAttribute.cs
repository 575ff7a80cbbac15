// Stand-in for java.lang.Override as Xamarin binds it: an annotation on a Java-overridden method (nothing reads it).
using System;

namespace Java.Lang {
	[AttributeUsage (AttributeTargets.Method)]
	public sealed class OverrideAttribute : Attribute {
	}
}
