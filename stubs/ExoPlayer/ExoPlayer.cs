// Stand-in for ExoPlayer (com.google.android.exoplayer2): the player and its control view. Nothing is decoded:
// the player keeps its media and play/pause state; it is playing while it has media and is asked to play.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Com.Google.Android.Exoplayer2 {
	public interface IPlayer : IJavaObject {
		bool IsPlaying { get; }
		bool PlayWhenReady { get; set; }
	}

	public class SimpleExoPlayer : Java.Lang.Object, IPlayer {
		public string MediaUri { get; private set; }
		public bool IsReleased { get; private set; }
		public bool PlayWhenReady { get; set; }
		public bool IsPlaying => PlayWhenReady && MediaUri != null && !IsReleased;

		public void Prepare (string uri) { MediaUri = uri; IsReleased = false; }
		public void Release () { IsReleased = true; PlayWhenReady = false; }
	}
}

namespace Com.Google.Android.Exoplayer2.UI {
	public class PlayerControlView : global::Android.Widget.FrameLayout {
		public PlayerControlView (Context context) : base (context) {}
		public PlayerControlView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected PlayerControlView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public IPlayer Player { get; set; }
	}
}
