using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using tourism_android.MvxAdapterEx;

namespace tourism_android.Controls
{
    /// <summary>
    /// 卡片: swipeable cards. Each item of ItemsSource gives its cards through OnCardViewBindItem
    /// (BindingItem, the item itself unless a handler sets it): a list gives one card per entry,
    /// anything else one card. Each card is the layout's MvxItemTemplate bound to its entry, told
    /// through OnAdapterBind.
    /// </summary>
    public class CardView : CardViewForLeftRight, IMvxAdapterBindEvent<object>
    {
        private readonly IMvxAndroidBindingContext bindingContext;
        private IEnumerable itemsSource;

        public CardView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Made while its layout is binding-inflated: the cards bind with that context.
            bindingContext = MvxAndroidBindingContextHelpers.Current();
            var typedArray = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.CardView, 0, 0);
            ItemTemplateId = typedArray.GetResourceId(0, 0);
            typedArray.Recycle();
            SetScrollMode();
        }

        protected CardView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<CardViewBindItemEventArgs> OnCardViewBindItem;

        public event EventHandler<MvxAdapterBindEventArgs<object>> OnAdapterBind;

        public int ItemTemplateId { get; set; }

        /// <summary>
        /// 数据源: setting it lays out the cards again.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get => itemsSource;
            set
            {
                itemsSource = value;
                var cards = new List<object>();
                foreach (var item in value ?? Enumerable.Empty<object>())
                {
                    var args = new CardViewBindItemEventArgs(item);
                    OnCardViewBindItem?.Invoke(this, args);
                    if (args.BindingItem is IEnumerable entries)
                        cards.AddRange(entries.Cast<object>());
                    else
                        cards.Add(args.BindingItem);
                }
                var adapter = new MvxPagerAdapter<object>(Context, bindingContext)
                {
                    ItemTemplateId = ItemTemplateId,
                    ItemsSource = cards
                };
                adapter.OnAdapterBind += (sender, e) => OnAdapterBind?.Invoke(this, e);
                Adapter = adapter;
            }
        }

        /// <summary>
        /// An item of ItemsSource and what its cards show.
        /// </summary>
        public class CardViewBindItemEventArgs : EventArgs
        {
            public CardViewBindItemEventArgs(object sourceItem)
            {
                SourceItem = sourceItem;
                BindingItem = sourceItem;
            }

            public object SourceItem { get; }

            public object BindingItem { get; set; }
        }
    }
}
