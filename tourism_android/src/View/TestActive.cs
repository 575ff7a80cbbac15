/*
 * Fragment that inflates a QMUITabSegment layout and adds one tab per fixed label. The tabs are in
 * array order and no pager is attached.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Util;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Com.Qmuiteam.Qmui.Widget;
using Tourism.STD.Models.Phone.Index;

namespace tourism_android.View
{
    public class TestActive : FragmentBase<TestActive.Model>
    {
        public override void Free()
        {
        }
        private string[] tabTxt = { "客厅", "卧室", "餐厅", "书房", "阳台", "儿童房" };
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.TestQMUITabSegment, null);
            var TabSegment = view.FindViewById<Com.Qmuiteam.Qmui.Widget.QMUITabSegment>(Resource.Id.TabSegment);

            // Six labels give six tabs, in the order they appear in tabTxt.
            foreach (var item in tabTxt)
            {
                TabSegment.AddTab(new Com.Qmuiteam.Qmui.Widget.QMUITabSegment.Tab(item));
            }

            return view;
        }
        public class Model : MvxViewModel
        {
            public Model() { }
        }
    }
}
