// Stand-in for Android's android.content.Intent: an action, data, type, target (package/component), flags and extras.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object, IParcelable {
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionPick = "android.intent.action.PICK";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string CategoryHome = "android.intent.category.HOME";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent () {}
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context packageContext, Type type) { Component = new ComponentName (packageContext, type); }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; private set; }
		public string Package { get; private set; }
		public ComponentName Component { get; set; }
		public ActivityFlags Flags { get; private set; }
		public ICollection<string> Categories { get; } = new List<string> ();
		/// <summary>A copy of the extras (null when there are none), as getExtras gives.</summary>
		public Android.OS.Bundle Extras { get {
			if (extras.Count == 0)
				return null;
			var bundle = new Android.OS.Bundle ();
			foreach (var kv in extras)
				bundle.PutValue (kv.Key, kv.Value);
			return bundle;
		} }
		public int GetIntExtra (string name, int defaultValue) => extras.TryGetValue (name, out var v) && v is int i ? i : defaultValue;

		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetData (Android.Net.Uri data) { Data = data; return this; }
		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public Intent SetPackage (string packageName) { Package = packageName; return this; }
		public Intent SetComponent (ComponentName component) { Component = component; return this; }
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent AddCategory (string category) { Categories.Add (category); return this; }

		public Intent PutExtra (string name, string value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, int value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, bool value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, IParcelable value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, Java.IO.ISerializable value) { extras [name] = value; return this; }
		public Intent PutParcelableArrayListExtra (string name, IList<IParcelable> value) { extras [name] = value; return this; }

		public string GetStringExtra (string name) => extras.TryGetValue (name, out var v) ? v as string : null;
		public Java.Lang.Object GetParcelableExtra (string name) => extras.TryGetValue (name, out var v) ? v as Java.Lang.Object : null;
		public Java.IO.ISerializable GetSerializableExtra (string name) => extras.TryGetValue (name, out var v) ? v as Java.IO.ISerializable : null;

		public static Intent CreateChooser (Intent target, string title)
			=> new Intent (ActionChooser).PutExtra (ExtraIntent, target).PutExtra (ExtraTitle, title);
	}

	[Flags]
	public enum ActivityFlags { GrantReadUriPermission = 1, GrantWriteUriPermission = 2, ClearTop = 0x4000000, NewTask = 0x10000000, ClearTask = 0x8000 }
}
