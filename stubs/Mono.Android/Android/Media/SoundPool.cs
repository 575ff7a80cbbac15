// Stand-in for Android's android.media.SoundPool: sounds loaded by id; a load completes on the main looper (the
// listener hears of it); Play only counts what was played (nothing sounds).
using System.Collections.Generic;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Media {
	[Register ("android/media/SoundPool", DoNotGenerateAcw = true)]
	public class SoundPool : Java.Lang.Object {
		readonly Dictionary<int, AssetFileDescriptor> sounds = new Dictionary<int, AssetFileDescriptor> ();
		IOnLoadCompleteListener listener;
		bool released;

		SoundPool (int maxStreams) { MaxStreams = maxStreams; }

		public int MaxStreams { get; }
		/// <summary>The stand-in's own: the sample ids played, in order.</summary>
		public List<int> Played { get; } = new List<int> ();

		public void SetOnLoadCompleteListener (IOnLoadCompleteListener listener) => this.listener = listener;

		public int Load (AssetFileDescriptor afd, int priority)
		{
			var id = sounds.Count + 1;
			sounds [id] = afd;
			Looper.MainLooper.Enqueue (() => { if (!released) listener?.OnLoadComplete (this, id, 0); });
			return id;
		}

		public int Play (int soundID, float leftVolume, float rightVolume, int priority, int loop, float rate)
		{
			if (released || !sounds.ContainsKey (soundID))
				return 0;
			Played.Add (soundID);
			return Played.Count;
		}

		public void Release () { released = true; sounds.Clear (); }

		public class Builder : Java.Lang.Object {
			int maxStreams = 1;

			public Builder SetMaxStreams (int maxStreams) { this.maxStreams = maxStreams; return this; }
			public SoundPool Build () => new SoundPool (maxStreams);
		}

		[Register ("android/media/SoundPool$OnLoadCompleteListener", DoNotGenerateAcw = true)]
		public interface IOnLoadCompleteListener : IJavaObject {
			void OnLoadComplete (SoundPool soundPool, int sampleId, int status);
		}
	}
}
