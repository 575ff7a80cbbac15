using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace tourism_android.Controls
{
    /// <summary>
    /// A pager that only the code moves (SetCurrentItem): it takes no swipe, so a page is left
    /// through its own button.
    /// </summary>
    public class IndexTabViewPage : ViewPager
    {
        public IndexTabViewPage(Context context) : base(context)
        {
        }

        public IndexTabViewPage(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev) => false;

        public override bool OnTouchEvent(MotionEvent e) => false;
    }
}
