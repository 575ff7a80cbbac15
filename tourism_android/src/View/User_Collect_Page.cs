/*
 * Shows a user's collections in four tabs: a MagicIndicator title strip bound to a ViewPager.
 * Every page is a User_Collect_Pager that receives a "type" (a UserCollectTypeEnum value converted
 * to an int string) and the view model's UserId. The indicator adapter builds each title view
 * through EventForGetTitleView and tags it with its index, and a click on a title moves the pager
 * to that index. The Model reads the user id from the "Uid" bundle key and passes it on to the
 * pages as "userId".
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using Google.Android.Material.AppBar;
using Google.Android.Material.Tabs;
using MvvmCross.Droid.Support.V4;
using MvvmCross.ViewModels;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using NetCore;
using NetStd.Interface.Entity;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    public partial class User_Collect_Page : FragmentBase<User_Collect_Page.Model>
    {
        #region 变量声明
        /// <summary>
        /// Both views are found in OnCreateView and disposed and nulled in Free.
        /// </summary>
        MagicIndicator magicIndicator;
        AndroidX.ViewPager.Widget.ViewPager viewPager;
        #endregion

        /// <summary>
        /// Disposes the indicator and the pager and clears the fields; the click handler reaches
        /// viewPager through ?. so it does nothing afterwards.
        /// </summary>
        public override void Free()
        {
            magicIndicator.DisposeEx();
            magicIndicator = null;
            viewPager.DisposeEx();
            viewPager = null;
        }

        protected override Android.Views.View? OnCreateView(ViewGroup? p0, Bundle? p1)
        {
            // Inflates the same user_collect layout that User_Clock_Page uses, so that layout must
            // contain the indicator and pager IDs looked up here.
            var view = this.BindingInflate(Resource.Layout.user_collect, null);

            //指示器控件初始化
            magicIndicator = view.FindViewById<MagicIndicator>(Resource.Id.ScenicItem_MagicIndicator);
            //ViewPager控件初始化
            viewPager = view.FindViewById<AndroidX.ViewPager.Widget.ViewPager>(Resource.Id.AreaFragment_ViewPager);

            //配置指示器控件
            var commonNavigator = new CommonNavigator(Context);
            // The order of these four titles must match the order of the pager pages below,
            // because a title's index is used directly as the pager position.
            var adapter = new MagicIndicatorAdapter<string>
            {
                Data = new List<string> { "攻略", "打卡", "景区", "非遗" }
            };
            //获取指示器每项显示的标题
            adapter.EventForGetTitleView += MagicIndicatorAdapter_EventForGetTitleView;
            //获取指示器的样式
            adapter.EventForIndicator += MagicIndicatorAdapter_EventForIndicator;
            // Scroll pivot 0.15 keeps the selected title near the left edge instead of centring it
            // when the strip scrolls.
            commonNavigator.ScrollPivotX = 0.15f;//向左军偏移
            commonNavigator.Adapter = adapter;
            // The navigator must have its adapter before it is attached to the indicator.
            magicIndicator.Navigator = commonNavigator;

            //页面控件配置
            viewPager.Adapter = new MvxFragmentPagerAdapter(Context, ChildFragmentManager, new List<MvxViewPagerFragmentInfo>()
            {
             new MvxViewPagerFragmentInfo("攻略", "tips",typeof(User_Collect_Pager),new MvxViewModelRequest<User_Collect_Pager.Model>
                    {
                        ParameterValues = new Dictionary<string, string>()//声明键值对
                        {
                           {"type",((int)UserCollectTypeEnum.旅游tips).ToString()},
                           {"userId",ViewModel.UserId},
                       }
                   }),
                  new MvxViewPagerFragmentInfo("打卡", "push_card", typeof(User_Collect_Pager),new MvxViewModelRequest<User_Collect_Pager.Model>
                  {
                      ParameterValues = new Dictionary<string, string>()//声明键值对
                        {
                           {"type",((int)UserCollectTypeEnum.打卡点).ToString()},
                           {"userId",ViewModel.UserId},
                       }
                  }),
                    new MvxViewPagerFragmentInfo("景区", "scenice", typeof(User_Collect_Pager),new MvxViewModelRequest<User_Collect_Pager.Model>
                    {
                        ParameterValues = new Dictionary<string, string>()//声明键值对
                        {
                           {"type",((int)UserCollectTypeEnum.景区).ToString()},
                           {"userId",ViewModel.UserId},
                       }
                    }),
                       new MvxViewPagerFragmentInfo("非遗", "intangible", typeof(User_Collect_Pager),new MvxViewModelRequest<User_Collect_Pager.Model>
                       {
                           ParameterValues = new Dictionary<string, string>()//声明键值对
                        {
                           {"type",((int)UserCollectTypeEnum.物质文化遗产).ToString()},
                           {"userId",ViewModel.UserId},
                       }
                       }),
            });
            //将指示器控件跟ViewPager绑定到一起
            ViewPagerHelper.Bind(magicIndicator, viewPager);

            // ViewPagerHelper.Bind has already connected the indicator and the pager, so swipes
            // and title clicks stay in step.
            return view;
        }

        ///获取指示器每项显示的标题
        private IPagerTitleView MagicIndicatorAdapter_EventForGetTitleView(Context? context, int index, string item)
        {
            // Titles scale between MinScale and full size as they move between unselected and
            // selected.
            var colorTransitionPagerTitleView = new ScaleTransitionPagerTitleView(context);
            colorTransitionPagerTitleView.MinScale = 0.9f;
            // Unselected titles are drawn in the lighter grey, and the selected one in the darker
            // grey.
            colorTransitionPagerTitleView.NormalColor = (int)Color.ParseColor($"#999999");
            colorTransitionPagerTitleView.SelectedColor = (int)Color.ParseColor($"#222222");
            colorTransitionPagerTitleView.TextSize = 16;
            // The bold style set here is replaced by the SetTypeface call inside the using block.
            colorTransitionPagerTitleView.SetTypeface(null, TypefaceStyle.Bold);
            using (var typeface = ResourcesCompat.GetFont(Context, Resource.Font.product_sans_regular))
            {
                colorTransitionPagerTitleView.SetTypeface(typeface, TypefaceStyle.Normal);

                colorTransitionPagerTitleView.Text = item;
                // Removing the handler before adding it keeps one click subscription per title
                // view.
                colorTransitionPagerTitleView.Click -= ColorTransitionPagerTitleView_Click;
                colorTransitionPagerTitleView.Click += ColorTransitionPagerTitleView_Click;
                //将对象绑定的视图身上
                colorTransitionPagerTitleView.CreateViewTag(index);

                // The returned view carries its index as a tag, which
                // ColorTransitionPagerTitleView_Click reads back.
                return colorTransitionPagerTitleView;
            }
        }

        /// <summary>
        /// 菜单点击事件（点击菜单,刷新当前所要显示的页面)
        /// </summary>
        private void ColorTransitionPagerTitleView_Click(object? sender, System.EventArgs e)
        {
            //从点击事件的发送方中获取具体的数据
            var ViewTag = sender.GetViewTag<int>();//强制转换类型后返回
            // The tag holds the title's index, which is also its pager position, and `true` asks
            // for an animated page change.
            viewPager?.SetCurrentItem(ViewTag.Item, true);
        }

        //获取指示器的样式
        private IPagerIndicator MagicIndicatorAdapter_EventForIndicator(Context? context)
        {
            var linePagerIndicator = new LinePagerIndicator(context);
            // With a line height of 0, the indicator draws no visible underline, so the selected
            // tab is shown only by the title's scale and colour.
            linePagerIndicator.Mode = LinePagerIndicator.ModeExactly;
            linePagerIndicator.LineHeight = 0;
            return linePagerIndicator;
        }

        /// <summary>
        /// Carries the viewed user's id, which every collection page receives.
        /// </summary>
        public class Model : MvxViewModel
        {
            public string UserId { get; set; }

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // The opener must supply "Uid"; the value is passed to each page under the
                // different key "userId".
                UserId = parameters.Data["Uid"];
            }
        }
    }
}
