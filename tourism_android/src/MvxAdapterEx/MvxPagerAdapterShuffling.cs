/*
 * An abstract carousel adapter for a QMUI pager that binds MvvmCross list item views to an items
 * source and lets the pager scroll without end. Count reports int.MaxValue, and each position is
 * mapped onto the source by taking it modulo the item count. Hydrate builds a page through GetView
 * and adds it to the container. Populate re-attaches a page when needed, rebinds its DataContext
 * and then calls the subclass's OnBinding. Destroy only detaches the page.
 */
using System.Collections;
using Android.Content;
using Android.Views;
using Com.Amap.Api.Location;
using Com.Qmuiteam.Qmui.Widget;
using MvvmCross.Base;
using MvvmCross.Binding;
using MvvmCross.Binding.Extensions;
using MvvmCross.Exceptions;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using System;
using System.Linq;
using System.Runtime;
using Android.Runtime;
using Java.Lang;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using tourism_android.Services;

namespace tourism_android.MvxAdapterEx
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    /// <summary>
    /// 图片轮播适配器
    /// </summary>
    public abstract partial class MvxPagerAdapterShuffling : QMUIPagerAdapter, IMvxAdapter, IMvxAdapterBindEvent
    {
        public MvxPagerAdapterShuffling(Context context) : this(context, MvxAndroidBindingContextHelpers.Current())
        {
        }

        /// <summary>
        /// A binding context is required because MvxListItemView inflates through its
        /// LayoutInflaterHolder, so construction fails with MvxException when none is on the stack.
        /// </summary>
        public MvxPagerAdapterShuffling(Context context, IMvxAndroidBindingContext bindingContext)
        {
            Context = context;
            BindingContext = bindingContext;

            if (BindingContext == null)
                throw new MvxException(
                    "bindingContext is null during MvxAdapter creation - Adapter's should only be created when a specific binding context has been placed on the stack");
        }

        protected Context Context { get; }
        protected IMvxAndroidBindingContext BindingContext { get; }

        /// <summary>
        /// A practically endless count lets the carousel keep scrolling; GetRawItem wraps the
        /// position by the number of items, and an empty source has no item to bind.
        /// </summary>
        public override int Count => int.MaxValue;

        private IEnumerable _ItemsSource;
        /// <summary>
        /// 数据源
        /// </summary>
        public IEnumerable ItemsSource
        {
            get => _ItemsSource;
            set => _ItemsSource = value;
        }
        /// <summary>
        /// 数据结构
        /// </summary>
        public int ItemTemplateId { get; set; }
        /// <summary>
        /// 数据结构
        /// </summary>
        public int DropDownItemTemplateId { get; set; }
        /// <summary>
        /// 不抛出BUG
        /// </summary>
        public bool HasStableIds => false;
        /// <summary>
        /// 判断为空
        /// </summary>
        public bool IsEmpty => ItemsSource.IsNull();

        public long GetItemId(int position)
        {
            return position;
        }

        public int GetPosition(object value)
        {
            return ItemsSource.GetPosition(value);
        }

        /// <summary>
        /// Wraps the pager position onto the source: with 3 items, position 7 gives 7 % 3 = 1, the
        /// second item. An empty source yields null instead of dividing by zero. Count() and
        /// ElementAt enumerate the source again on each call.
        /// </summary>
        public object GetRawItem(int position)
        {
            var count = ItemsSource.Count();
            return count == 0 ? null : ItemsSource.ElementAt(position % count);
        }

        public View GetView(int position, View convertView, ViewGroup parent)
        {
            IMvxListItemView mvxListItemView = null;
            // A view is reused only when its Tag holds an item view built from the same template.
            // Otherwise a new one is inflated and stored in its content's Tag so later calls can
            // find it.
            var oldItemView = convertView?.Tag as IMvxListItemView;
            if (oldItemView != null && oldItemView.TemplateId == ItemTemplateId)
            {
                mvxListItemView = convertView.Tag as IMvxListItemView;
            }
            else
            {
                mvxListItemView = new MvxListItemView(Context, BindingContext.LayoutInflaterHolder, GetRawItem(position), null, ItemTemplateId);
                mvxListItemView.Content.Tag = mvxListItemView as Java.Lang.Object;
            }

            // DataContext is set even on a fresh view, so a reused view always shows the item for
            // this position.
            mvxListItemView.DataContext = GetRawItem(position);

            return mvxListItemView.Content;
        }

        public bool IsEnabled(int position)
        {
            return true;
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            // Hydrate returns the page view itself as the key object, so an identity comparison is
            // enough.
            return view == @object;
        }
        /// <summary>
        /// 当需要获取数据是时候被调用
        /// </summary>
        /// <param name="container"></param>
        /// <param name="position"></param>
        /// <returns></returns>
        protected override Java.Lang.Object Hydrate(ViewGroup container, int position)
        {
            // Passing a null convertView makes GetView build a new item view for every hydrated
            // page.
            var currentView = GetView(position, null, null);
            container.AddView(currentView);
            return currentView;
        }
        /// <summary>
        /// 当视图加载逻辑时
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <param name="position"></param>
        protected override void Populate(ViewGroup p0, Java.Lang.Object p1, int position)
        {
            var view = p1 as View;
            // Nothing is bound for a key that is not a view or for an empty source; the count
            // check also keeps a null item from reaching OnBinding.
            if (view.IsNull() || ItemsSource.Count() == 0)
            {
                return;
            }
            // A page kept from Destroy comes back to the container it left.
            if (view.Parent.IsNull())
            {
                p0.AddView(view);
            }
            IMvxListItemView mvxListItemView = view.Tag as IMvxListItemView;
            if (mvxListItemView != null)
            {
                mvxListItemView.DataContext = GetRawItem(position);
            }
            OnBinding(GetRawItem(position), p1 as View, position);
        }
        public override void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            base.SetPrimaryItem(container, position, @object);
            // JavaCast requires the primary page to be a ViewGroup; PrimaryItem exposes it to
            // subclasses and callers.
            _primaryItem = @object.JavaCast<ViewGroup>();
        }
        public override int GetItemPosition(Java.Lang.Object @object)
        {
            // Reporting every page as gone makes the pager rebuild its pages after a data change
            // instead of keeping stale ones.
            return PositionNone;
        }
        private ViewGroup _primaryItem;
        public ViewGroup PrimaryItem => _primaryItem;
        /// <summary>
        /// 卸磨杀驴
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        protected override void Destroy(ViewGroup p0, int p1, Java.Lang.Object p2)
        {
            // The view is only detached, not disposed, so Populate can add the same page back
            // later.
            p0.RemoveView(p2 as View);
        }
        /// <summary>
        /// 当绑定时触发的方法
        /// </summary>
        /// <param name="source"></param>
        /// <param name="view"></param>
        /// <param name="position"></param>
        protected abstract void OnBinding(object source, View view, int position);
    }
}
