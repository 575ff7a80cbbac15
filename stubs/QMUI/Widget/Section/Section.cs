// Stand-in for QMUI's sticky sections (com.qmuiteam.qmui.widget.section): a section (a header model and its item
// models) and a RecyclerView adapter that shows each section as its header row followed by one row per item, binding
// each row through the subclass; new data is compared with the last through the diff callback (the models' IsSameItem
// and IsSameContent) and the rows are refreshed when they differ. Headers do not stick, as nothing scrolls.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Com.Qmuiteam.Qmui.Widget.Section {
	[Register ("com/qmuiteam/qmui/widget/section/QMUISection", DoNotGenerateAcw = true)]
	public class QMUISection : Java.Lang.Object {
		public QMUISection (Java.Lang.Object header, IList itemList)
		{
			Header = header;
			Items = itemList ?? new ArrayList ();
		}

		internal Java.Lang.Object Header { get; }
		internal IList Items { get; }

		[Register ("com/qmuiteam/qmui/widget/section/QMUISection$Model", DoNotGenerateAcw = true)]
		public interface IModel : IJavaObject {
			Java.Lang.Object CloneForDiff ();
			bool IsSameContent (Java.Lang.Object p0);
			bool IsSameItem (Java.Lang.Object p0);
		}
	}

	[Register ("com/qmuiteam/qmui/widget/section/QMUISectionDiffCallback", DoNotGenerateAcw = true)]
	public class QMUISectionDiffCallback : Java.Lang.Object {
		readonly IList lastData;
		readonly IList currentData;

		public QMUISectionDiffCallback (IList lastData, IList currentData)
		{
			this.lastData = lastData;
			this.currentData = currentData;
		}

		// Whether the current sections differ from the last ones in count, headers or items.
		internal bool Changed ()
		{
			if (lastData.Count != currentData.Count)
				return true;
			for (int s = 0; s < lastData.Count; s++) {
				var last = (QMUISection) lastData [s];
				var current = (QMUISection) currentData [s];
				if (!Same (last.Header, current.Header) || last.Items.Count != current.Items.Count)
					return true;
				for (int i = 0; i < last.Items.Count; i++)
					if (!Same (last.Items [i], current.Items [i]))
						return true;
			}
			return false;
		}

		static bool Same (object last, object current) =>
			last is QMUISection.IModel model && current is Java.Lang.Object other && model.IsSameItem (other) && model.IsSameContent (other);
	}

	[Register ("com/qmuiteam/qmui/widget/section/QMUIStickySectionAdapter", DoNotGenerateAcw = true)]
	public abstract class QMUIStickySectionAdapter : RecyclerView.Adapter {
		const int ItemTypeSectionHeader = 0;
		const int ItemTypeSectionItem = 1;

		List<QMUISection> sections = new List<QMUISection> ();
		// One row per adapter position: its section and its item index (-1 for the header).
		readonly List<(int Section, int Item)> rows = new List<(int Section, int Item)> ();

		protected QMUIStickySectionAdapter () {}
		protected QMUIStickySectionAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override int ItemCount => rows.Count;

		public int GetSectionIndex (int position) => position >= 0 && position < rows.Count ? rows [position].Section : -1;

		public void SetData (IList<QMUISection> data) => SetData (data, false);
		public void SetData (IList<QMUISection> data, bool onlyMutateState) => SetData (data, onlyMutateState, true);

		public void SetData (IList<QMUISection> data, bool onlyMutateState, bool checkLock)
		{
			var last = sections;
			sections = new List<QMUISection> (data);
			rows.Clear ();
			for (int s = 0; s < sections.Count; s++) {
				rows.Add ((s, -1));
				for (int i = 0; i < sections [s].Items.Count; i++)
					rows.Add ((s, i));
			}
			if (CreateDiffCallback (last, sections).Changed ())
				NotifyDataSetChanged ();
		}

		protected virtual QMUISectionDiffCallback CreateDiffCallback (IList lastData, IList currentData) => new QMUISectionDiffCallback (lastData, currentData);

		public override int GetItemViewType (int position) => rows [position].Item < 0 ? ItemTypeSectionHeader : ItemTypeSectionItem;

		public override RecyclerView.ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType) =>
			(RecyclerView.ViewHolder) (viewType == ItemTypeSectionHeader ? OnCreateSectionHeaderViewHolder (parent) : OnCreateSectionItemViewHolder (parent));

		public override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position)
		{
			var (section, item) = rows [position];
			if (item < 0)
				OnBindSectionHeader (holder, position, sections [section]);
			else
				OnBindSectionItem (holder, position, sections [section], item);
		}

		protected abstract Java.Lang.Object OnCreateSectionHeaderViewHolder (ViewGroup p0);
		protected abstract Java.Lang.Object OnCreateSectionItemViewHolder (ViewGroup p0);
		protected abstract Java.Lang.Object OnCreateSectionLoadingViewHolder (ViewGroup p0);
		protected abstract Java.Lang.Object OnCreateCustomItemViewHolder (ViewGroup p0, int p1);
		protected abstract void OnBindSectionHeader (Java.Lang.Object holder, int position, QMUISection section);
		protected abstract void OnBindSectionItem (Java.Lang.Object holder, int position, QMUISection section, int itemIndex);
		protected abstract void OnBindSectionLoadingItem (Java.Lang.Object holder, int position, QMUISection section, bool loadingBefore);
		protected abstract void OnBindCustomItem (Java.Lang.Object holder, int position, QMUISection section, int itemIndex);
		// No custom rows are made here, so a custom row has no type of its own.
		protected virtual int GetCustomItemViewType (int itemIndex, int position) => 0;

		[Register ("com/qmuiteam/qmui/widget/section/QMUIStickySectionAdapter$ViewHolder", DoNotGenerateAcw = true)]
		public class ViewHolder : RecyclerView.ViewHolder {
			public ViewHolder (View itemView) : base (itemView) {}
			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
