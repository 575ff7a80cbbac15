// Stand-in for Android's android.os.Message: what a handler is asked to handle.
namespace Android.OS {
	[Android.Runtime.Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object {
		public int What { get; set; }
		public int Arg1 { get; set; }
		public int Arg2 { get; set; }
		public Java.Lang.Object Obj { get; set; }
	}
}
