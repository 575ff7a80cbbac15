using System.Collections.Generic;
using System.Linq;
using System;
using Android.Content;
using Android.Views;
using AndroidX.ViewPager.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;

namespace tourism_android.MvxAdapterEx
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    /// <summary>
    /// 页面适配器: one page per item of ItemsSource, each the template bound to its item; every page
    /// made is told through OnAdapterBind.
    /// </summary>
    public class MvxPagerAdapter<T> : PagerAdapter, IMvxAdapterBindEvent<T> where T : class
    {
        public MvxPagerAdapter(Context context, IMvxAndroidBindingContext bindingContext)
        {
            Context = context;
            BindingContext = bindingContext;
        }

        protected Context Context { get; }
        protected IMvxAndroidBindingContext BindingContext { get; }

        public event EventHandler<MvxAdapterBindEventArgs<T>> OnAdapterBind;

        /// <summary>
        /// 数据源
        /// </summary>
        public IEnumerable<T> ItemsSource { get; set; }

        /// <summary>
        /// 数据结构
        /// </summary>
        public int ItemTemplateId { get; set; }

        public override int Count => ItemsSource?.Count() ?? 0;

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            return view == @object;
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var item = ItemsSource.ElementAt(position);
            var itemView = new MvxListItemView(Context, BindingContext.LayoutInflaterHolder, item, container, ItemTemplateId);
            container.AddView(itemView.Content);
            OnAdapterBind?.Invoke(this, new MvxAdapterBindEventArgs<T>(item, itemView.Content));
            return itemView.Content;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            container.RemoveView(@object as View);
        }

        public override int GetItemPosition(Java.Lang.Object @object)
        {
            // Every page is treated as changed, so the pager rebuilds its pages after a data change.
            return PositionNone;
        }
    }
}
