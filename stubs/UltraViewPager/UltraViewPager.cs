// Stand-in for the UltraViewPager library's own types (com.britetor.ultraviewpager) that the binding names and
// does not hold: the UltraViewPager view with its Orientation and ScrollMode enums, and UltraViewPagerAdapter.
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Britetor.Ultraviewpager {
	[Register ("com/britetor/ultraviewpager/UltraViewPager", DoNotGenerateAcw = true)]
	public class UltraViewPager : Android.Widget.RelativeLayout {
		public UltraViewPager (Context context) : base (context) {}

		[Register ("com/britetor/ultraviewpager/UltraViewPager$Orientation", DoNotGenerateAcw = true)]
		public sealed class Orientation : Java.Lang.Enum {
			Orientation (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}

		[Register ("com/britetor/ultraviewpager/UltraViewPager$ScrollMode", DoNotGenerateAcw = true)]
		public sealed class ScrollMode : Java.Lang.Enum {
			ScrollMode (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}
	}

	[Register ("com/britetor/ultraviewpager/UltraViewPagerAdapter", DoNotGenerateAcw = true)]
	public class UltraViewPagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter {
		/// <summary>What the adapter tells its pager: to center the current page, or to reset it after the data changes.</summary>
		[Register ("com/britetor/ultraviewpager/UltraViewPagerAdapter$UltraViewPagerCenterListener", DoNotGenerateAcw = true)]
		public interface IUltraViewPagerCenterListener : IJavaObject {
			[Register ("center", "()V", "")]
			void Center ();

			[Register ("resetPosition", "()V", "")]
			void ResetPosition ();
		}
	}
}
