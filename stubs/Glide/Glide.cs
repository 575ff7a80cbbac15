// Stand-in for Glide (com.bumptech.glide): Glide.With(context).Load(source) builds a request; Into(...) records
// the source and, as a load finishing on the main looper, hands the target a blank bitmap drawable (nothing is
// fetched or decoded) with the transition its options' factory makes for a remote load. The other request options
// are kept on the builder and change nothing else.
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Widget;
using Bumptech.Glide.Load.Engine;
using Bumptech.Glide.Request.Target;

namespace Bumptech.Glide {
	public class Glide : Java.Lang.Object {
		static readonly ConditionalWeakTable<ImageView, object> sources = new ConditionalWeakTable<ImageView, object> ();

		public static RequestManager With (Context context) => new RequestManager (context);

		/// <summary>The stand-in's own: the source last loaded into the view.</summary>
		public static object SourceOf (ImageView view) => sources.TryGetValue (view, out var source) ? source : null;

		internal static void Record (ImageView view, object source) => sources.AddOrUpdate (view, source);
	}

	public class RequestManager : Java.Lang.Object {
		readonly Context context;

		public RequestManager (Context context) { this.context = context; }

		public RequestBuilder Load (Android.Net.Uri uri) => new RequestBuilder (context, uri);
	}

	public class TransitionOptions : Java.Lang.Object {}

	public class RequestBuilder : Java.Lang.Object {
		readonly Context context;

		public RequestBuilder (Context context, object source) { this.context = context; Source = source; }

		public object Source { get; }
		public bool SkipsMemoryCache { get; private set; }
		public DiskCacheStrategy DiskCacheStrategy { get; private set; }
		public TransitionOptions TransitionOptions { get; private set; }

		public RequestBuilder SkipMemoryCache (bool skip) { SkipsMemoryCache = skip; return this; }
		public RequestBuilder SetDiskCacheStrategy (DiskCacheStrategy strategy) { DiskCacheStrategy = strategy; return this; }
		public RequestBuilder Transition (TransitionOptions options) { TransitionOptions = options; return this; }

		public ViewTarget Into (ImageView view)
		{
			Glide.Record (view, Source);
			return Into (new DrawableImageViewTarget (view));
		}

		public T Into<T> (T target) where T : ITarget
		{
			var transition = (TransitionOptions as Load.Resource.Drawable.DrawableTransitionOptions)?.Factory?.Build (Load.DataSource.Remote, true);
			new Handler (Looper.MainLooper).Post (() => target.OnResourceReady (new BitmapDrawable (context.Resources, Bitmap.CreateBitmap (1, 1, Bitmap.Config.Argb8888)), transition));
			return target;
		}
	}
}

namespace Bumptech.Glide.Load {
	/// <summary>Where a loaded resource came from.</summary>
	public sealed class DataSource : Java.Lang.Object {
		public static readonly DataSource Remote = new DataSource (), ResourceDiskCache = new DataSource (), MemoryCache = new DataSource ();
	}
}

namespace Bumptech.Glide.Load.Engine {
	public class DiskCacheStrategy : Java.Lang.Object {
		public static readonly DiskCacheStrategy All = new DiskCacheStrategy ();
	}
}

namespace Bumptech.Glide.Load.Resource.Drawable {
	public class DrawableTransitionOptions : TransitionOptions {
		public Request.Transition.DrawableCrossFadeFactory Factory { get; private set; }

		public static DrawableTransitionOptions WithCrossFade (Request.Transition.DrawableCrossFadeFactory factory) => new DrawableTransitionOptions { Factory = factory };
	}
}
