// Stand-in for Android's android.content.ComponentName: a package and a class in it (a managed Type for the app's own).
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object {
		public ComponentName (string pkg, string cls) { PackageName = pkg; ClassName = cls; }
		public ComponentName (Context pkg, Type cls) : this (pkg?.PackageName, cls.FullName) { Type = cls; }

		public string PackageName { get; }
		public string ClassName { get; }
		/// <summary>The stand-in's own: the managed class named, for the app's own components.</summary>
		public Type Type { get; }
	}
}
