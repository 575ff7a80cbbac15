/*
 * Shows a horizontally swiping carousel of article cards for the id passed in the bundle as
 * "arId". OnCreateView sets up the UltraViewPager and the top bar with its back button. OnStart
 * shows a loading dialog and fetches one page of articles. It then posts the installation of a
 * pager adapter whose bind event loads each card's image. Every OnStart repeats the request and
 * installs a new adapter.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Bumptech.Glide;
using Com.Qmuiteam.Qmui.Alpha;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget;
using Com.Tmall.Ultraviewpager.Transformer;
using MultiplePlatform;
using MultiplePlatform.Services.AMap;
using MultiplePlatform.Tool;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using NetStd.Interface.Entity;
using System;
using System.Drawing;
using tourism_android.MvxAdapterEx;
using tourism_android.Services;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    /// <summary>
    ///  风物集
    /// </summary>
    public class LandscapeItems : Mvvm.FragmentBase<LandscapeItems.Model>
    {
        /// <summary>
        /// 视图模型
        /// </summary>
        public class Model : MvxViewModel
        {
            private InputArticleModel _InputModel;

            public InputArticleModel InputModel
            {
                get => _InputModel;
                set => SetProperty(ref _InputModel, value);
            }

            /// <summary>
            /// 初始化上下文
            /// </summary>
            /// <param name="parameters">参数</param>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // "arId" is read directly, with no ContainsKey check. The request asks for page 0
                // with 15 items.
                InputModel = new InputArticleModel
                {
                    Aid = parameters.Data["arId"],
                    Page = new PageInfo(0, 15)
                };
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        private QMUITopBarLayout topBar;

        /// <summary>
        /// 滑动视图
        /// </summary>
        private Com.Tmall.Ultraviewpager.UltraViewPager ultraViewPager;

        private RectangleF rectangleF = RectangleF.Empty;

        /// <summary>
        /// 回收
        /// </summary>
        public override void Free()
        {
            topBar = topBar.DisposeEx();
            ultraViewPager = ultraViewPager.DisposeEx();
        }

        /// <summary>
        /// 创建视图
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var resultView = this.BindingInflate(Resource.Layout.LandscapeItems, null);
            ultraViewPager = resultView.FindViewById<Com.Tmall.Ultraviewpager.UltraViewPager>(Resource.Id.LandscapeItems_UltraViewPager);

            // 设置滑动模式
            ultraViewPager.SetScrollMode(Com.Tmall.Ultraviewpager.UltraViewPager.ScrollMode.Horizontal);
            // Page height is not measured from content, so the pager uses the layout's height.
            ultraViewPager.SetAutoMeasureHeight(false);
            using (var scaleTransformer = new UltraScaleTransformer())
            {
                ultraViewPager.SetPageTransformer(false, scaleTransformer);

                // 设置间距
                ultraViewPager.SetMultiScreen(0.72f);

                // 监听滑动视图滑动事件
                ultraViewPager.ViewPager.PageScrolled -= ViewPager_PageScrolled;
                // Each pager handler is removed before it is added, so no handler is attached
                // twice.
                ultraViewPager.ViewPager.PageScrolled += ViewPager_PageScrolled;

                // 监听滑动视图选择事件
                ultraViewPager.ViewPager.PageSelected -= ViewPager_PageSelected;
                ultraViewPager.ViewPager.PageSelected += ViewPager_PageSelected;
                ultraViewPager.ViewPager.Touch -= ViewPager_Touch;
                // ViewPager_Touch leaves each event unhandled, so the pager's own touch handling
                // still runs.
                ultraViewPager.ViewPager.Touch += ViewPager_Touch;

                topBar = resultView.FindViewById<QMUITopBarLayout>(Resource.Id.LandscapeItems_QMUITopBarLayout);

                // 添加返回按钮
                var topBarImageButton = topBar.AddLeftImageButton(Resource.Drawable.ic_back, Resource.Id.qmui_topbar_item_left_back);
                topBarImageButton.Click -= LeftButton_Click;
                topBarImageButton.Click += LeftButton_Click;

                // 设置标题
                topBar.SetTitle("风物收集");
                return resultView;
            }
        }

        /// <summary>
        /// 列表项绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RecyclerView_OnAdapterBind(object sender, MvxAdapterBindEventArgs<ArticleDetailsInfo> e)
        {
            // 查找图片视图
            var itemViewForImage = e.View.FindViewById<ImageView>(Resource.Id.LandscapeItems_Item_Image);

            // 设置图片
            itemViewForImage.LoadImage(e.Item.ArticleImage);
        }

        /// <summary>
        /// 页面启动
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            // Only the success callback hides this dialog. The error callback shows the exception
            // message instead.
            ShowDialog("加载中...");
            this.CallTokenServiceForFunction(async token =>
            {
                // 获取文章
                ClientForPhoneApiSceniceMap api = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);
                InfoModelList<ArticleDetailsInfo> list = await api.GetArticleDetailsAsync(ViewModel.InputModel);

                this.View?.Post(() =>
                {
                    // The adapter is created only after data arrives, with the full result list as
                    // its source. The bind handler is attached to the adapter that
                    // SetAdapterForViewPager returns.
                    ultraViewPager?.SetAdapterForViewPager(new MvxPagerAdapter<ArticleDetailsInfo>(this.Context, BindingContext.ConvertToAndroid())
                    {
                        ItemTemplateId = Resource.Layout.LandscapeItems_Item,
                        ItemsSource = list.ListData,
                    }).OnAdapterBind += RecyclerView_OnAdapterBind;
                });
                HideDialog();
            }, error =>
            {
                error.ShowMsgForException(this, true);
            });
        }

        private void ViewPager_Touch(object sender, Android.Views.View.TouchEventArgs e)
        {
            // Touches are not consumed, so the ViewPager still swipes.
            e.Handled = false;
        }

        private void ViewPager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
        }

        private void ViewPager_PageScrolled(object sender, ViewPager.PageScrolledEventArgs e)
        {
        }

        private void RightButton_Click(object sender, EventArgs e)
        {
            // 状态栏字体恢复
            QMUIStatusBarHelper.SetStatusBarDarkMode(this.Activity);
        }

        /// <summary>
        /// 点击左边按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeftButton_Click(object sender, EventArgs e)
        {
            // 关闭当前视图
            PopBackStack();
        }
    }
}
