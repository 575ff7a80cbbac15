/*
 * Feeds a CommonNavigator from an enumerable of items and hands view creation to subscribers. The
 * navigator reads Count, then asks for one indicator and for a title view per index. Each request
 * is forwarded to the matching event; title requests also pass the item at that index. When no
 * handler is attached, the adapter returns null for that view.
 */
using Android.Content;
using Android.Runtime;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Lang;

namespace tourism_android.MvxAdapterEx
{
    public class MagicIndicatorAdapter<T> : CommonNavigatorAdapter
    {
        public MagicIndicatorAdapter()
        {
        }

        public MagicIndicatorAdapter(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public global::System.Collections.Generic.IEnumerable<T> Data { get; set; }

        /// <summary>
        /// Data is enumerated again on every read, and it must be set before the navigator first
        /// asks, because a null Data throws here.
        /// </summary>
        public override int Count => Data.Count();

        #region 视图生成事件
        /// <summary>
        /// 设置指示器
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        public override IPagerIndicator GetIndicator(Context p0)
        {
            if (EventForIndicator.IsNull())
            {
                return null;
            }
            return EventForIndicator.Invoke(p0);
        }
        public delegate IPagerIndicator Indicator(Context context);
        public event Indicator EventForIndicator;
        /// <summary>
        /// 指定索引视图为些
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <returns></returns>
        public override IPagerTitleView GetTitleView(Context p0, int p1)
        {
            if (EventForGetTitleView.IsNull())
            {
                return null;
            }
            // ElementAt walks the sequence up to p1, so the index the navigator passes must be
            // below Count.
            return EventForGetTitleView.Invoke(p0, p1, Data.ElementAt(p1));
        }
        public delegate IPagerTitleView PagerTitleView(Context context, int index, T item);
        public event PagerTitleView EventForGetTitleView;
        #endregion
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // Clearing both handlers on dispose releases the subscribers that build the views.
                EventForGetTitleView = null;
                EventForIndicator = null;
            }
        }

    }
}
