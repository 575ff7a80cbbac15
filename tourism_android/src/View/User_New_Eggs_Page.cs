/*
 * Shows two tabbed pages of the same User_New_Eggs_Page_Item fragment, switched through a
 * MagicIndicator tab strip that is bound to a ViewPager. OnCreateView inflates the layout and
 * builds a fresh view model holding the back command and title. It then wires a navigator whose
 * adapter events create each title view and the underline indicator, binds the strip to the pager,
 * and installs the two pages. The pages differ only by the IsSpeed request parameter. Tapping a
 * title reads the index stored on it and moves the pager, and Free releases both views.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Util;
using MvvmCross.Droid.Support.V4;
using MvvmCross.ViewModels;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Abs;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    public class User_New_Eggs_Page : FragmentBase<User_New_Eggs_Page.Model>
    {
        /// <summary>
        /// Set in OnCreateView and cleared in Free; the click handler uses a null-conditional call
        /// on viewPager, so a tap after Free does nothing.
        /// </summary>
        MagicIndicator magicIndicator;
        ViewPager viewPager;
        /// <summary>
        /// Disposes the two views found in OnCreateView and drops the references so the fragment no
        /// longer holds them.
        /// </summary>
        public override void Free()
        {
            magicIndicator.DisposeEx();
            magicIndicator = null;
            viewPager.DisposeEx();
            viewPager = null;
        }
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.User_New_Eggs_Page, null);

            // The view model is built here with an empty Data list rather than supplied from
            // outside.
            this.ViewModel = new Model()
            {
                BackClick = new MvvmCross.Commands.MvxCommand(BackClick),
                Title = "我的彩蛋",
                Data = new List<Tourism.STD.Models.Phone.User.ClockForTimInfo>(),
            };
            magicIndicator = view.FindViewById<MagicIndicator>(Resource.Id.magic_indicator_1);
            viewPager = view.FindViewById<ViewPager>(Resource.Id.view_pager_1);
            // The pager starts with an empty adapter; the adapter holding the two pages replaces
            // it later in this method.
            viewPager.Adapter = new MvxFragmentPagerAdapter(this.Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>());
            CommonNavigator commonNavigator = new CommonNavigator(this.Context);
            // Title order must match page order, because a title's position is also the page index
            // it selects.
            MagicIndicatorAdapter<string> magicIndicatorAdapter = new MagicIndicatorAdapter<string>()
            {
                Data = new List<string>()
                {
                    "我创建的彩蛋", "我打开的彩蛋"
                },
            };
            magicIndicatorAdapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
            magicIndicatorAdapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;
            // Adjust mode spreads the titles across the full width of the strip.
            commonNavigator.AdjustMode = true;
            commonNavigator.Adapter = magicIndicatorAdapter;
            magicIndicator.Navigator = commonNavigator;
            // Keeps the indicator in step with pager scrolling and page selection.
            ViewPagerHelper.Bind(magicIndicator, viewPager);
            // Both pages use the same fragment type, which receives IsSpeed "0" for the first page
            // and "1" for the second through its request parameters.
            viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>()
            {
                new MvxViewPagerFragmentInfo("我创建的", $"{0}", typeof(User_New_Eggs_Page_Item), new MvxViewModelRequest<User_New_Eggs_Page_Item.Model>() { ParameterValues = new Dictionary<string, string>(){ { "IsSpeed", "0" } } }),
                new MvxViewPagerFragmentInfo("我打开的", $"{1}", typeof(User_New_Eggs_Page_Item), new MvxViewModelRequest<User_New_Eggs_Page_Item.Model>() { ParameterValues = new Dictionary<string, string>(){ { "IsSpeed", "1" } } }),
            });
            // Opens on the first page with no scroll animation.
            viewPager.SetCurrentItem(0, false);
            return view;
        }
        /// <summary>
        /// The adapter calls this once per title, passing the title's position as index.
        /// </summary>
        private Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Android.Content.Context context, int index, string item)
        {
            ScaleTransitionPagerTitleView commonPagerTitleView = new ScaleTransitionPagerTitleView(context);
            commonPagerTitleView.MinScale = 0.9F;
            commonPagerTitleView.NormalColor = Color.ParseColor("#999999");
            commonPagerTitleView.SelectedColor = Color.ParseColor("#222222");
            commonPagerTitleView.TextSize = 16;
            commonPagerTitleView.SetTypeface(null, TypefaceStyle.Bold);
            // The resource font replaces the bold typeface set just above, and the using block
            // disposes the managed typeface wrapper once the view is returned.
            using (Typeface typeface = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(Context, Resource.Font.PingFangSCSemibold))
            {
                commonPagerTitleView.SetTypeface(typeface, TypefaceStyle.Normal);
                commonPagerTitleView.Text = item;
                // Removing the handler before adding it keeps at most one click subscription on
                // the view.
                commonPagerTitleView.Click -= ColorTransitionPagerTitleView_Click;
                commonPagerTitleView.Click += ColorTransitionPagerTitleView_Click;
                // Stores the index as a view tag so the click handler knows which page to select.
                commonPagerTitleView.CreateViewTag(index);
                return commonPagerTitleView;
            }
        }
        private void ColorTransitionPagerTitleView_Click(object sender, EventArgs e)
        {
            // For example, tapping the second title reads tag 1 and calls SetCurrentItem(1, true),
            // which scrolls smoothly, and the bound indicator follows.
            IViewTag<int> c = sender.GetViewTag<int>();
            viewPager?.SetCurrentItem(c.Item, true);
        }
        private Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Android.Content.Context context)
        {
            // In exact mode the line is always 20dp wide whatever the title width, and the 5dp
            // radius below rounds its ends.
            LinePagerIndicator commonEndPagerIndicator = new LinePagerIndicator(context)
            {
                Mode = LinePagerIndicator.ModeExactly,
                LineWidth = QMUIDisplayHelper.Dp2px(context, 20)
            };
            commonEndPagerIndicator.SetColors(new Java.Lang.Integer(Color.ParseColor("#FFD164")));
            commonEndPagerIndicator.RoundRadius = QMUIDisplayHelper.Dp2px(context, 5);
            return commonEndPagerIndicator;
        }

        private void BackClick()
        {
            PopBackStack();
        }
        /// <summary>
        /// SetProperty raises a change notification for bound views only when the new value
        /// differs.
        /// </summary>
        public class Model : MvxViewModel
        {
            private ICommand _BackClick;
            private string _Title;
            private List<Tourism.STD.Models.Phone.User.ClockForTimInfo> _Data;
            public MvvmCross.Commands.MvxCommand BackClick
            {
                get
                {
                    // The cast holds because the setter only accepts an MvxCommand.
                    return (MvvmCross.Commands.MvxCommand)_BackClick;
                }
                set
                {
                    SetProperty(ref _BackClick, value);
                }
            }
            public string Title
            {
                get
                {
                    return _Title;
                }
                set
                {
                    SetProperty(ref _Title, value);
                }
            }
            public List<Tourism.STD.Models.Phone.User.ClockForTimInfo> Data
            {
                get
                {
                    return _Data;
                }
                set
                {
                    SetProperty(ref _Data, value);
                }
            }
        }
    }
}
