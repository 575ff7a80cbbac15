// Stand-in for the image viewer (com.github.iielse.imageviewer: ImageViewerBuilder, ImageViewerActionViewModel,
// viewholders, widgets): Show opens the viewer on the item with the given key: one page per item from the data
// provider, each a view holder around the view for its kind (photo, large image, video), initialised and bound
// by the customizer and loaded by the image loader; the callback hears OnInit for each page and OnPageSelected
// for the open one. Nothing draws. The viewer belongs to the activity (its ImageViewerActionViewModel):
// Dismiss there closes it (OnRelease for the open page).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Davemorrissey.Labs.Subscaleview;
using Com.Github.Iielse.Imageviewer.Core;
using Com.Github.Iielse.Imageviewer.Viewholders;
using Com.Github.Iielse.Imageviewer.Widgets;
using Com.Github.Iielse.Imageviewer.Widgets.Video;

namespace Com.Github.Iielse.Imageviewer {
	public class ImageViewerBuilder : Java.Lang.Object {
		readonly Context context;
		readonly IDataProvider dataProvider;
		readonly IImageLoader imageLoader;
		readonly ITransformer transformer;
		readonly long initKey;
		IVHCustomizer customizer;
		IViewerCallback callback;

		public ImageViewerBuilder (Context context, IDataProvider dataProvider, IImageLoader imageLoader, ITransformer transformer, long initKey)
		{
			this.context = context;
			this.dataProvider = dataProvider;
			this.imageLoader = imageLoader;
			this.transformer = transformer;
			this.initKey = initKey;
		}

		// The library's own ids are merged into the app's Resource class by the Android build (found by its
		// ResourceDesigner metadata); 0 when the app has none by that name.
		static int AppResourceId (string name)
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				foreach (var meta in assembly.GetCustomAttributes (typeof (System.Reflection.AssemblyMetadataAttribute), false).Cast<System.Reflection.AssemblyMetadataAttribute> ())
					if (meta.Key == "ResourceDesigner" && assembly.GetType (meta.Value + "+Id")?.GetField (name)?.GetValue (null) is int id)
						return id;
			return 0;
		}

		public ImageViewerBuilder SetVHCustomizer (IVHCustomizer customizer) { this.customizer = customizer; return this; }
		public ImageViewerBuilder SetViewerCallback (IViewerCallback callback) { this.callback = callback; return this; }

		public void Show ()
		{
			var viewer = new Viewer { Callback = callback, StartView = transformer?.GetView (initKey) };
			foreach (var photo in dataProvider.LoadInitial ()) {
				var type = photo.ItemType ();
				RecyclerView.ViewHolder holder;
				var page = new FrameLayout (context);
				if (type == 3) {
					var video = new ExoVideoView2 (context) { Id = AppResourceId ("video_view") };
					page.AddView (video);
					holder = new VideoViewHolder (page, video);
				} else if (type == 2) {
					var large = new SubsamplingScaleImageView2 (context);
					page.AddView (large);
					holder = new SubsamplingViewHolder (page, large);
				} else {
					var image = new PhotoView2 (context);
					page.AddView (image);
					holder = new PhotoViewHolder (page, image);
				}
				customizer?.Initialize (type, holder);
				customizer?.Bind (type, photo, holder);
				switch (holder) {
				case VideoViewHolder v: imageLoader.Load (v.VideoView, photo, holder); break;
				case SubsamplingViewHolder s: imageLoader.Load (s.SubsamplingView, photo, holder); break;
				case PhotoViewHolder p: imageLoader.Load (p.PhotoView, photo, holder); break;
				}
				callback?.OnInit (holder);
				viewer.Pages.Add ((photo.Id (), holder));
			}
			viewer.Position = Math.Max (0, viewer.Pages.FindIndex (p => p.Key == initKey));
			if (context is AndroidX.Lifecycle.IViewModelStoreOwner owner)
				((ImageViewerActionViewModel) new AndroidX.Lifecycle.ViewModelProvider (owner, new AndroidX.Lifecycle.ViewModelProvider.NewInstanceFactory ())
					.Get (Java.Lang.Class.FromType (typeof (ImageViewerActionViewModel)))).Viewer = viewer;
			if (viewer.Pages.Count > 0)
				callback?.OnPageSelected (viewer.Position, viewer.Pages [viewer.Position].Holder);
		}
	}

	/// <summary>The open viewer: its pages and the one shown.</summary>
	class Viewer {
		public IViewerCallback Callback;
		public Android.Widget.ImageView StartView;
		public readonly List<(long Key, RecyclerView.ViewHolder Holder)> Pages = new List<(long, RecyclerView.ViewHolder)> ();
		public int Position;
	}

	/// <summary>The activity's channel to its open viewer.</summary>
	public class ImageViewerActionViewModel : AndroidX.Lifecycle.ViewModel {
		internal Viewer Viewer;

		public void Dismiss ()
		{
			var viewer = Viewer;
			if (viewer == null)
				return;
			Viewer = null;
			if (viewer.Pages.Count > 0) {
				var holder = viewer.Pages [viewer.Position].Holder;
				viewer.Callback?.OnRelease (holder, holder.ItemView);
			}
		}
	}
}

namespace Com.Github.Iielse.Imageviewer.Viewholders {
	public class PhotoViewHolder : RecyclerView.ViewHolder {
		public PhotoViewHolder (Android.Views.View itemView, PhotoView2 photoView) : base (itemView) { PhotoView = photoView; }
		public PhotoView2 PhotoView { get; }
	}

	public class SubsamplingViewHolder : RecyclerView.ViewHolder {
		public SubsamplingViewHolder (Android.Views.View itemView, SubsamplingScaleImageView2 subsamplingView) : base (itemView) { SubsamplingView = subsamplingView; }
		public SubsamplingScaleImageView2 SubsamplingView { get; }
	}

	public class VideoViewHolder : RecyclerView.ViewHolder {
		public VideoViewHolder (Android.Views.View itemView, ExoVideoView2 videoView) : base (itemView) { VideoView = videoView; }
		public ExoVideoView2 VideoView { get; }
	}
}

namespace Com.Github.Iielse.Imageviewer.Widgets {
	public class PhotoView2 : ImageView {
		public PhotoView2 (Context context) : base (context) {}
		protected PhotoView2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public class SubsamplingScaleImageView2 : SubsamplingScaleImageView {
		public SubsamplingScaleImageView2 (Context context) : base (context) {}
		protected SubsamplingScaleImageView2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Com.Github.Iielse.Imageviewer.Widgets.Video {
	/// <summary>The video page's view: its player, prepared with a media address; Pause and Resume follow the page's host.</summary>
	public class ExoVideoView : Android.Views.View {
		readonly Com.Google.Android.Exoplayer2.SimpleExoPlayer player = new Com.Google.Android.Exoplayer2.SimpleExoPlayer ();
		bool resumePlaying;

		public ExoVideoView (Context context) : base (context) {}
		protected ExoVideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Com.Google.Android.Exoplayer2.SimpleExoPlayer Player () => player;

		public void Prepare (string url)
		{
			player.Prepare (url);
			player.PlayWhenReady = true;
		}

		public void Pause ()
		{
			resumePlaying = player.PlayWhenReady;
			player.PlayWhenReady = false;
		}

		public void Resume () => player.PlayWhenReady = resumePlaying;
		public void Release () => player.Release ();
	}

	public class ExoVideoView2 : ExoVideoView {
		public ExoVideoView2 (Context context) : base (context) {}
		protected ExoVideoView2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
