/*
 * Builds a check-in history screen from a MagicIndicator tab strip bound to a ViewPager of two
 * User_ClockFootPrint_PageItem pages. The two pages differ only in the IsSpeed parameter, "0" or
 * "1". OnCreateView inflates the layout, swaps in a fresh view model, and then wires the indicator
 * and the pager. Title views come from the indicator adapter's events, and each stores its tab
 * index so that a click selects the matching page. The history-region handlers bind a nested list
 * of details per row and choose each detail's icon from ClockIcon. Free releases the indicator and
 * the pager and nulls both fields.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Util;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Droid.Shared.Attributes;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using Google.Android.Material.TextField;
using System;
using System.Collections.Generic;
using System.Linq;
using tourism_android.Model;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using tourism_android.Mvvm;
using Tourism.STD.Models.Phone.User;
using TourismEmbedded.TourismWeb;
using Tourism.STD.Models;
using NetCore;
using Com.Qmuiteam.Qmui.Widget;
using MvvmCross.Droid.Support.V4;
using AndroidX.RecyclerView.Widget;
using static MultiplePlatform.Tool.ToolEx;

namespace tourism_android.View
{
    using View = Android.Views.View;
    /// <summary>
    /// Check-in history screen with two tabs, photo check-ins and quick sign-ins, each a
    /// User_ClockFootPrint_PageItem page.
    /// </summary>
    [MvxChildPresentation]
    public class User_ClockFootPrint : FragmentBase<User_ClockFootPrint.Model>
    {
        MagicIndicator magicIndicator;
        ViewPager viewPager;
        /// <summary>
        /// Nulling the fields after disposal makes late callbacks see null, which is why the title
        /// click handler uses viewPager?. before selecting a page.
        /// </summary>
        public override void Free()
        {
            magicIndicator.DisposeEx();
            magicIndicator = null;
            viewPager.DisposeEx();
            viewPager = null;
        }
        protected override View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            View view = this.BindingInflate(Resource.Layout.fragment_user_clockfootprint, null);
            // The view model is replaced here so Title, BackClick and Data are set before the
            // inflated bindings are used.
            ViewModel = new Model()
            {
                BackClick = new MvxCommand(BackClick),
                Title = "打卡足迹",
                Data = new List<ClockForTimInfo>()
            };
            // Both views must exist in the inflated layout, because the lines below use them
            // without null checks.
            magicIndicator = view.FindViewById<MagicIndicator>(Resource.Id.magicindicator);
            viewPager = view.FindViewById<ViewPager>(Resource.Id.viewpager);
            // A placeholder adapter is set before ViewPagerHelper.Bind; the real two-page adapter
            // follows it.
            viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>());

            // The navigator takes its titles and its indicator line from the adapter's two events
            // rather than from the pager adapter.
            CommonNavigator commonNavigator = new CommonNavigator(this.Context);
            var Adapter = new MagicIndicatorAdapter<string>();
            Adapter.Data = new List<string> { "照片打卡", "快速签到", };
            Adapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
            Adapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;
            // AdjustMode spreads the two titles evenly across the indicator width.
            commonNavigator.AdjustMode = true;
            commonNavigator.Adapter = Adapter;
            magicIndicator.Navigator = commonNavigator;
            // Bind links pager page changes to the indicator, so swiping moves the tab selection
            // and the line.
            ViewPagerHelper.Bind(magicIndicator, viewPager);
            // Each entry gives a title, a tag, the fragment type and a request whose IsSpeed value
            // tells the page which list to show. The interpolated tags are simply "0" and "1".
            viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager,
                new List<MvxViewPagerFragmentInfo> {
                    new MvxViewPagerFragmentInfo("照片打卡", $"{0}",typeof(User_ClockFootPrint_PageItem),new MvxViewModelRequest<User_ClockFootPrint_PageItem.Model>() { ParameterValues = new Dictionary<string, string> { { "IsSpeed","0" } } }),
                    new MvxViewPagerFragmentInfo("快速签到", $"{1}",typeof(User_ClockFootPrint_PageItem),new MvxViewModelRequest<User_ClockFootPrint_PageItem.Model>() { ParameterValues = new Dictionary<string, string> { { "IsSpeed","1" } } })
                });
            // Passing false selects the first tab at once, with no smooth scroll.
            viewPager.SetCurrentItem(0, false);

            return view;
        }
        IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Context context, int index, string item)
        {
            // The index parameter is the tab's position in Adapter.Data, so 0 is photo check-ins
            // and 1 is quick sign-ins.
            ScaleTransitionPagerTitleView simplePagerTitleView = new ScaleTransitionPagerTitleView(context);
            // Unselected titles shrink to 90 percent and grow back to full size when selected.
            simplePagerTitleView.MinScale = 0.9f;
            simplePagerTitleView.NormalColor = Color.ParseColor("#999999");
            simplePagerTitleView.SelectedColor = Color.ParseColor("#222222");
            simplePagerTitleView.TextSize = 16;
            // This bold style is overwritten by the custom font set just below with Normal style.
            simplePagerTitleView.SetTypeface(null, TypefaceStyle.Bold);
            // The using block disposes the managed font wrapper as the method returns, after the
            // title view has already been given the font.
            using (var typeface = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(Context, Resource.Font.siyuan))
            {
                simplePagerTitleView.SetTypeface(typeface, TypefaceStyle.Normal);
                simplePagerTitleView.Text = item;
                // Removing the handler before adding it keeps a single Click handler on the view,
                // even if this handler runs more than once on it.
                simplePagerTitleView.Click -= ColorTransitionPagerTitleView_Click;
                simplePagerTitleView.Click += ColorTransitionPagerTitleView_Click;
                // The tab index is stored on the view so the click handler knows which page to
                // select.
                simplePagerTitleView.CreateViewTag(index);

                return simplePagerTitleView;
            }
        }
        private void ColorTransitionPagerTitleView_Click(object sender, EventArgs e)
        {
            // The tag wrapper's Item is the int stored by CreateViewTag, so clicking the second
            // title selects page 1 with animation.
            var index = sender.GetViewTag<int>();
            viewPager?.SetCurrentItem(index.Item, true);
        }
        IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Context context)
        {
            LinePagerIndicator indicator = new LinePagerIndicator(context);
            // ModeExactly draws the line at LineWidth, 20 dp, instead of the title width.
            indicator.Mode = LinePagerIndicator.ModeExactly;
            // Dp2px converts to pixels for the screen density; at density 3, the 20 dp line is 60
            // px wide.
            indicator.LineWidth = QMUIDisplayHelper.Dp2px(context, 20);
            indicator.SetColors(new Java.Lang.Integer[]{
                        new Java.Lang.Integer(Color.ParseColor("#FFD164"))});
            // The 5 dp radius rounds the ends of the line.
            indicator.RoundRadius = QMUIDisplayHelper.Dp2px(context, 5);

            return indicator;
        }
        #region 打卡历史
        /// <summary>
        /// Binds one history row. The row's DataContext supplies ClockDetailsList as the source of
        /// the inner list.
        /// </summary>
        private void User_ClockFootPrint_MvxViewHolderBound(MvxViewHolderBoundEventArgs<ClockForTimInfo> obj)
        {
            var recyclerView = obj.Holder.ItemView.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            // Each history row holds its own nested list of details, rebuilt with a new adapter on
            // every bind.
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            recyclerView.HasFixedSize = true;
            // Nested scrolling stays on here, so the inner list can pass scroll gestures to its
            // parent.
            recyclerView.NestedScrollingEnabled = true;
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical
            ,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = true
            });
            recyclerView.SetAdapter(new MvxRecyclerAdapter<ClockDetailsInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.item_user_clockfootprint_history,
                ItemsSource = obj.DataContext.ClockDetailsList
            });
            // Each new inner adapter gets its own subscription, so a detail's icon is set whenever
            // its row binds.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<ClockDetailsInfo>>().MvxViewHolderBound += User_ClockFootPrint_MvxViewHolderBound1;
        }

        private void User_ClockFootPrint_MvxViewHolderBound1(MvxViewHolderBoundEventArgs<ClockDetailsInfo> obj)
        {
            // A detail's Content holds the id of a ClockIcon as text; details with no matching
            // icon keep whatever image the row already shows.
            var Models = ClockIcon.GetList().FirstOrDefault(T => T.Id.ToString() == obj.DataContext.Content);
            // For example, a Content of "3" matches the ClockIcon whose Id is 3, and that icon's
            // Image resource is shown.
            if (!Models.IsNull())
            {
                var imageView = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.Icon);
                imageView.SetImageResource(Models.Image);
            }
        }
        #endregion


        /// <summary>
        /// Adds nothing beyond the base start; this screen starts no request of its own here.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
        }


        private void BackClick()
        {
            PopBackStack();
        }
        /// <summary>
        /// Holds the bound toolbar title, the back command and the history list.
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// The backing field is typed ICommand, so SetProperty stores any command, while the
            /// public property exposes it as an MvxCommand.
            /// </summary>
            System.Windows.Input.ICommand _BackClick;
            string _Title;
            List<ClockForTimInfo> _Data;
            /// <summary>
            /// The backing field is an ICommand, so the getter casts it back to MvxCommand.
            /// </summary>
            public MvxCommand BackClick { get => (MvxCommand)_BackClick; set => SetProperty(ref _BackClick, value); }
            public string Title { get => _Title; set => SetProperty(ref _Title, value); }
            /// <summary>
            /// Starts as the empty list set in OnCreateView, so bindings never see it as null after
            /// creation.
            /// </summary>
            public List<ClockForTimInfo> Data { get => _Data; set => SetProperty(ref _Data, value); }
        }
    }
}
