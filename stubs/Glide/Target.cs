// Stand-in for Glide's com.bumptech.glide.request.target and request.transition: the targets a load completes
// (the image view target puts the resource on its view through SetResource), and the cross-fade transitions.
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;
using Bumptech.Glide.Load;
using Bumptech.Glide.Request.Transition;

namespace Bumptech.Glide.Request.Target {
	public interface ITarget : IJavaObject {
		void OnResourceReady (Java.Lang.Object resource, ITransition transition);
	}

	public abstract class BaseTarget : Java.Lang.Object, ITarget {
		protected BaseTarget () {}
		protected BaseTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract void OnResourceReady (Java.Lang.Object resource, ITransition transition);
	}

	public abstract class SimpleTarget : BaseTarget {
		protected SimpleTarget () {}
		protected SimpleTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public abstract class ViewTarget : BaseTarget {
		protected ViewTarget (Android.Views.View view) { View = view; }
		protected ViewTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Android.Views.View View { get; }
	}

	public abstract class ImageViewTarget : ViewTarget {
		protected ImageViewTarget (ImageView view) : base (view) {}
		protected ImageViewTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// In this stub the transition is ignored and the resource always goes to SetResource.
		/// Glide's ImageViewTarget differs: it sets the resource itself only when the transition is
		/// null or declines to run, and otherwise lets the transition put the resource on the view.
		/// </summary>
		public override void OnResourceReady (Java.Lang.Object resource, ITransition transition) => SetResource (resource);

		protected abstract void SetResource (Java.Lang.Object p0);
	}

	public class DrawableImageViewTarget : ImageViewTarget {
		public DrawableImageViewTarget (ImageView view) : base (view) {}

		protected override void SetResource (Java.Lang.Object p0) => ((ImageView) View).SetImageDrawable (p0 as Drawable);
	}
}

namespace Bumptech.Glide.Request.Transition {
	public interface ITransition : IJavaObject {}

	public class NoTransition : Java.Lang.Object, ITransition {
		static readonly NoTransition instance = new NoTransition ();
		public static ITransition Get () => instance;
	}

	public class DrawableCrossFadeTransition : Java.Lang.Object, ITransition {
		public DrawableCrossFadeTransition (int duration, bool isCrossFadeEnabled) { Duration = duration; IsCrossFadeEnabled = isCrossFadeEnabled; }
		public int Duration { get; }
		public bool IsCrossFadeEnabled { get; }
	}

	/// <summary>Makes the fade for a load: none for a memory-cache hit, else a fade of the set duration.</summary>
	public class DrawableCrossFadeFactory : Java.Lang.Object {
		readonly int duration;
		readonly bool isCrossFadeEnabled;

		public DrawableCrossFadeFactory (int duration, bool isCrossFadeEnabled) { this.duration = duration; this.isCrossFadeEnabled = isCrossFadeEnabled; }
		protected DrawableCrossFadeFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual ITransition Build (DataSource dataSource, bool isFirstResource) =>
			dataSource == DataSource.MemoryCache ? NoTransition.Get () : new DrawableCrossFadeTransition (duration, isCrossFadeEnabled);
	}
}
