// Stand-in for AndroidX RecyclerView (androidx.recyclerview.widget): a plain view group that lays out its adapter's
// items through its layout manager on the main looper's next pass after the adapter, the layout manager or the
// adapter's data changes; every item is created and bound (nothing scrolls out of view, nothing draws).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget {
	[Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
	public class RecyclerView : ViewGroup {
		public const int Horizontal = 0;
		public const int Vertical = 1;
		public const int NoPosition = -1;

		Adapter adapter;
		LayoutManager layoutManager;
		readonly Recycler recycler;
		bool layoutRequested;

		public RecyclerView (Context context) : this (context, null) {}
		public RecyclerView (Context context, IAttributeSet attrs) : this (context, attrs, 0) {}
		public RecyclerView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { recycler = new Recycler (this); }
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { recycler = new Recycler (this); }

		public bool HasFixedSize { get; set; }
		public virtual void SetItemAnimator (ItemAnimator animator) => itemAnimator = animator;
		ItemAnimator itemAnimator = new DefaultItemAnimator ();

		public virtual Adapter GetAdapter () => adapter;
		public virtual void SetAdapter (Adapter value)
		{
			if (adapter != null) {
				adapter.Views.Remove (this);
				adapter.OnDetachedFromRecyclerView (this);
			}
			recycler.Clear ();
			RemoveAllViews ();
			adapter = value;
			adapter?.Views.Add (this);
			RequestLayoutPass ();
		}

		public virtual LayoutManager GetLayoutManager () => layoutManager;
		public virtual void SetLayoutManager (LayoutManager layout)
		{
			if (layoutManager != null)
				layoutManager.RecyclerView = null;
			layoutManager = layout;
			if (layout != null)
				layout.RecyclerView = this;
			RequestLayoutPass ();
		}

		public ViewHolder FindViewHolderForLayoutPosition (int position) => recycler.Holder (position);
		/// <summary>The row (direct child of this list) that holds view, or null.</summary>
		public View FindContainingItemView (View view)
		{
			var parent = view?.Parent;
			while (parent != null && parent != this) {
				view = parent as View;
				parent = view?.Parent;
			}
			return parent == this ? view : null;
		}

		/// <summary>Asks for a layout pass: it comes on the main looper, once however often it is asked for before.</summary>
		void RequestLayoutPass ()
		{
			if (layoutRequested)
				return;
			layoutRequested = true;
			Post (LayoutItems);
		}

		/// <summary>Lays out every item again (the layout pass).</summary>
		void LayoutItems ()
		{
			layoutRequested = false;
			if (adapter == null || layoutManager == null)
				return;
			layoutManager.OnLayoutChildren (recycler, new State (adapter.ItemCount));
			recycler.Trim (adapter.ItemCount);
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract class Adapter : Java.Lang.Object {
			internal readonly List<RecyclerView> Views = new List<RecyclerView> ();

			public Adapter () {}
			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public abstract int ItemCount { get; }
			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public virtual int GetItemViewType (int position) => 0;
			public virtual long GetItemId (int position) => NoPosition;
			public virtual void OnDetachedFromRecyclerView (RecyclerView recyclerView) {}
			/// <summary>
			/// Nothing in this stub calls this or the next method, unlike RecyclerView, which calls
			/// them as an item's view is attached to or detached from the window.
			/// </summary>
			public virtual void OnViewAttachedToWindow (Java.Lang.Object holder) {}
			public virtual void OnViewDetachedFromWindow (Java.Lang.Object holder) {}
			public virtual void OnViewRecycled (Java.Lang.Object holder) {}
			public virtual bool OnFailedToRecycleView (Java.Lang.Object holder) => false;

			/// <summary>Every change asks the attached views for a layout pass.</summary>
			public void NotifyDataSetChanged () => Changed ();
			public void NotifyItemChanged (int position) => Changed ();
			public void NotifyItemChanged (int position, Java.Lang.Object payload) => Changed ();
			public void NotifyItemRangeChanged (int positionStart, int itemCount) => Changed ();
			public void NotifyItemRangeInserted (int positionStart, int itemCount) => Changed ();
			public void NotifyItemRemoved (int position) => Changed ();
			public void NotifyItemRangeRemoved (int positionStart, int itemCount) => Changed ();
			public void NotifyItemMoved (int fromPosition, int toPosition) => Changed ();

			void Changed ()
			{
				foreach (var view in Views.ToList ())
					view.RequestLayoutPass ();
			}

			/// <summary>A holder for the item at position, made or reused, and bound.</summary>
			internal ViewHolder Bind (RecyclerView parent, ViewHolder holder, int position)
			{
				int type = GetItemViewType (position);
				if (holder == null || holder.ItemViewType != type) {
					holder = OnCreateViewHolder (parent, type);
					holder.ItemViewType = type;
				}
				OnBindViewHolder (holder, position);
				return holder;
			}
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract class ViewHolder : Java.Lang.Object {
			public ViewHolder (View itemView) { ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException ("itemView may not be null"); }
			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public View ItemView { get; }
			public int ItemViewType { get; internal set; }
		}

		/// <summary>Gives the layout manager the item views, keeping each position's holder for the next layout.</summary>
		[Register ("androidx/recyclerview/widget/RecyclerView$Recycler", DoNotGenerateAcw = true)]
		public class Recycler : Java.Lang.Object {
			readonly RecyclerView view;
			readonly List<ViewHolder> holders = new List<ViewHolder> ();

			internal Recycler (RecyclerView view) { this.view = view; }

			public View GetViewForPosition (int position)
			{
				while (holders.Count <= position)
					holders.Add (null);
				var holder = holders [position] = view.adapter.Bind (view, holders [position], position);
				(holder.ItemView.Parent as ViewGroup)?.RemoveView (holder.ItemView);
				return holder.ItemView;
			}

			internal ViewHolder Holder (int position) => position >= 0 && position < holders.Count ? holders [position] : null;

			/// <summary>Holders past the item count (their items are gone) are recycled.</summary>
			internal void Trim (int count)
			{
				for (int i = holders.Count - 1; i >= count; i--) {
					if (holders [i] != null)
						view.adapter.OnViewRecycled (holders [i]);
					holders.RemoveAt (i);
				}
			}

			internal void Clear () => Trim (0);
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$State", DoNotGenerateAcw = true)]
		public class State : Java.Lang.Object {
			internal State (int itemCount) { ItemCount = itemCount; }
			public int ItemCount { get; }
		}

		/// <summary>Lays the items out; by default each item's view is added in order.</summary>
		[Register ("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract class LayoutManager : Java.Lang.Object {
			public LayoutManager () {}
			protected LayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal RecyclerView RecyclerView { get; set; }
			public virtual bool AutoMeasureEnabled { get; set; } = true;
			public int Width => RecyclerView?.Width ?? 0;
			public int Height => RecyclerView?.Height ?? 0;
			public int ItemCount => RecyclerView?.GetAdapter ()?.ItemCount ?? 0;
			public int ChildCount => RecyclerView?.ChildCount ?? 0;
			public View GetChildAt (int index) => RecyclerView?.GetChildAt (index);

			public abstract LayoutParams GenerateDefaultLayoutParams ();

			public virtual void OnLayoutChildren (Recycler recycler, State state)
			{
				DetachAndScrapAttachedViews (recycler);
				for (int i = 0; i < state.ItemCount; i++)
					AddView (recycler.GetViewForPosition (i));
			}

			public void DetachAndScrapAttachedViews (Recycler recycler) => RecyclerView?.RemoveAllViews ();
			public void AddView (View child) => RecyclerView?.AddView (child, child.LayoutParameters ?? GenerateDefaultLayoutParams ());
			/// <summary>
			/// The used sizes, margins and layout params are ignored and the child is measured with
			/// two unspecified specs of size 0, unlike RecyclerView, which builds each spec from
			/// the list's size less the used space, padding, margins and decorations.
			/// </summary>
			public void MeasureChildWithMargins (View child, int widthUsed, int heightUsed) => child.Measure (0, 0);
			public int GetDecoratedMeasuredWidth (View child) => child.MeasuredWidth;
			public int GetDecoratedMeasuredHeight (View child) => child.MeasuredHeight;
			public void LayoutDecorated (View child, int left, int top, int right, int bottom) => child.Layout (left, top, right, bottom);
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) {}
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ItemAnimator", DoNotGenerateAcw = true)]
		public abstract class ItemAnimator : Java.Lang.Object {
		}
	}

	[Register ("androidx/recyclerview/widget/SimpleItemAnimator", DoNotGenerateAcw = true)]
	public abstract class SimpleItemAnimator : RecyclerView.ItemAnimator {
	}

	/// <summary>Nothing animates: the animator is kept, no more.</summary>
	[Register ("androidx/recyclerview/widget/DefaultItemAnimator", DoNotGenerateAcw = true)]
	public class DefaultItemAnimator : SimpleItemAnimator {
	}

	/// <summary>Lays the items out in order; all are laid out, so the first visible is the first item.</summary>
	[Register ("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
	public class LinearLayoutManager : RecyclerView.LayoutManager {
		public const int Horizontal = 0;
		public const int Vertical = 1;

		public LinearLayoutManager (Context context) : this (context, Vertical, false) {}
		/// <summary>
		/// reverseLayout is dropped and no setting keeps it, unlike LinearLayoutManager, which lays
		/// the items out from the end when it is true.
		/// </summary>
		public LinearLayoutManager (Context context, int orientation, bool reverseLayout) { Orientation = orientation; }
		protected LinearLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual int Orientation { get; set; }
		public virtual bool SmoothScrollbarEnabled { get; set; } = true;

		public override RecyclerView.LayoutParams GenerateDefaultLayoutParams ()
			=> Orientation == Horizontal
				? new RecyclerView.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent)
				: new RecyclerView.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

		public int FindFirstVisibleItemPosition () => ChildCount > 0 ? 0 : RecyclerView.NoPosition;

		/// <summary>Where the list was last asked to scroll to (every item stays laid out).</summary>
		public int ScrollPosition { get; private set; }
		public int ScrollOffset { get; private set; }

		public void ScrollToPositionWithOffset (int position, int offset)
		{
			ScrollPosition = position;
			ScrollOffset = offset;
		}
	}

	[Register ("androidx/recyclerview/widget/GridLayoutManager", DoNotGenerateAcw = true)]
	public class GridLayoutManager : LinearLayoutManager {
		public GridLayoutManager (Context context, int spanCount) : base (context) { SpanCount = spanCount; }
		protected GridLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The span count is only kept: layout is the base pass, which adds each item view in
		/// order, unlike GridLayoutManager, which places the items span by span.
		/// </summary>
		public virtual int SpanCount { get; set; }
	}

	[Register ("androidx/recyclerview/widget/StaggeredGridLayoutManager", DoNotGenerateAcw = true)]
	public class StaggeredGridLayoutManager : RecyclerView.LayoutManager {
		public const int Horizontal = 0;
		public const int Vertical = 1;

		public StaggeredGridLayoutManager (int spanCount, int orientation) { SpanCount = spanCount; Orientation = orientation; }
		protected StaggeredGridLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual int SpanCount { get; set; }
		public virtual int Orientation { get; set; }

		/// <summary>
		/// Both sides wrap content whatever the orientation, unlike StaggeredGridLayoutManager,
		/// which matches the parent on the side across the scrolling direction.
		/// </summary>
		public override RecyclerView.LayoutParams GenerateDefaultLayoutParams ()
			=> new RecyclerView.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
	}
}
