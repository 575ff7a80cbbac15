// Stand-in for Android's android.widget.BaseAdapter: a list adapter whose observers hear of data changes.
using System;
using System.Collections.Generic;
using Android.Database;
using Android.Runtime;
using Android.Views;

namespace Android.Widget {
	/// <summary>
	/// Observer lists here accept duplicates and ignore unknown removals; Android throws
	/// IllegalStateException for both.
	/// </summary>
	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract class BaseAdapter : Java.Lang.Object {
		readonly List<DataSetObserver> observers = new List<DataSetObserver> ();

		protected BaseAdapter () {}
		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public void RegisterDataSetObserver (DataSetObserver observer) => observers.Add (observer);
		public void UnregisterDataSetObserver (DataSetObserver observer) => observers.Remove (observer);

		public void NotifyDataSetChanged ()
		{
			foreach (var o in observers.ToArray ())
				o.OnChanged ();
		}
	}
}
