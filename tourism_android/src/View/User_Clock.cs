/*
 * Shows a clock-in screen made of a scrollable QMUI tab bar tied to a ViewPager, with one
 * User_Clock_Page fragment per point type fetched from the server. OnCreateView inflates the
 * layout, binds a Model holding the back command, styles the tab bar and gives the pager an empty
 * MvxFragmentPagerAdapter. OnStart swaps that adapter for a fresh empty one if it already holds
 * pages, then calls GetLockType. GetLockType requests the types with a token-based client and, on
 * the UI thread, appends the tabs to the adapter's fragment list. Free disposes the tab bar and
 * pager and drops both.
 */
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Java.Lang;
using Java.Util;
using Com.Qmuiteam.Qmui.Layout;
using Com.Qmuiteam.Qmui.Widget;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using tourism_android.Tool;


namespace tourism_android.View
{
    public class User_Clock : Mvvm.FragmentBase<User_Clock.Model>, ViewPager.IOnPageChangeListener
    {
        private Com.Qmuiteam.Qmui.Widget.QMUITabSegment tabbar;
        private AndroidX.ViewPager.Widget.ViewPager viewPager;
        /// <summary>
        /// Created lazily by NoOpenedClick and reused on later calls.
        /// </summary>
        private No_Opened_Dialog Opened_Dialog;

        public override void Free()
        {
            tabbar.DisposeEx();
            tabbar = null;
            viewPager.DisposeEx();
            viewPager = null;
        }
        protected override Android.Views.View OnCreateView(ViewGroup p0, Android.OS.Bundle savedInstanceState)
        {
            //绑定UI
            var view = this.BindingInflate(Resource.Layout.view_user_clock_index, null);

            var model = new Model()
            {
                BackClick = new MvxCommand(Back_Click),
            };
            // Assigning ViewModel gives the inflated bindings their source; BackClick pops this
            // fragment off the back stack.
            this.ViewModel = model;


            tabbar = view.FindViewById<Com.Qmuiteam.Qmui.Widget.QMUITabSegment>(Resource.Id.tabbar);
            viewPager = view.FindViewById<AndroidX.ViewPager.Widget.ViewPager>(Resource.Id.pager);

            tabbar.SetHasIndicator(true);
            tabbar.SetDefaultNormalColor(Com.Qmuiteam.Qmui.Util.QMUIResHelper.GetAttrColor(Context, Resource.Attribute.qmui_config_color_gray_6));
            tabbar.SetDefaultSelectedColor(Com.Qmuiteam.Qmui.Util.QMUIResHelper.GetAttrColor(Context, Resource.Attribute.qmui_config_color_blue));
            tabbar.Mode = Com.Qmuiteam.Qmui.Widget.QMUITabSegment.ModeScrollable;
            // Sizes go through Dp2px so the 15 dp text, 31 dp spacing and 1 dp value scale with
            // screen density.
            tabbar.SetTabTextSize(Com.Qmuiteam.Qmui.Util.QMUIDisplayHelper.Dp2px(Context, 15));
            tabbar.SetItemSpaceInScrollMode(Com.Qmuiteam.Qmui.Util.QMUIDisplayHelper.Dp2px(Context, 31));
            tabbar.SetScrollIndicators(Com.Qmuiteam.Qmui.Util.QMUIDisplayHelper.Dp2px(Context, 1));

            tabbar.SelectTab(0);
            tabbar.SetupWithViewPager(viewPager);

            // Paging starts with an empty fragment list; GetLockType fills it once OnStart runs.
            viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>());
            viewPager.AddOnPageChangeListener(this);

            return view;
        }

        private void Back_Click() { PopBackStack(); }

        public override void OnStart()
        {
            base.OnStart();

            // GetLockType appends to the adapter's list, so on a repeated start an adapter that
            // already holds pages is replaced by an empty one; without this the tabs would be
            // added again and appear twice.
            if (viewPager.Adapter.Count > 0)
            {
                viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>());
            }
            GetLockType();
        }

        /// <summary>
        /// 获取当前的分类类型
        /// </summary>
        private void GetLockType()
        { this.CallTokenServiceForFunction(async (token) =>
        {
            var client = MultiplePlatform.Tool.HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiUser>(token);
            var items = await client.GetClockPointType_v2Async("");
            // Posting to the view runs the update on the UI thread; if View is null the result is
            // dropped.
            View?.Post(() =>
                {
                    var fragmentAdapter = viewPager.Adapter as MvxFragmentPagerAdapter;
                    if (fragmentAdapter.IsNotNull())
                    {
                        //代表已经存在
                        if (fragmentAdapter.Fragments is List<MvxViewPagerFragmentInfo> sourceList)
                        {
                            // A first page with an empty PointId comes before one page per
                            // returned type, titled item.Name with PointId item.id; with 3 types
                            // the pager ends up with 4 pages.
                            sourceList.Add(new MvxViewPagerFragmentInfo("全部", "", typeof(User_Clock_Page), new MvxViewModelRequest<User_Clock_Page.Model>() { ParameterValues = new Dictionary<string, string>() { { "PointId", "" } } }));

                            foreach (var item in items.ListData)
                            {
                                sourceList.Add(new MvxViewPagerFragmentInfo(item.Name, item.id, typeof(User_Clock_Page), new MvxViewModelRequest<User_Clock_Page.Model>() { ParameterValues = new Dictionary<string, string>() { { "PointId", item.id } } }));
                            }
                        }
                        // Tells the pager its page list changed so it builds the new pages.
                        viewPager.Adapter.NotifyDataSetChanged();
                    }
                });
        }, error =>
        {
            error.ShowMsgForException(this, true);
        }); }
        /// <summary>
        /// 返回操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Back_Click(object sender, EventArgs e)
        {
            PopBackStack();
        }
        /// <summary>
        /// 未开放提示窗口
        /// </summary>
        private void NoOpenedClick()
        {
            if (Opened_Dialog.IsNull())
            {
                Opened_Dialog = new No_Opened_Dialog();
            }

            // The reused dialog is removed from the activity's fragment manager before Show, so
            // showing it again starts from a removed instance.
            Activity.SupportFragmentManager.BeginTransaction().Remove(Opened_Dialog).Commit();
            Opened_Dialog.Show(Activity.SupportFragmentManager, Opened_Dialog.Class.SimpleName);
        }

        /// <summary>
        /// These three members are required by ViewPager.IOnPageChangeListener; the fragment
        /// registers itself in OnCreateView but takes no action on scroll state, scroll or
        /// selection.
        /// </summary>
        public void OnPageScrollStateChanged(int state)
        {

        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {

        }

        public void OnPageSelected(int position)
        {

        }

        /// <summary>
        /// The fragment's bound model; it holds only the back command set in OnCreateView.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _BackClick;
            public MvxCommand BackClick { get => _BackClick; set => SetProperty(ref _BackClick, value); }
        }
    }
}
