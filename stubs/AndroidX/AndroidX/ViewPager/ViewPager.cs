// Stand-in for AndroidX ViewPager (androidx.viewpager.widget): a plain view group that keeps its adapter's pages
// within the off-screen limit of the current one instantiated (as children of the pager), from the layout pass that
// follows setting the adapter on the main looper, and tells its page change listeners when the current page changes
// (arriving at once); nothing draws.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget {
	[Register ("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
	public class ViewPager : ViewGroup {
		public const int ScrollStateIdle = 0;
		public const int ScrollStateDragging = 1;
		public const int ScrollStateSettling = 2;

		readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener> ();
		readonly SortedDictionary<int, Java.Lang.Object> pages = new SortedDictionary<int, Java.Lang.Object> ();
		PagerAdapter adapter;
		int currentItem;
		int offscreenPageLimit = 1;
		bool layoutPending;

		public ViewPager (Context context) : base (context) {}
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public event EventHandler<PageSelectedEventArgs> PageSelected;
		public event EventHandler<PageScrolledEventArgs> PageScrolled;
		public event EventHandler<PageScrollStateChangedEventArgs> PageScrollStateChanged;

		public virtual PagerAdapter Adapter {
			get => adapter;
			set {
				if (adapter != null) {
					DestroyPages (pages.Keys.ToList ());
					adapter.Pagers.Remove (this);
				}
				adapter = value;
				currentItem = 0;
				if (adapter != null) {
					adapter.Pagers.Add (this);
					// The pages come with the next layout pass.
					if (!layoutPending) {
						layoutPending = true;
						Post (() => {
							layoutPending = false;
							Populate ();
						});
					}
				}
			}
		}

		public virtual int CurrentItem {
			get => currentItem;
			set => SetCurrentItem (value, true);
		}

		public virtual int OffscreenPageLimit {
			get => offscreenPageLimit;
			set { offscreenPageLimit = Math.Max (value, 1); Populate (); }
		}

		public IPageTransformer PageTransformer { get; private set; }

		public virtual void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || adapter.Count <= 0)
				return;
			item = Math.Clamp (item, 0, adapter.Count - 1);
			if (item == currentItem && pages.ContainsKey (item))
				return;
			currentItem = item;
			Populate ();
			if (smoothScroll)
				ScrollStateChanged (ScrollStateSettling);
			foreach (var l in listeners.ToList ())
				l.OnPageSelected (item);
			PageSelected?.Invoke (this, new PageSelectedEventArgs (item));
			// The pager arrives at the page at once: one scroll report at its offset 0.
			foreach (var l in listeners.ToList ())
				l.OnPageScrolled (item, 0, 0);
			PageScrolled?.Invoke (this, new PageScrolledEventArgs (item, 0, 0));
			if (smoothScroll)
				ScrollStateChanged (ScrollStateIdle);
		}

		void ScrollStateChanged (int state)
		{
			foreach (var l in listeners.ToList ())
				l.OnPageScrollStateChanged (state);
			PageScrollStateChanged?.Invoke (this, new PageScrollStateChangedEventArgs (state));
		}

		/// <summary>The stand-in's own: whether the child is (in) the current page, the one on the screen.</summary>
		public bool IsOnScreen (View child) => adapter != null && pages.TryGetValue (currentItem, out var page) && adapter.IsViewFromObject (child, page);

		public void AddOnPageChangeListener (IOnPageChangeListener listener) => listeners.Add (listener);
		/// <summary>
		/// The transformer is only stored here and reverseDrawingOrder is ignored; no page is ever
		/// passed to TransformPage, while ViewPager calls it on each page as the pager scrolls.
		/// </summary>
		public void SetPageTransformer (bool reverseDrawingOrder, IPageTransformer transformer) => PageTransformer = transformer;

		/// <summary>Instantiates the pages within the limit of the current one and destroys the others (not before the first layout pass).</summary>
		internal void Populate ()
		{
			if (adapter == null || layoutPending)
				return;
			int count = adapter.Count;
			if (count == 0) {
				DestroyPages (pages.Keys.ToList ());
				return;
			}
			currentItem = Math.Clamp (currentItem, 0, count - 1);
			int first = Math.Max (0, currentItem - offscreenPageLimit), last = Math.Min (count - 1, currentItem + offscreenPageLimit);
			adapter.StartUpdate (this);
			DestroyPages (pages.Keys.Where (p => p < first || p > last).ToList (), false);
			for (int i = first; i <= last; i++)
				if (!pages.ContainsKey (i))
					pages [i] = adapter.InstantiateItem (this, i);
			adapter.SetPrimaryItem (this, currentItem, pages [currentItem]);
			adapter.FinishUpdate (this);
		}

		/// <summary>The adapter's data changed: pages it no longer knows go, then the pages are filled in again.</summary>
		internal void DataSetChanged ()
		{
			// Only pages reported as PositionNone, or past the new count, are destroyed; a page
			// whose GetItemPosition returns some other new position keeps its old key, while
			// ViewPager moves it to that position.
			DestroyPages (pages.Where (p => adapter.GetItemPosition (p.Value) == PagerAdapter.PositionNone || p.Key >= adapter.Count).Select (p => p.Key).ToList ());
			Populate ();
		}

		void DestroyPages (List<int> positions, bool update = true)
		{
			if (positions.Count == 0)
				return;
			if (update)
				adapter.StartUpdate (this);
			foreach (var p in positions) {
				adapter.DestroyItem (this, p, pages [p]);
				pages.Remove (p);
			}
			if (update)
				adapter.FinishUpdate (this);
		}

		[Register ("androidx/viewpager/widget/ViewPager$OnPageChangeListener", DoNotGenerateAcw = true)]
		public interface IOnPageChangeListener : IJavaObject {
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}

		[Register ("androidx/viewpager/widget/ViewPager$PageTransformer", DoNotGenerateAcw = true)]
		public interface IPageTransformer : IJavaObject {
			void TransformPage (View page, float position);
		}

		public class PageSelectedEventArgs : EventArgs {
			public PageSelectedEventArgs (int position) { Position = position; }
			public int Position { get; }
		}

		public class PageScrolledEventArgs : EventArgs {
			public PageScrolledEventArgs (int position, float positionOffset, int positionOffsetPixels) { Position = position; PositionOffset = positionOffset; PositionOffsetPixels = positionOffsetPixels; }
			public int Position { get; }
			public float PositionOffset { get; }
			public int PositionOffsetPixels { get; }
		}

		public class PageScrollStateChangedEventArgs : EventArgs {
			public PageScrollStateChangedEventArgs (int state) { State = state; }
			public int State { get; }
		}
	}

	/// <summary>The pages of a ViewPager: a page is any object the adapter makes for a position.</summary>
	[Register ("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
	public class PagerAdapter : Java.Lang.Object {
		public const int PositionUnchanged = -1;
		public const int PositionNone = -2;

		internal readonly List<ViewPager> Pagers = new List<ViewPager> ();

		public PagerAdapter () {}
		protected PagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Count and IsViewFromObject have bodies here (0 and false), while PagerAdapter declares
		/// them abstract, so a subclass that leaves them out still compiles and shows no pages.
		/// </summary>
		public virtual int Count => 0;
		public virtual bool IsViewFromObject (View view, Java.Lang.Object @object) => false;
		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) => throw new Java.Lang.IllegalStateException ("Required method instantiateItem was not overridden");
		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object) => throw new Java.Lang.IllegalStateException ("Required method destroyItem was not overridden");
		public virtual void StartUpdate (ViewGroup container) {}
		public virtual void FinishUpdate (ViewGroup container) {}
		public virtual void SetPrimaryItem (ViewGroup container, int position, Java.Lang.Object @object) {}
		public virtual int GetItemPosition (Java.Lang.Object @object) => PositionUnchanged;
		public virtual Java.Lang.ICharSequence GetPageTitleFormatted (int position) => null;
		public string GetPageTitle (int position) => GetPageTitleFormatted (position)?.ToString ();

		public virtual void NotifyDataSetChanged ()
		{
			foreach (var pager in Pagers.ToList ())
				pager.DataSetChanged ();
		}
	}
}
