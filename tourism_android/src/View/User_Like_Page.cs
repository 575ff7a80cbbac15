/*
 * Builds a four-tab page of liked items for one user, pairing a MagicIndicator tab strip with a
 * ViewPager. The view model reads the user id from the "Uid" parameter, and OnCreateView passes
 * it, together with a TourismSearchType name, to each of four User_Like_Pager fragments. The tab
 * titles and the pager entries share one order, so tab index i selects page i.
 * ViewPagerHelper.Bind keeps the strip following swipes, and each title view stores its index so
 * that a tap can set the pager's current item.
 */
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V4;
using MvvmCross.ViewModels;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using System;
using System.Collections.Generic;
using tourism_android.Tool;
using tourism_android.Mvvm;
using Android.Views;
using Android.OS;
using MagicIndicatorAdapter_IPV = tourism_android.MvxAdapterEx.MagicIndicatorAdapter<string>;
using Com.Qmuiteam.Qmui.Widget.Popup;
using Android.Widget;
using Android.Content;
using Android.Runtime;
using NetStd.Interface.Entity;
using Tourism.STD.Models;
using TourismEmbedded.TourismWeb;
using Tourism.STD.Models.Phone.User;
using AndroidX.ViewPager.Widget;

namespace tourism_android.View
{
    public class User_Like_Page : FragmentBase<User_Like_Page.Model>
    {
        MagicIndicator magicIndicator;
        ViewPager viewPager;

        /// <summary>
        /// Disposes both views and clears the fields; the null check in the click handler then
        /// ignores taps that arrive afterwards.
        /// </summary>
        public override void Free()
        {
            magicIndicator.DisposeEx(); magicIndicator = null;
            viewPager.DisposeEx(); viewPager = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.User_Like_Page, null);

            magicIndicator = view.FindViewById<MagicIndicator>(Resource.Id.magic_indicator);
            viewPager = view.FindViewById<ViewPager>(Resource.Id.page);

            var commonNavigator = new CommonNavigator(Context);
            // These titles must stay in the same order as the pager entries below, because a tab's
            // index is used directly as the page index.
            var adapter = new MagicIndicatorAdapter_IPV
            {
                Data = new List<string>
                {
                    "攻略",
                    "打卡",
                    "景区",
                    "非遗",
                },
            };
            adapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
            adapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;
            commonNavigator.ScrollPivotX = 0.15f;
            commonNavigator.Adapter = adapter;
            magicIndicator.Navigator = commonNavigator;

            // viewpage
            viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>
            {
                new MvxViewPagerFragmentInfo("攻略", "tips", typeof(User_Like_Pager),new MvxViewModelRequest<User_Like_Pager.Model>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        { "type" , TourismSearchType.StrategyRelease.ToString() },
                        { "userId" , ViewModel.UserId },
                    },
                }),
                new MvxViewPagerFragmentInfo("打卡", "push_card", typeof(User_Like_Pager),new MvxViewModelRequest<User_Like_Pager.Model>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        { "type" , TourismSearchType.PushCard.ToString() },
                        { "userId" , ViewModel.UserId },
                    },
                }),
                new MvxViewPagerFragmentInfo("景区", "scenice", typeof(User_Like_Pager),new MvxViewModelRequest<User_Like_Pager.Model>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        { "type" , TourismSearchType.Scencie.ToString() },
                        { "userId" , ViewModel.UserId },
                    },
                }),
                new MvxViewPagerFragmentInfo("非遗", "intangible", typeof(User_Like_Pager),new MvxViewModelRequest<User_Like_Pager.Model>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        { "type" , TourismSearchType.Intangible.ToString() },
                        { "userId" , ViewModel.UserId },
                    },
                }),
            });

            // Links the two views so that page scroll and selection drive the tab strip's
            // highlight.
            ViewPagerHelper.Bind(magicIndicator, viewPager);

            return view;
        }

        /// <summary>
        /// Called by the tab adapter for each title, with index as the title's position in Data. It
        /// builds a scaling title that shrinks to 90% when unselected and switches between grey and
        /// near-black.
        /// </summary>
        private IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Context context, int index, string item)
        {
            var simplePagerTitleView = new ScaleTransitionPagerTitleView(context);
            simplePagerTitleView.MinScale = 0.9f;
            simplePagerTitleView.NormalColor = Android.Graphics.Color.ParseColor("#999999");
            simplePagerTitleView.SelectedColor = Android.Graphics.Color.ParseColor("#222222");
            simplePagerTitleView.TextSize = 16;
            simplePagerTitleView.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
            using (var typeface = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(Context, Resource.Font.G3))
            {
                // This replaces the bold setting made just above, leaving the G3 font at normal
                // weight.
                simplePagerTitleView.SetTypeface(typeface, Android.Graphics.TypefaceStyle.Normal);

                simplePagerTitleView.Text = item;
                // Removing before adding keeps a single handler even if the same view is set up
                // twice.
                simplePagerTitleView.Click -= ColorTransitionPagerTitleView_Click;
                simplePagerTitleView.Click += ColorTransitionPagerTitleView_Click;
                // The click handler reads the stored index to choose the page; for example,
                // tapping the third title stores 2 and smooth-scrolls to page 2.
                simplePagerTitleView.CreateViewTag(index);
                return simplePagerTitleView;
            }
        }

        private void ColorTransitionPagerTitleView_Click(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<int>();
            viewPager?.SetCurrentItem(viewTag.Item, true);
        }

        private IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Context context)
        {
            var indicator = new Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator(context);
            indicator.Mode = Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator.ModeExactly;
            // A zero line height leaves the indicator invisible, so only title colour and scale
            // mark the selected tab.
            indicator.LineHeight = 0;
            return indicator;
        }

        public class Model : MvxViewModel
        {
            public string UserId { get; set; }

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // The indexer has no fallback, so the request that opens this page must supply
                // Uid.
                UserId = parameters.Data["Uid"];
            }
        }
    }
}
