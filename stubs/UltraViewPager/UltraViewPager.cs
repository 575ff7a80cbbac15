// Stand-in for the UltraViewPager library's own types (com.tmall.ultraviewpager) that the binding names and
// does not hold: the UltraViewPager view (a layout holding the pager view it makes) with its Orientation and
// ScrollMode enums, and UltraViewPagerAdapter.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Com.Tmall.Ultraviewpager {
	[Register ("com/tmall/ultraviewpager/UltraViewPager", DoNotGenerateAcw = true)]
	public class UltraViewPager : Android.Widget.RelativeLayout {
		AndroidX.ViewPager.Widget.ViewPager viewPager;
		ScrollMode scrollMode;
		bool autoMeasureHeight;
		float multiScreen = 1f;

		public UltraViewPager (Context context) : base (context) { InitView (); }
		public UltraViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { InitView (); }
		public UltraViewPager (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { InitView (); }
		protected UltraViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>The pager view the layout holds, made by CreateViewPager (the bound UltraViewPagerView in the library).</summary>
		void InitView ()
		{
			viewPager = CreateViewPager ();
			AddView (viewPager);
		}

		protected virtual AndroidX.ViewPager.Widget.ViewPager CreateViewPager () => new AndroidX.ViewPager.Widget.ViewPager (Context);

		public virtual void SetScrollMode (ScrollMode scrollMode) => this.scrollMode = scrollMode;

		/// <summary>The page brought into focus (setOnPageChangeListener in the library).</summary>
		public event EventHandler<AndroidX.ViewPager.Widget.ViewPager.PageSelectedEventArgs> PageSelected {
			add => viewPager.PageSelected += value;
			remove => viewPager.PageSelected -= value;
		}

		public void SetCurrentItem (int item, bool smoothScroll) => viewPager.SetCurrentItem (item, smoothScroll);

		public void SetOnPageChangeListener (AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener listener) => viewPager.AddOnPageChangeListener (listener);

		/// <summary>The pager view inside the layout.</summary>
		public AndroidX.ViewPager.Widget.ViewPager ViewPager => viewPager;

		/// <summary>Whether the layout takes its height from the current page; kept, nothing measures.</summary>
		public virtual void SetAutoMeasureHeight (bool autoMeasureHeight) => this.autoMeasureHeight = autoMeasureHeight;

		/// <summary>The share of the width one page takes (1: a page fills the pager); kept, nothing draws.</summary>
		public virtual void SetMultiScreen (float ratio) => multiScreen = ratio;

		public void SetPageTransformer (bool reverseDrawingOrder, AndroidX.ViewPager.Widget.ViewPager.IPageTransformer transformer) => viewPager.SetPageTransformer (reverseDrawingOrder, transformer);

		public AndroidX.ViewPager.Widget.PagerAdapter Adapter {
			get => viewPager.Adapter;
			set => viewPager.Adapter = value;
		}

		/// <summary>Redraws the pages from the adapter.</summary>
		public void Refresh () => viewPager.Adapter?.NotifyDataSetChanged ();

		[Register ("com/tmall/ultraviewpager/UltraViewPager$Orientation", DoNotGenerateAcw = true)]
		public sealed class Orientation : Java.Lang.Enum {
			Orientation (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}

		[Register ("com/tmall/ultraviewpager/UltraViewPager$ScrollMode", DoNotGenerateAcw = true)]
		public sealed class ScrollMode : Java.Lang.Enum {
			ScrollMode (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
			ScrollMode (string name) { Name = name; }

			public string Name { get; }
			public static ScrollMode Horizontal { get; } = new ScrollMode ("HORIZONTAL");
			public static ScrollMode Vertical { get; } = new ScrollMode ("VERTICAL");
			public override string ToString () => Name;
		}
	}

	[Register ("com/tmall/ultraviewpager/UltraViewPagerAdapter", DoNotGenerateAcw = true)]
	public class UltraViewPagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter {
		/// <summary>What the adapter tells its pager: to center the current page, or to reset it after the data changes.</summary>
		[Register ("com/tmall/ultraviewpager/UltraViewPagerAdapter$UltraViewPagerCenterListener", DoNotGenerateAcw = true)]
		public interface IUltraViewPagerCenterListener : IJavaObject {
			[Register ("center", "()V", "")]
			void Center ();

			[Register ("resetPosition", "()V", "")]
			void ResetPosition ();
		}
	}
}
