using System;
using System.Collections.Generic;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace tourism_android.MvxAdapterEx
{
    /// <summary>
    /// A bound row: its position, its item and its view holder.
    /// </summary>
    public class MvxViewHolderBoundEventArgs<T> : EventArgs
    {
        public MvxViewHolderBoundEventArgs(int itemPosition, T dataContext, RecyclerView.ViewHolder holder)
        {
            ItemPosition = itemPosition;
            DataContext = dataContext;
            Holder = holder;
        }

        public int ItemPosition { get; }

        public T DataContext { get; }

        public RecyclerView.ViewHolder Holder { get; }
    }

    /// <summary>
    /// 列表适配器: the MvvmCross adapter over items of one type, telling each bind with the typed item.
    /// </summary>
    public class MvxRecyclerAdapter<T> : MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerAdapter
    {
        public MvxRecyclerAdapter(IMvxAndroidBindingContext bindingContext) : base(bindingContext)
        {
        }

        public new IEnumerable<T> ItemsSource
        {
            get => (IEnumerable<T>)base.ItemsSource;
            set => base.ItemsSource = value;
        }

        public new event Action<MvxViewHolderBoundEventArgs<T>> MvxViewHolderBound;

        protected override void OnMvxViewHolderBound(MvvmCross.Droid.Support.V7.RecyclerView.MvxViewHolderBoundEventArgs args)
        {
            base.OnMvxViewHolderBound(args);
            MvxViewHolderBound?.Invoke(new MvxViewHolderBoundEventArgs<T>(args.ItemPosition, (T)args.DataContext, args.Holder));
        }
    }

    /// <summary>
    /// 瀑布流适配器: every position is its own view type, so a recycled row is only ever reused at
    /// its own position and keeps its height in a staggered grid; all use the one template.
    /// </summary>
    public class MvxRecyclerAdapterForWaterfalls<T> : MvxRecyclerAdapter<T>
    {
        public MvxRecyclerAdapterForWaterfalls(IMvxAndroidBindingContext bindingContext) : base(bindingContext)
        {
        }

        public new int ItemTemplateId
        {
            get => ItemTemplateSelector?.ItemTemplateId ?? 0;
            set => ItemTemplateSelector = new MvxDefaultTemplateSelectorForWaterfalls(value);
        }

        public override int GetItemViewType(int position) => ItemTemplateSelector.GetItemViewType(position);
    }
}
