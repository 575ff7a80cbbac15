// Stand-in for the image viewer's com.github.iielse.imageviewer.core: the interfaces through which the app
// gives the viewer its items (IPhoto, IDataProvider), loads them into the page views (IImageLoader), finds the
// view a transition starts from (ITransformer), fills the pages (IVHCustomizer) and hears the viewer's events
// (IViewerCallback).
using System.Collections.Generic;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Davemorrissey.Labs.Subscaleview;
using Com.Github.Iielse.Imageviewer.Widgets.Video;
using Kotlin.Jvm.Functions;

namespace Com.Github.Iielse.Imageviewer.Core {
	/// <summary>An item: its key, and its kind (1 photo, 2 large image, 3 video).</summary>
	public interface IPhoto : Android.Runtime.IJavaObject {
		long Id ();
		int ItemType ();
	}

	public interface IDataProvider : Android.Runtime.IJavaObject {
		IList<IPhoto> LoadInitial ();
		void LoadAfter (long key, IFunction1 callback);
		void LoadBefore (long key, IFunction1 callback);
	}

	public interface IImageLoader : Android.Runtime.IJavaObject {
		void Load (ImageView view, IPhoto data, RecyclerView.ViewHolder viewHolder);
		void Load (SubsamplingScaleImageView subsamplingView, IPhoto data, RecyclerView.ViewHolder viewHolder);
		void Load (ExoVideoView2 exoVideoView, IPhoto data, RecyclerView.ViewHolder viewHolder);
	}

	public interface ITransformer : Android.Runtime.IJavaObject {
		ImageView GetView (long key);
	}

	public interface IVHCustomizer : Android.Runtime.IJavaObject {
		void Initialize (int type, RecyclerView.ViewHolder viewHolder);
		void Bind (int type, IPhoto data, RecyclerView.ViewHolder viewHolder);
	}

	public interface IViewerCallback : Android.Runtime.IJavaObject {
		void OnInit (RecyclerView.ViewHolder viewHolder);
		void OnDrag (RecyclerView.ViewHolder viewHolder, Android.Views.View view, float fraction);
		void OnRestore (RecyclerView.ViewHolder viewHolder, Android.Views.View view, float fraction);
		void OnRelease (RecyclerView.ViewHolder viewHolder, Android.Views.View view);
		void OnPageScrollStateChanged (int state);
		void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
		void OnPageSelected (int position, RecyclerView.ViewHolder viewHolder);
	}
}
