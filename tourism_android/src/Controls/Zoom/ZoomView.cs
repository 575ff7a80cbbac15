namespace tourism_android.Controls.Zoom
{
    using System;
    using System.Collections;
    using Android.Content;
    using Android.Util;
    using Android.Views;
    using Android.Widget;
    using AndroidX.ViewPager.Widget;
    using Com.Tmall.Ultraviewpager;
    using tourism_android.MvxAdapterEx;

    /// <summary>
    /// Root of the zoom boxes: the pager box's UltraViewPager shows the pages of Adapter, and the
    /// page in focus is bound into the float box through OnBindingOfFloat.
    /// </summary>
    public class ZoomView : FrameLayout, IZoomViewWithRoot
    {
        private UltraViewPager ultraViewPager;
        private ZoomViewWithFloatBox zoomViewWithFloatBox;
        private IZoomViewWithChild child;
        private PagerAdapter adapter;

        public ZoomView(Context context) : base(context)
        {
        }

        public ZoomView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ZoomView(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The page in focus (its item) and the float box it is bound into.
        /// </summary>
        public event EventHandler<MvxAdapterBindEventArgs<object>> OnBindingOfFloat;

        /// <summary>
        /// The pages; setting it finds the boxes, fills the pager and binds the first page.
        /// </summary>
        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                for (int i = 0; i < ChildCount; i++)
                {
                    (GetChildAt(i) as IZoomViewWithChild)?.NotifySetChild(this);
                }
                if (ultraViewPager != null)
                {
                    ultraViewPager.Adapter = value;
                }
                BindingOfFloat(0);
            }
        }

        private void BindingOfFloat(int position)
        {
            // The adapter's items are its ItemsSource (MvxPagerAdapter<T>).
            var items = adapter?.GetType().GetProperty("ItemsSource")?.GetValue(adapter) as IEnumerable;
            if (items == null || zoomViewWithFloatBox == null)
            {
                return;
            }
            int i = 0;
            foreach (var item in items)
            {
                if (i++ == position)
                {
                    OnBindingOfFloat?.Invoke(this, new MvxAdapterBindEventArgs<object>(item, zoomViewWithFloatBox));
                    return;
                }
            }
        }

        private void PageSelected(object sender, ViewPager.PageSelectedEventArgs e) => BindingOfFloat(e.Position);

        /// <summary>
        /// The child that took the vertical drag.
        /// </summary>
        public void SetChild(IZoomViewWithChild child)
        {
            this.child = child;
        }

        public void SetZoomViewWithFloatBox(ZoomViewWithFloatBox zoomViewWithFloatBox)
        {
            this.zoomViewWithFloatBox = zoomViewWithFloatBox;
        }

        public void SetUltraViewPager(UltraViewPager ultraViewPager)
        {
            if (this.ultraViewPager != null)
            {
                this.ultraViewPager.PageSelected -= PageSelected;
            }
            this.ultraViewPager = ultraViewPager;
            if (ultraViewPager != null)
            {
                ultraViewPager.PageSelected += PageSelected;
            }
        }
    }
}
