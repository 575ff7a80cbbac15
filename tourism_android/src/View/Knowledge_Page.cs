/*
 * Shows a paged, pull-to-refresh list of knowledge entries, filtered by a type id from the
 * navigation bundle and by an area code from the city service. OnStart supplies the area code,
 * either from a stored city or from the first usable location fix, and then starts a full reload.
 * Refresh and load-more gestures from the SmartRefreshLayout call PullData. PullData moves the
 * page index in the view model, queries the scenic API and posts the adapter update through the
 * RecyclerView. The page index is restored when a request is skipped or fails, so the next gesture
 * asks for the same page again.
 */
using Android.Graphics;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using NetStd.Interface.Entity;
using System;
using System.Collections.Generic;
using Tourism.STD.Models;
using TourismEmbedded;
using TourismEmbedded.TourismWeb;
using Tourism.STD.Models.Phone.Scenice;
using MultiplePlatform.Tool;
using MultiplePlatform.Services.AMap;
using MultiplePlatform.Services;
using System.Net.Http;
using Newtonsoft.Json;
using Android.OS;
using Android.Views;
using Android.Runtime;
using tourism_android.Tool;
using tourism_android.MvxAdapterEx;
using MultiplePlatform.Entity;
using tourism_android.Mvvm;
using MultiplePlatform;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using System.Linq;

namespace tourism_android.View
{
    /// <summary>
    /// 风物知识列表
    /// </summary>
    public class Knowledge_Page : FragmentBase<Knowledge_Page.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        /// <summary>
        /// 视图模型
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// Request object sent to the API on every pull. PullData changes its Page.Index and
            /// OnStart fills its ArCode.
            /// </summary>
            private InputKnowledgeModel _Data;

            private int _DataCount;

            /// <summary>
            /// 数据
            /// </summary>
            public InputKnowledgeModel Data
            {
                get => _Data;
                set => SetProperty(ref _Data, value);
            }

            /// <summary>
            /// Item count from the latest reload only. Load-more pages do not add to it.
            /// </summary>
            public int DataCount
            {
                get => _DataCount;
                set => SetProperty(ref _DataCount, value);
            }

            /// <summary>
            /// 初始化上下文
            /// </summary>
            /// <param name="parameters">参数</param>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // typeId falls back to an empty string when the bundle lacks it. ArCode starts
                // empty, which stops PullData from querying until OnStart sets it. Paging starts
                // at index 0 with 10 items per page.
                Data = new InputKnowledgeModel()
                {
                    ClidForCivilization = (parameters.Data.ContainsKey("typeId") == true ? parameters.Data["typeId"] : ""),
                    ArCode = "",
                    Page = new PageInfo
                    {
                        Index = 0,
                        Count = 0,
                        PageSize = 10,
                    }
                };
            }
        }

        /// <summary>
        /// 列表控件
        /// </summary>
        private RecyclerView recyclerView;

        /// <summary>
        /// 下拉刷新
        /// </summary>
        private SmartRefreshLayout smartRefreshLayout;

        /// <summary>
        /// 回收
        /// </summary>
        public override void Free()
        {
            recyclerView = recyclerView.DisposeEx();
            smartRefreshLayout = smartRefreshLayout.DisposeEx();
        }

        /// <summary>
        /// 创建视图
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var resultView = this.BindingInflate(Resource.Layout.Knowledge_Page, null);
            recyclerView = resultView.FindViewById<RecyclerView>(Resource.Id.Knowledge_recyclerView);
            recyclerView.HasFixedSize = true;
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = RecyclerView.Vertical
            });
            // The adapter starts without an ItemsSource. The first successful reload assigns the
            // list that load-more later appends to.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<KnowledgeDetaiInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Knowledge_Item,
            });

            // 监听视图创建
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<KnowledgeDetaiInfo>>().MvxViewHolderBound += new Action<MvxViewHolderBoundEventArgs<KnowledgeDetaiInfo>>(RecyclerView_OnAdapterBind);

            // 下拉刷新
            smartRefreshLayout = resultView.FindViewById<SmartRefreshLayout>(Resource.Id.Knowledge_swipeContainer);
            // The fragment implements both listener interfaces itself, so OnRefresh and OnLoadMore
            // send the gestures into PullData.
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);

            return resultView;
        }

        /// <summary>
        /// 列表项绑定
        /// </summary>
        /// <param name="e"></param>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<KnowledgeDetaiInfo> e)
        {
            // 查找图片视图
            var itemViewForImage = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.Knowledge_Item_image);
            // ImageUrl, its RemoteFilePath and the image view must all be present. If any is
            // missing the bind stops here, after clearing the image the holder showed before.
            if (e.DataContext.ImageUrl.IsNull() == true || e.DataContext.ImageUrl.RemoteFilePath.IsNullOrEmpty() == true)
                itemViewForImage?.SetImageDrawable(null);
            if (e.DataContext.ImageUrl.IsNull() == true) return;
            if (e.DataContext.ImageUrl.RemoteFilePath.IsNullOrEmpty() == true) return;
            if (itemViewForImage.IsNull() == true) return;

            // The image view is sized from the image info before LoadImage starts downloading.
            recyclerView.SetImageViewSize(itemViewForImage, e.DataContext.ImageUrl, 1, 30);

            // 设置图片
            itemViewForImage.LoadImage(e.DataContext.ImageUrl.RemoteFilePath);
        }

        /// <summary>
        /// 拉取数据
        /// </summary>
        /// <param name="reload"></param>
        private void PullData(bool reload)
        {
            // 保存原页码
            var oldIndex = ViewModel.Data.Page.Index;
            // A reload always restarts at page 0. Load-more asks for the page after the current
            // one, so Index 2 becomes 3.
            if (reload == true)
            {
                ViewModel.Data.Page.Index = 0;
            }
            else
            {
                ViewModel.Data.Page.Index++;
            }
            // Without an area code no request is sent. The running animation ends in its
            // no-more-data state and the index goes back to its old value.
            if (ViewModel.Data.ArCode.IsNullOrEmpty() == true)
            {
                if (reload == true)
                    smartRefreshLayout?.FinishRefreshWithNoMoreData();
                else
                    smartRefreshLayout?.FinishLoadMoreWithNoMoreData();
                ViewModel.Data.Page.Index = oldIndex;
                return;
            }
            // The request runs with a token supplied by the token service. Every view change in
            // the callbacks is posted through the RecyclerView, and a null view posts nothing.
            this.CallTokenServiceForFunction(async token =>
            {
                // 获取风物知识
                ClientForPhoneApiScenice api = HttpApi.CreateClient<ClientForPhoneApiScenice>(token);
                InfoModelList<KnowledgeDetaiInfo> list = await api.KnowledgeDetailsAsync(ViewModel.Data);
                recyclerView?.Post(() =>
                {
                    if (reload == true)
                    {
                        // A reload replaces the whole ItemsSource with the new page, and DataCount
                        // takes that page's size.
                        ViewModel.DataCount = list.ListData.Count;
                        // 关闭动画
                        smartRefreshLayout?.FinishRefresh(true);
                        recyclerView?.GetAdapter<MvxRecyclerAdapter<KnowledgeDetaiInfo>>(_ =>
                        {
                            _.ItemsSource = list.ListData;
                            _.NotifyItemRangeInserted(0, list.ListData.Count);
                        });
                        return;
                    }

                    // 关闭动画
                    smartRefreshLayout?.FinishLoadMore(true);
                    // An empty page ends the load-more animation but keeps the incremented index,
                    // so the next load-more asks for the page after it.
                    if (list.ListData.Count <= 0)
                        return;

                    // Appending works only when ItemsSource is a List<KnowledgeDetaiInfo>.
                    // Otherwise the cast gives null and the page is dropped. For example, 10 shown
                    // items plus a 10-item page inserts positions 10 to 19.
                    var items = recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<KnowledgeDetaiInfo>>().ItemsSource as List<KnowledgeDetaiInfo>;
                    if (items.IsNull() == true)
                        return;

                    var oldCount = items.Count;
                    items.AddRange(list.ListData);
                    recyclerView?.GetAdapter().NotifyItemRangeInserted(oldCount, list.ListData.Count);
                });
            }, error =>
            {
                // On failure the index from before this call is restored, so a failed load-more
                // from Index 2 stays at 2. The animation then finishes as unsuccessful.
                ViewModel.Data.Page.Index = oldIndex;
                recyclerView?.Post(() =>
                {
                    if (reload == true)
                        smartRefreshLayout?.FinishRefresh(false);
                    else
                        smartRefreshLayout?.FinishLoadMore(false);
                });
                error.ShowMsgForException(this, true);
            });
        }

        /// <summary>
        /// 页面启动
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            var cityService = MultiplePlatform.ServicesEx.CallCityService(this);
            // A stored city supplies the area code at once. Otherwise the page waits for a
            // location event.
            if (cityService.CityInfo.IsNull() == false)
            {
                ViewModel.Data.ArCode = MultiplePlatform.ServicesEx.CallCityService(this).CityInfo?.AdCode;
                PullData(true);
            }
            else
            {
                var locationService = MultiplePlatform.ServicesEx.CallAMapLocationForGlobalService(Context);
                // Removing the handler before adding it keeps repeated OnStart calls from
                // subscribing it twice.
                locationService.OnLocation -= Index_Found_OnLocation;
                locationService.OnLocation += Index_Found_OnLocation;
            }
        }

        /// <summary>
        /// 监听定位事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Index_Found_OnLocation(object sender, LocationEventArgs e)
        {
            // Events without an area code are ignored, and the handler stays subscribed until a
            // usable one arrives.
            if (e.IsNull() == true) return;
            if (e.AdCode.IsNullOrEmpty() == true) return;

            // 保存当前城市
            MultiplePlatform.ServicesEx.CallCityService(this).CityInfo = new CityServiceInfo
            {
                Name = e.City,
                AdCode = e.AdCode.Substring(0, 4) + "00",
                Lat = e.Latitude,
                Lng = e.Longitude
            };
            // The stored code keeps the first four characters of the location code and ends in
            // "00", so "330106" becomes "330100". A code shorter than four characters makes
            // Substring throw before anything is stored.
            ViewModel.Data.ArCode = MultiplePlatform.ServicesEx.CallCityService(this).CityInfo?.AdCode;
            PullData(true);
            var locationService = MultiplePlatform.ServicesEx.CallAMapLocationForGlobalService(Context);
            // Unsubscribing after the first handled fix means one automatic reload per
            // subscription.
            locationService.OnLocation -= Index_Found_OnLocation;
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="p0"></param>
        public void OnRefresh(IRefreshLayout p0)
        {
            // A pull-down always reloads from page 0.
            PullData(true);
        }

        /// <summary>
        /// 加载更多
        /// </summary>
        /// <param name="p0"></param>
        public void OnLoadMore(IRefreshLayout p0)
        {
            // A pull-up asks for the next page and appends it.
            PullData(false);
        }
    }
}
