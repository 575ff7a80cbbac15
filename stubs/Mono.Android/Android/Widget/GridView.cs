// Stand-in for Android's android.widget.GridView: a plain view group holding one child per item of its adapter,
// made again whenever the adapter tells of a data change; nothing draws.
using System;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/GridView", DoNotGenerateAcw = true)]
	public class GridView : ViewGroup {
		readonly Observer observer;
		BaseAdapter adapter;

		public GridView (Context context) : base (context) { observer = new Observer (this); }
		public GridView (Context context, IAttributeSet attrs) : base (context, attrs) { observer = new Observer (this); }
		protected GridView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { observer = new Observer (this); }

		public BaseAdapter Adapter {
			get => adapter;
			set {
				adapter?.UnregisterDataSetObserver (observer);
				adapter = value;
				adapter?.RegisterDataSetObserver (observer);
				Fill ();
			}
		}

		void Fill ()
		{
			RemoveAllViews ();
			for (int i = 0; i < (adapter?.Count ?? 0); i++)
				AddView (adapter.GetView (i, null, this));
		}

		sealed class Observer : DataSetObserver {
			readonly GridView grid;
			public Observer (GridView grid) { this.grid = grid; }
			public override void OnChanged () => grid.Fill ();
		}
	}
}
