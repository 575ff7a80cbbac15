/*
 * Supplies a CardViewForLeftRightView as the pager's inner view, building it on the first
 * CreateViewPager call and reusing it afterwards. It also locks paging to horizontal: both
 * SetScrollMode overloads pass Horizontal to the base, whatever the caller asks for.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Com.Tmall.Ultraviewpager;
using Object = Java.Lang.Object;

namespace tourism_android.Controls
{
    /// <summary>
    /// 左右滑动带边跳转
    /// </summary>
    public class CardViewForLeftRight : UltraViewPager
    {
        /// <summary>
        /// Holds the inner pager once CreateViewPager has built it; null before that and after
        /// disposal.
        /// </summary>
        private CardViewForLeftRightView? cardViewForLeftRightView;
            
        public CardViewForLeftRight(Context context) : base(context)
        {
        }

        public CardViewForLeftRight(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CardViewForLeftRight(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs,
            defStyleAttr)
        {
        }

        protected CardViewForLeftRight(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        /// <summary>
        /// Called by the base class for its inner pager; the field check makes later calls return
        /// the same instance.
        /// </summary>
        protected override UltraViewPagerView CreateViewPager()
        {
            if (cardViewForLeftRightView.IsNull())
                cardViewForLeftRightView = new CardViewForLeftRightView(Context!);

            return cardViewForLeftRightView!;
        }

        /// <summary>
        /// 用于设置页面水平滑动模式
        /// </summary>
        public void SetScrollMode()
        {
            base.SetScrollMode(ScrollMode.Horizontal);
        }
        
        /// <summary>
        /// 不可使用该方法改变翻动方向
        /// </summary>
        /// <param name="scrollMode"></param>
        public sealed override void SetScrollMode(ScrollMode scrollMode)
        {
            // The argument is ignored, so even callers holding the base type get horizontal
            // paging, and sealed stops subclasses from overriding this again.
            base.SetScrollMode(ScrollMode.Horizontal);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // The inner view is released only on explicit disposal; clearing the field means a
            // later CreateViewPager call would build a fresh view.
            if (disposing)
            {
                cardViewForLeftRightView.DisposeEx();
                cardViewForLeftRightView = null;
            }
        }
    }
}
