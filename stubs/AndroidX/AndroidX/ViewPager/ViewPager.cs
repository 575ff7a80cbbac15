// Stand-in for AndroidX ViewPager (androidx.viewpager.widget): the types the bindings name, plain managed classes.
using System;
using Android.Content;
using Android.Runtime;

namespace AndroidX.ViewPager.Widget {
	public class ViewPager : Android.Views.ViewGroup {
		public ViewPager (Context context) : base (context) {}
		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("androidx/viewpager/widget/ViewPager$OnPageChangeListener", DoNotGenerateAcw = true)]
		public interface IOnPageChangeListener : IJavaObject {
		}

		[Register ("androidx/viewpager/widget/ViewPager$PageTransformer", DoNotGenerateAcw = true)]
		public interface IPageTransformer : IJavaObject {
		}
	}

	public class PagerAdapter : Java.Lang.Object {
	}
}
