/*
 * Shows a paged, vertically scrolling list of tips for the current city, loaded through a
 * token-service client. OnCreateView builds the RecyclerView and SmartRefreshLayout, turns off
 * pull-to-refresh and requests the first page with PullData(true). Load-more calls
 * PullData(false), and a city-service notification triggers one reload before the handler
 * unsubscribes itself. PullData moves the page index held in the view model's request, restores it
 * when the request fails or no city code is known, and on success replaces or appends the
 * adapter's items on the UI thread. Each bound row wires its click handlers through view tags and
 * gets an image pager of at most five images whose clicks open the tip details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;
using Net.Lucode.Hackware.Magicindicator;
using NetCore;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Index;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    /// <summary>
    /// 误区展示界面
    /// </summary>
    public class Index_New_Page_Tips : FragmentBase<Index_New_Page_Tips.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        /// <summary>
        /// View model holding the request sent to the server (Data) and the list from the last
        /// reload.
        /// </summary>
        public class Model : MvxViewModel
        {
            private InputHomeTipModel _Data = null;

            private List<NewHomeTipInfo> newHomeTipInfo;

            public InputHomeTipModel Data
            {
                get => _Data;
                set => SetProperty(ref _Data, value);
            }
            /// <summary>
            /// 总数据
            /// </summary>
            public int DataCount => newHomeTipInfo.IsNull() ? 0 : newHomeTipInfo.Count;
            /// <summary>
            /// Assigned only on reload; load-more appends to the adapter's item source instead of
            /// this property.
            /// </summary>
            public List<NewHomeTipInfo> NewHomeTipInfos
            {
                get => newHomeTipInfo;
                set => SetProperty(ref newHomeTipInfo, value);
            }


            /// <summary>
            /// A missing AdCode or typeId key becomes an empty string, and paging starts at index 0
            /// with 10 items per page; PullData may replace AdCode with the city service's value.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                Data = new InputHomeTipModel()
                {
                    AdCode = parameters.Data.ContainsKey("AdCode") ? parameters.Data["AdCode"] : "",
                    TipsTypeId = parameters.Data.ContainsKey("typeId") ? parameters.Data["typeId"] : "",
                    Page = new NetCore.PageInfo()
                    {
                        Index = 0L,
                        Count = 0L,
                        PageSize = 10L
                    }
                };
            }
        }

        private AndroidX.RecyclerView.Widget.RecyclerView recyclerView;

        private Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout smartRefreshLayout;

        List<ImageData> ImageDatas;

        /// <summary>
        /// After the fields are nulled, callbacks posted through recyclerView?. and
        /// smartRefreshLayout?. do nothing.
        /// </summary>
        public override void Free()
        {
            this.CallCityService().Notify -= Index_Found_Notify;
            recyclerView.DisposeEx();
            recyclerView = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }


        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            Android.Views.View view = this.BindingInflate(Resource.Layout.discoveryPage_SubClass, null);

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.RecyclerView);
            //是否固定高度，调用后会降低绘制圈数，提升效率
            recyclerView.HasFixedSize = true;
            //是否方式滑动过程中出现回弹效果，调用后效果不明显
            recyclerView.NestedScrollingEnabled = true;
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = true
            });
            // MvxViewHolderBound fires each time a row holder is bound, including recycled
            // holders, so per-row wiring happens in RecyclerView_OnAdapterBind.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<NewHomeTipInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.discoveryPage_SubClass_Item
            });
            //绑定事件
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<NewHomeTipInfo>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;

            smartRefreshLayout = view.FindViewById<Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout>(Resource.Id.SmartRefreshLayout);
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            // Pull-to-refresh is off, so reloads come only from view creation and the city
            // notification; load-more stays enabled.
            smartRefreshLayout.SetEnableRefresh(false);
            // The first request runs while the view is being built; its results are posted back to
            // the recycler view.
            PullData(true);
            return view;
        }

        /// <summary>
        /// 加载组件 订阅定位通知
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            // 使用 EventHandler 函数不能使用过 lamda 和 Action<T>
            this.CallCityService().Notify -= Index_Found_Notify;
            this.CallCityService().Notify += Index_Found_Notify;
        }

        /// <summary>
        /// 获取数据 定位通知回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Index_Found_Notify(object sender, EventArgs e)
        {
            // One reload per subscription: later notifications are ignored until the next OnStart
            // subscribes again.
            PullData(true);
            this.CallCityService().Notify -= Index_Found_Notify;
        }

        /// <summary>
        /// 绑定列表事件
        /// </summary>
        /// <param name="e"></param>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<NewHomeTipInfo> e)
        {

            // Runs for every row bind, so all values and handlers must be reset for the current
            // item.
            ImageView userHeadImage = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.discoveryPage_SubClass_Item_Ima);
            userHeadImage.LoadImage(e.DataContext.UserHeadImage);

            LinearLayout UserView = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.discoveryPage_SubClass_Item_Menu);
            UserView.CreateViewTag(e.DataContext);
            // Removing before adding stops handlers from piling up on recycled views; the tag set
            // just above tells the shared handler which item was clicked.
            UserView.Click -= UserView_Click;
            UserView.Click += UserView_Click;

            LinearLayout detailsView = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.Details_Click);
            detailsView.CreateViewTag(e.DataContext);
            detailsView.Click -= DetailsMap;
            detailsView.Click += DetailsMap;

            //成为达人处理
            ImageView authenticationDrawable = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.discoveryPage_SubClass_Authentication);
            authenticationDrawable.SetImageIsBigV(e.DataContext.IsBigVType);

            //图片展示 数据
            MagicIndicator magicIndicator = e.Holder.ItemView.FindViewById<MagicIndicator>(Resource.Id.Indicator);//指示控件
            ViewPager ultraViewPager = e.Holder.ItemView.FindViewById<ViewPager>(Resource.Id.viewpage);//超级焦点

            // Rows whose layout has no pager skip the image setup entirely.
            if (ultraViewPager.IsNull())
            {
                return;
            }
            // The field is overwritten on every row bind; each pager receives its own list because
            // ToList copies the selected items.
            ImageDatas = new List<ImageData>();
            foreach (var item in e.DataContext.TipsBaImageList)
            {
                ImageDatas.Add(new ImageData()
                {
                    TipsId = e.DataContext.TipsId,
                    tempFileInfos = item
                });
            }

            // Only the first five images are shown: with 7 images the pager gets 5, and with none
            // it gets an empty list.
            var imageAdapter = new MvxPagerAdapter<ImageData>(Context, BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.BuildRan_Index_New_Page_Tips_Image_Item,
                ItemsSource = ImageDatas.Skip(0).Take(5).ToList()
            };
            // Every image view is wired in UltraView_OnAdapterBind as the pager binds it.
            imageAdapter.OnAdapterBind += UltraView_OnAdapterBind;

            ultraViewPager.Adapter = imageAdapter;
            // Links the indicator to this row's pager.
            ViewPagerHelper.Bind(magicIndicator, ultraViewPager);

        }

        /// <summary>
        /// 点击用户 进入他人资料
        /// </summary>
        /// <param name="sender"> 使用ViewTag 获取参数</param>
        /// <param name="e"></param>
        private void UserView_Click(object sender, EventArgs e)
        {
            // Opens another user's tip page starting at index 0; the user id comes from the
            // clicked row's tag and is passed as a serializable keyed by the fragment's class
            // simple name.
            var userTips = new User_Tips()
            {
                Arguments = new Bundle()
            };
            userTips.CreateRequestParam(new MvxViewModelRequest<User_Tips.Model>()
            {
                ParameterValues = new Dictionary<string, string>
                {
                    { "Index", "0" },
                    { "IsAuthentication", "" }
                }
            });
            userTips.Arguments.PutSerializable(userTips.Class.SimpleName, new PublicFragmentSerializableMode.SerializableModel<string>(sender.GetViewTag<NewHomeTipInfo>().Item.UserId));
            StartFragment(userTips);
        }

        /// <summary>
        /// 点击详情 跳转到详情页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailsMap(object sender, EventArgs e)
        {
            // The tag was set on this view during row binding, so it holds the row's current item.
            var tag = sender.GetViewTag<NewHomeTipInfo>();
            GoTipsDetails(tag.Item.TipsId);
        }

        /// <summary>
        /// 点击图片查看详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImageClick(object sender, EventArgs e)
        {
            // Image tags carry their tip's id, so an image click opens the same details page as
            // the row's details area.
            var tag = sender.GetViewTag<ImageData>();
            GoTipsDetails(tag.Item.TipsId);
        }

        /// <summary>
        /// 绑定图片详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraView_OnAdapterBind(object sender, MvxAdapterBindEventArgs<ImageData> e)
        {

            // Removing before adding keeps one click handler per view, and the tag is refreshed to
            // the bound item.
            e.View.Click -= ImageClick;
            e.View.Click += ImageClick;
            e.View.CreateViewTag(e.Item);
            ImageView ImageView_Icon = e.View.FindViewById<ImageView>(Resource.Id.Image_Icon);
            LinearLayout linearLayout = e.View.FindViewById<LinearLayout>(Resource.Id.Image_Multi_View_Menu);
            // White background behind a center-cropped image.
            linearLayout.SetBackgroundColor(Color.ParseColor("#ffffff"));
            ImageView_Icon.SetScaleType(ImageView.ScaleType.CenterCrop);
            ImageView_Icon.LoadImage(e.Item.tempFileInfos);
        }


        /// <summary>
        /// 跳转到详情页面
        /// </summary>
        /// <param name="tipsId"></param>
        private void GoTipsDetails(string tipsId)
        {
            // Shared by row and image clicks; the details page receives only the tip id.
            var detailsPage = new Strategy_Details_Page()
            {
                Arguments = new Bundle()
            };
            detailsPage.CreateRequestParam(new MvxViewModelRequest<Strategy_Details_Page.Model>()
            {
                ParameterValues = new Dictionary<string, string>
                {
                    { "TipsId", tipsId }
                }
            });
            StartFragment(detailsPage);
        }


        /// <summary>
        /// 下拉刷新 网络请求
        /// </summary>
        /// <param name="reload">TRUE:刷新 FALSE:加载</param>
        private void PullData(bool reload)
        {
            // Saved so the index can be rolled back; for example, at index 2 load-more sets it to
            // 3 and a failure puts it back to 2, while a reload always sets it to 0.
            var index = ViewModel.Data.Page.Index;
            if (reload)
            {
                ViewModel.Data.Page.Index = 0;
            }
            else
            {
                ViewModel.Data.Page.Index++;
            }

            #region Tos：操作获取城市Code

            // The code is replaced with the city service's current value before every request, so
            // a change of city is picked up. An empty value from the service keeps the current code.
            var cityCode = this.CallCityService()?.CityInfo?.AdCode;
            if (!cityCode.IsNullOrEmpty(true))
            {
                ViewModel.Data.AdCode = cityCode;
            }
            // Without a city code no request is sent: the refresh or load-more indicator finishes
            // in its no-more-data state and the index is restored.
            if (ViewModel.Data.AdCode.IsNullOrEmpty(true))
            {
                if (reload)
                {
                    smartRefreshLayout?.FinishRefreshWithNoMoreData();
                }
                else
                {
                    smartRefreshLayout?.FinishLoadMoreWithNoMoreData();
                }
                ViewModel.Data.Page.Index = index;
                return;
            }
            #endregion

            #region Token：请求数据
            // The request runs asynchronously, so every view update is posted to the recycler
            // view's thread, and each one is skipped once Free has nulled the field.
            this.CallTokenServiceForFunction(async token =>
            {
                var Login = token.CreateClient<ClientForPhoneApiIndex>();
                var list = await Login.IndexHomeTipsAsync(ViewModel.Data);
                recyclerView?.Post(() =>
                {
                    if (reload)
                    {
                        // Reload: the view model and the adapter both take the new page, and the
                        // whole range is reported as inserted starting at 0.
                        ViewModel.NewHomeTipInfos = list.ListData;
                        smartRefreshLayout?.FinishRefresh(true);
                        if (!recyclerView.IsNull())
                        {
                            recyclerView?.GetAdapter<MvxRecyclerAdapter<NewHomeTipInfo>>(adapter =>
                            {
                                adapter.ItemsSource = list.ListData;
                                adapter.NotifyItemRangeInserted(0, list.ListData.Count);
                            });
                        }
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        // Load-more appends straight into the adapter's source list; if that
                        // source is not a List, nothing is appended.
                        var ItemsSource = (recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<NewHomeTipInfo>>().ItemsSource) as List<NewHomeTipInfo>;
                        if (ItemsSource.IsNull())
                        {
                            return;
                        }
                        // With 10 rows shown and 10 new items, the insert is reported at position
                        // 10 for 10 items.
                        int oldCount = ItemsSource.Count;
                        ItemsSource.AddRange(list.ListData);
                        recyclerView.GetAdapter().NotifyItemRangeInserted(oldCount, list.ListData.Count);
                    }
                });
            }, error =>
            {
                // On failure the index is rolled back right away, the indicator is finished as
                // failed on the UI thread, and the error message is shown.
                ViewModel.Data.Page.Index = index;
                recyclerView?.Post(() =>
                {
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(false);
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(false);
                    }
                });
                error.ShowMsgForException(this, true);
            });
            #endregion
        }



        /// <summary>
        /// 刷新事件
        /// </summary>
        /// <param name="p0"></param>
        public void OnRefresh(IRefreshLayout p0)
        {
            // Reloads the first page; not reached through the pull gesture while refresh is
            // disabled.
            PullData(true);
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="p0"></param>
        public void OnLoadMore(IRefreshLayout p0)
        {
            // Requests the page after the current index and appends it.
            PullData(false);
        }
        /// <summary>
        /// Pairs one image with its tip's id so an image click can open that tip's details.
        /// </summary>
        public class ImageData
        {
            /// <summary>
            /// 图片信息
            /// </summary>
            public TempFileInfo tempFileInfos { get; set; }
            /// <summary>
            /// 图片对应的ID
            /// </summary>
            public string TipsId { get; set; }
        }
    }
}
