// Stand-in for QMUI's widget package (com.qmuiteam.qmui.widget): the tab segment, image views, float layout, top
// bar, view pager and pager adapter, kept as plain Android views with their state; nothing draws.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Alpha;

namespace Com.Qmuiteam.Qmui.Widget {
	// A row of tabs: SelectTab tells the listeners and the TabSelected event, and moves a pager set up with
	// SetupWithViewPager (whose page changes select the tab); NotifyDataChanged makes one text view per tab, whose
	// click selects it.
	[Register ("com/qmuiteam/qmui/widget/QMUITabSegment", DoNotGenerateAcw = true)]
	public class QMUITabSegment : FrameLayout {
		public const int ModeScrollable = 0;
		public const int ModeFixed = 1;

		readonly List<Tab> tabs = new List<Tab> ();
		readonly List<IOnTabSelectedListener> listeners = new List<IOnTabSelectedListener> ();
		int selected = -1;
		ViewPager viewPager;

		public QMUITabSegment (Context context) : base (context) {}
		public QMUITabSegment (Context context, IAttributeSet attrs) : base (context, attrs) {}

		public int Mode { get; set; } = ModeFixed;

		public event EventHandler<TabSelectedEventArgs> TabSelected;

		// Indicator, colours, text size and spacing only change the drawing.
		public void SetHasIndicator (bool hasIndicator) {}
		public void SetDefaultNormalColor (int color) {}
		public void SetDefaultSelectedColor (int color) {}
		public void SetTabTextSize (int size) {}
		public void SetItemSpaceInScrollMode (int space) {}

		public QMUITabSegment AddTab (Tab tab)
		{
			tabs.Add (tab);
			return this;
		}

		public void AddOnTabSelectedListener (IOnTabSelectedListener listener)
		{
			if (!listeners.Contains (listener))
				listeners.Add (listener);
		}

		public void Reset ()
		{
			tabs.Clear ();
			selected = -1;
			RemoveAllViews ();
		}

		public void NotifyDataChanged ()
		{
			RemoveAllViews ();
			for (int i = 0; i < tabs.Count; i++) {
				int index = i;
				var view = new TextView (Context) { Text = tabs [i].Text };
				view.Click += (s, e) => SelectTab (index);
				AddView (view);
			}
		}

		public void SelectTab (int index)
		{
			if (index < 0 || index >= tabs.Count)
				return;
			if (index == selected) {
				foreach (var listener in listeners.ToArray ())
					listener.OnTabReselected (index);
				return;
			}
			int previous = selected;
			selected = index;
			if (previous >= 0)
				foreach (var listener in listeners.ToArray ())
					listener.OnTabUnselected (previous);
			foreach (var listener in listeners.ToArray ())
				listener.OnTabSelected (index);
			TabSelected?.Invoke (this, new TabSelectedEventArgs (index));
			if (viewPager != null && viewPager.CurrentItem != index)
				viewPager.SetCurrentItem (index, false);
		}

		// One tab per page of the pager's adapter, titled by the page title, and the pager's page selected; from then on
		// the selected tab follows the pager's page.
		public void SetupWithViewPager (ViewPager pager)
		{
			if (viewPager != null)
				viewPager.PageSelected -= PagerPageSelected;
			viewPager = pager;
			Reset ();
			if (pager == null)
				return;
			pager.PageSelected += PagerPageSelected;
			var adapter = pager.Adapter;
			if (adapter == null)
				return;
			for (int i = 0; i < adapter.Count; i++)
				AddTab (new Tab (adapter.GetPageTitleFormatted (i)?.ToString () ?? ""));
			NotifyDataChanged ();
			SelectTab (pager.CurrentItem);
		}

		void PagerPageSelected (object sender, ViewPager.PageSelectedEventArgs e)
		{
			if (e.Position != selected)
				SelectTab (e.Position);
		}

		[Register ("com/qmuiteam/qmui/widget/QMUITabSegment$Tab", DoNotGenerateAcw = true)]
		public class Tab : Java.Lang.Object {
			public Tab (string text) { Text = text; }
			public Tab (Drawable normalIcon, Drawable selectedIcon, string text, bool dynamicChangeIconColor, bool setIntrinsicSize) : this (text) {}

			public string Text { get; }
		}

		[Register ("com/qmuiteam/qmui/widget/QMUITabSegment$OnTabSelectedListener", DoNotGenerateAcw = true)]
		public interface IOnTabSelectedListener : IJavaObject {
			void OnTabSelected (int index);
			void OnTabUnselected (int index);
			void OnTabReselected (int index);
			void OnDoubleTap (int index);
		}

		public class TabSelectedEventArgs : EventArgs {
			public TabSelectedEventArgs (int p0) { P0 = p0; }
			public int P0 { get; }
		}
	}

	[Register ("com/qmuiteam/qmui/widget/QMUIRadiusImageView", DoNotGenerateAcw = true)]
	public class QMUIRadiusImageView : ImageView {
		public QMUIRadiusImageView (Context context) : base (context) {}
		public QMUIRadiusImageView (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}

	[Register ("com/qmuiteam/qmui/widget/QMUIRadiusImageView2", DoNotGenerateAcw = true)]
	public class QMUIRadiusImageView2 : ImageView {
		public QMUIRadiusImageView2 (Context context) : base (context) {}
		public QMUIRadiusImageView2 (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}

	[Register ("com/qmuiteam/qmui/widget/QMUIFontFitTextView", DoNotGenerateAcw = true)]
	public class QMUIFontFitTextView : TextView {
		public QMUIFontFitTextView (Context context) : base (context) {}
		public QMUIFontFitTextView (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}

	// Lays its children out in rows that wrap; as nothing draws, it is the view group that holds them.
	[Register ("com/qmuiteam/qmui/widget/QMUIFloatLayout", DoNotGenerateAcw = true)]
	public class QMUIFloatLayout : ViewGroup {
		public QMUIFloatLayout (Context context) : base (context) {}
		public QMUIFloatLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}

	[Register ("com/qmuiteam/qmui/widget/QMUIViewPager", DoNotGenerateAcw = true)]
	public class QMUIViewPager : ViewPager {
		public QMUIViewPager (Context context) : base (context) {}
		public QMUIViewPager (Context context, IAttributeSet attrs) : base (context, attrs) {}
	}

	// A top bar holding its buttons and title as child views.
	[Register ("com/qmuiteam/qmui/widget/QMUITopBarLayout", DoNotGenerateAcw = true)]
	public class QMUITopBarLayout : FrameLayout {
		TextView title;

		public QMUITopBarLayout (Context context) : base (context) {}
		public QMUITopBarLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}

		public QMUIAlphaImageButton AddLeftImageButton (int drawableResId, int viewId)
		{
			var button = new QMUIAlphaImageButton (Context) { Id = viewId };
			button.SetImageResource (drawableResId);
			AddView (button);
			return button;
		}

		public TextView SetTitle (string text)
		{
			if (title == null) {
				title = new TextView (Context);
				AddView (title);
			}
			title.Text = text;
			return title;
		}
	}

	// A pager adapter that makes a page's object once (Hydrate), fills it on every showing (Populate) and keeps a
	// destroyed page's object to fill again when its position comes back.
	[Register ("com/qmuiteam/qmui/widget/QMUIPagerAdapter", DoNotGenerateAcw = true)]
	public abstract class QMUIPagerAdapter : PagerAdapter {
		readonly Dictionary<int, Java.Lang.Object> scrap = new Dictionary<int, Java.Lang.Object> ();

		protected abstract Java.Lang.Object Hydrate (ViewGroup container, int position);
		protected abstract void Populate (ViewGroup container, Java.Lang.Object item, int position);
		protected abstract void Destroy (ViewGroup container, int position, Java.Lang.Object item);

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			if (!scrap.Remove (position, out var item))
				item = Hydrate (container, position);
			Populate (container, item, position);
			return item;
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			Destroy (container, position, @object);
			scrap [position] = @object;
		}
	}
}
