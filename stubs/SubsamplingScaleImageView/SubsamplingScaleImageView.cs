// Stand-in for SubsamplingScaleImageView (com.davemorrissey.labs.subscaleview): the large-image view, a plain view.
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Davemorrissey.Labs.Subscaleview {
	public class SubsamplingScaleImageView : Android.Views.View {
		public SubsamplingScaleImageView (Context context) : base (context) {}
		protected SubsamplingScaleImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
