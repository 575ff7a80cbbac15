/*
 * Shows clock point cards in a two-column staggered grid with pull-to-refresh and load-more, plus
 * a horizontal row of type labels that filter the list. Requests are driven by the ClockData query
 * object on the view model. The first location event fills its coordinates and city code, and a
 * push card service notification sets its type; both reload the list and the label row, while
 * refresh, load-more and label taps call PullData with different flags. PullData adjusts the page
 * index, queries the clock point API through the token service, and posts adapter and spinner
 * updates back to the views. Free unsubscribes both service handlers and releases the views and
 * view model, and pending request callbacks check for that before touching them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Tourism.STD;
using Tourism.STD.Models.Phone.ClockPoint;
using tourism_android.Mvvm;
using tourism_android.Tool;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Newtonsoft.Json;
using NetCore;
using NetStd.Interface.Entity;
using Tourism.STD.Models;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    /// <summary>
    /// Card活动翻页
    /// </summary>
    public class PushCardPager:FragmentBase<PushCardPager.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        /// <summary>
        /// Hosts both the pull-to-refresh and load-more gestures; this fragment is the listener for
        /// each, and PullData finishes whichever spinner matches the request.
        /// </summary>
        private SmartRefreshLayout smartRefreshLayout;
        private RecyclerView recyclerView;
        /// <summary>
        /// Card list adapter; its ItemsSource starts as an empty List so that load-more can append
        /// to it in place.
        /// </summary>
        private MvxAdapterEx.MvxRecyclerAdapterForWaterfalls<ClockPointInfo> recyclerAdapterForWaterfalls;
        private RecyclerView typeView;
        /// <summary>
        /// The type label button currently highlighted; But_Click reverts its colour before
        /// highlighting the next one. It stays null until the first tap.
        /// </summary>
        private QMUIRoundButton temporaryButton;

        /// <summary>
        /// Unsubscribes from the location and push card services before disposing the views, so no
        /// handler fires against released views. Clearing ViewModel makes any pending PullData
        /// callback return at its null check.
        /// </summary>
        public override void Free()
        {
            ServicesEx.CallAMapLocationForGlobalService(this).OnLocation -= PushCardPager_OnLocation;
            ServicesEx.CallPushCardService(this).Notify -= PushCardPager_Select;


            recyclerView.DisposeEx();
            recyclerView = null;

            recyclerAdapterForWaterfalls.DisposeEx();
            recyclerAdapterForWaterfalls = null;

            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;

            typeView.DisposeEx();
            typeView = null;
            
            temporaryButton.DisposeEx();
            temporaryButton = null;

            ViewModel = null;
        }

        /// <summary>
        /// Copies the location fix into the query, converting the doubles to decimal, and takes the
        /// city code from the city service; PullData sends no request while that city code is
        /// empty.
        /// </summary>
        private void SetInterfaceParam(double lat, double lng)
        {
            ViewModel.ClockData.Lng = (decimal)lng;
            ViewModel.ClockData.Lat = (decimal)lat;
            ViewModel.ClockData.CityCode = ServicesEx.CallCityService(this).AdCode;
        }

        /// <summary>
        /// Builds the views, wires both adapters and subscribes to the services; no data is
        /// requested here, so the first request waits for a location event, a push card
        /// notification or a user gesture.
        /// </summary>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            #region 初始化布局
            Android.Views.View result = this.BindingInflate(Resource_View.Push_Card_Pager, null);
            smartRefreshLayout = result.FindViewById<SmartRefreshLayout>(Resource_View.SmartRefreshLayout);
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            recyclerView = result.FindViewById<RecyclerView>(Resource_View.RecyclerView);

            //瀑布策略
            StaggeredGridLayoutManager recyclerViewLayoutManager = new StaggeredGridLayoutManager(2, (int)Orientation.Vertical);

            recyclerView.SetLayoutManager(recyclerViewLayoutManager);

            recyclerAdapterForWaterfalls = new MvxAdapterEx.MvxRecyclerAdapterForWaterfalls<ClockPointInfo>(BindingContext.ConvertToAndroid())
                                                                           {
                                                                               ItemsSource = new List<ClockPointInfo>(),
                                                                               ItemTemplateId = Resource_View.Push_Card_Pager_Adapter
                                                                           };

            //设置RecyclerView Item 动画效果 为 null 会关闭动画,可以消除更新中出现的闪烁问题,必须设置为null.
            recyclerView.SetItemAnimator(null);

            recyclerView.SetAdapter(recyclerAdapterForWaterfalls);
            // Removing the handler before adding it guarantees it is attached only once.
            recyclerAdapterForWaterfalls.MvxViewHolderBound -= Adapter_OnAdapterBind;
            recyclerAdapterForWaterfalls.MvxViewHolderBound += Adapter_OnAdapterBind;

            // 类型列表: filled by the first request, each label a button that filters by it.
            typeView = result.FindViewById<RecyclerView>(Resource_View.typeView);
            typeView.SetLayoutManager(new LinearLayoutManager(Context) { Orientation = LinearLayoutManager.Horizontal });
            // Starts empty; a request with isOne true later swaps in the server's type list.
            var typeAdapter = new MvxAdapterEx.MvxRecyclerAdapter<ClockTypeInfo>(BindingContext.ConvertToAndroid())
                              {
                                  ItemsSource = new List<ClockTypeInfo>(),
                                  ItemTemplateId = Resource_View.Push_Card_Pager_Type
                              };
            typeAdapter.MvxViewHolderBound += TypeAdapter_OnAdapterBind;
            typeView.SetAdapter(typeAdapter);
            #endregion

            // This subscription is one-shot, because the handler removes itself on its first
            // event.
            ServicesEx.CallAMapLocationForGlobalService(this).OnLocation -= PushCardPager_OnLocation;
            ServicesEx.CallAMapLocationForGlobalService(this).OnLocation += PushCardPager_OnLocation;

            
            

            // A notification carries the type id to filter by and triggers a full reload,
            // including the label row.
            ServicesEx.CallPushCardService(this).Notify -= PushCardPager_Select;
            ServicesEx.CallPushCardService(this).Notify += PushCardPager_Select;

            return result;
        }

        /// <summary>
        /// Sets the query's Type from the notification and reloads page zero with the type list
        /// replaced.
        /// </summary>
        private void PushCardPager_Select(object sender, MultiplePlatform.Services.PushCardServiceInfo e)
        {
            ViewModel.ClockData.Type = e.Id;
            this.PullData(true,true);
        }

        /// <summary>
        /// The bound item view is the label button itself, so both the cast and the tag read use
        /// sender.
        /// </summary>
        private void But_Click(object sender, EventArgs e)
        {
            QMUIRoundButton qmuiRoundButton = (QMUIRoundButton) sender;
            // Reverts the previously highlighted label before marking the tapped one, so only one
            // label stays highlighted.
            temporaryButton?.SetTextColor(Color.ParseColor("#222222"));

            qmuiRoundButton?.SetTextColor(Color.ParseColor("#FF9000"));
            temporaryButton = qmuiRoundButton;
            ClockTypeInfo cTypeInfo = sender.GetViewTag<ClockTypeInfo>().Item;

            // Filters by the tapped label and replaces the paging object. PullData then sets its
            // index to 0, and the response replaces it again with the server's PageInfo.
            ViewModel.ClockData.LabelId = cTypeInfo.Id;
            ViewModel.ClockData.Page = new PageInfo(0, 10);

            // isOne is false, so the label row is left as it is.
            this.PullData(true,false);
        }

        private void PushCardPager_OnLocation(object sender, MultiplePlatform.Services.AMap.LocationEventArgs e)
        {
            // Removed before any check, so only the first location event is ever handled, even one
            // that carries an error.
            ServicesEx.CallAMapLocationForGlobalService(this).OnLocation -= PushCardPager_OnLocation;

            if (e.ErrorCode != 0)
                return;

            // Only fixes with both coordinates above zero start a request. Otherwise the city code
            // stays as InitFromBundle left it, and every later PullData call stops early.
            if (e.Latitude > 0 && e.Longitude > 0)
            {
                SetInterfaceParam(e.Latitude, e.Longitude);

                PullData(true,true);
            }
        }


        /// <summary>
        /// 一次请求
        /// </summary>
        /// <param name="reload">是否刷新。是 = 真 | 否 = 假。刷新说明清空集合，为第一次查询。非刷新为 增量 查询</param>
        /// <param name="isOne">是否 第一次请求。是                = 真 | 否 = 假。第一次请求需要加载 手风琴栏目 类型列表</param>
        public void PullData(bool reload,bool isOne)
        {
            // Keeps the current index so it can be put back when no request is made or a load-more
            // fails. Example: at index 2, load-more moves it to 3 and a failure restores 2, while
            // a reload sets 0.
            long index = ViewModel.ClockData.Page.Index;

            if (reload)
            {
                ViewModel.ClockData.Page.Index = 0;
            }
            else
            {
                ViewModel.ClockData.Page.Index++;
            }

            // Without a city code no request is sent: the active spinner is finished in the
            // no-more-data state and the index is restored.
            if (ViewModel.ClockData.CityCode.IsNullOrEmpty())
            {
                if (reload)
                {
                    smartRefreshLayout?.FinishRefreshWithNoMoreData();
                }
                else
                {
                    smartRefreshLayout?.FinishLoadMoreWithNoMoreData();
                }

                ViewModel.ClockData.Page.Index = index;
                return;
            }

            // The callback resumes after the await, by which time Free may already have run.
            this.CallTokenServiceForFunction(async token =>
            {
                var client = token.CreateClient<ClientForPhoneApiClockPoint>();

                var response = await client.GetInfoModelList_v2Async(ViewModel.ClockData);

                if (ViewModel.IsNull())
                    return;

                // Data keeps the whole response for bindings. The page info is replaced by the
                // server's, so the next increment starts from the page the server returned.
                ViewModel.Data = response.Data;

                ViewModel.ClockData.Page = response.Data.PageInfo;


                // Adapter and spinner changes are posted to the list's UI thread; if recyclerView
                // is already null, nothing is applied.
                recyclerView?.Post(() =>
                {
                    if (isOne)// 初始化类型列表
                    {
                        // Only requests with isOne true (from a location event or a push card
                        // notification) replace the label row; refreshes keep the labels already
                        // shown.
                        typeView?.GetAdapter<MvxAdapterEx.MvxRecyclerAdapter<ClockTypeInfo>>(adapter =>
                        {
                            adapter.ItemsSource = response.Data.ClockTypeList;

                            adapter.NotifyItemRangeInserted(0, response.Data.ClockTypeList.Count);
                        });
                    }

                    if(reload)
                    {
                        // A reload replaces the card source with the new page rather than
                        // appending, then returns so that the load-more path below is skipped.
                        smartRefreshLayout?.FinishRefresh(true);

                        recyclerView?.GetAdapter<MvxAdapterEx.MvxRecyclerAdapter<ClockPointInfo>>(adapter =>
                        {
                            //重新将数据替换成新集合
                            adapter.ItemsSource = response.Data.ClockPointList;
                            
                            adapter.NotifyItemRangeInserted(0, response.Data.ClockPointList.Count);
                        });

                        return;
                    }

                    smartRefreshLayout?.FinishLoadMore(true);

                    if (recyclerView.IsNull())
                        return;

                    // Appending needs the ItemsSource to be a List; any other source type leaves
                    // the new page unshown.
                    if (!(recyclerView?.GetAdapter().ConvertAdapter<MvxAdapterEx.MvxRecyclerAdapterForWaterfalls<ClockPointInfo>>().ItemsSource is List<ClockPointInfo> list) )
                        return;

                    // Example: with 15 cards shown and 15 returned, items are inserted at
                    // positions 15 to 29.
                    int thisAddRangeStartIndex = list.Count;

                    list.AddRange(response.Data.ClockPointList);

                    recyclerView?.GetAdapter().NotifyItemRangeInserted(thisAddRangeStartIndex, response.Data.ClockPointList.Count);
                });
            },
            error =>
            {
                //因为是在 StaggeredGridLayout 状态下显示,所以闪烁了一下
                if (!reload && ViewModel != null)
                    ViewModel.ClockData.Page.Index = index;

                // Only a failed load-more puts the index back; a failed reload leaves it at 0. The
                // refresh spinner is finished as successful, while the load-more spinner is
                // finished as failed.
                this.View?.Post(() =>
                                {
                                    // On failure the matching spinner is finished; a failed
                                    // load-more has its page index restored above.
                                    if (reload)
                                        smartRefreshLayout?.FinishRefresh(true);
                                    else
                                        smartRefreshLayout?.FinishLoadMore(false);
                                });

                error.ShowMsgForException(this, true);
            });
        }
        
        
        /// <summary>
        /// Runs on every bind, including for recycled holders, so each click handler is removed
        /// before it is added to keep one subscription per view. The data item is stored as the
        /// view tag for the click handlers to read.
        /// </summary>
        private void Adapter_OnAdapterBind(MvxAdapterEx.MvxViewHolderBoundEventArgs<ClockPointInfo> e)
        {
            ImageView userView = e.Holder.ItemView.FindViewById<ImageView>(Resource_View.Push_Card_Adapter_User);
            userView.LoadImage( e.DataContext.UserPic);

            userView.CreateViewTag(e.DataContext);
            userView.Click -= UserView_Click;
            userView.Click += UserView_Click;
            
            // The badge is set and its wrapper is disposed straight away, since nothing else here
            // keeps it; it is looked up again on each bind.
            using (ImageView imageView = e.Holder.ItemView.FindViewById<ImageView>(Resource_View.Push_Card_Adapter_User_V))
            {
                imageView.SetImageIsBigV(e.DataContext.IsBigVType);
            }

            Android.Views.View itemView = e.Holder.ItemView;

            itemView.Click -= GoToDetails;
            itemView.Click += GoToDetails;
            

            itemView.CreateViewTag(e.DataContext);

            
            // Cards with no point image, or with an empty remote path, skip the image sizing and
            // loading below.
            if (e.DataContext.PointImage.IsNull()) 
                return;

            if (e.DataContext.PointImage.RemoteFilePath.IsNullOrEmpty())
                return;

            ImageView pointImageView = e.Holder.ItemView.FindViewById<ImageView>(Resource_View.Push_Card_Adapter_ImageView);
            //为空判断一下
            if(pointImageView.IsNull())
                return;
            //ImageView Size
            this.recyclerView.SetImageViewSize(pointImageView, e.DataContext.PointImage, 2, 10);

            pointImageView.LoadImage(e.DataContext.PointImage.RemoteFilePath);
        }

        /// <summary>
        /// Tags each label with its ClockTypeInfo so that But_Click can read the id;
        /// remove-then-add keeps one handler on recycled views.
        /// </summary>
        private void TypeAdapter_OnAdapterBind(MvxAdapterEx.MvxViewHolderBoundEventArgs<ClockTypeInfo> e)
        {
            e.Holder.ItemView.CreateViewTag(e.DataContext);
            e.Holder.ItemView.Click -= But_Click;
            e.Holder.ItemView.Click += But_Click;
        }

        /// <summary>
        /// Opens the user page for the tapped card's author. The UserID from the avatar's tag is
        /// passed as a serializable argument keyed by the fragment's class simple name, along with
        /// the fixed Index and IsAuthentication parameters.
        /// </summary>
        private void UserView_Click(object sender, EventArgs e)
        {
            User_Tips user = new User_Tips();
            user.Arguments = new Bundle();
            user.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<User_Tips.Model>() { ParameterValues = new Dictionary<string, string>() { { "Index", "0" }, { "IsAuthentication", "" } } });

            user.Arguments.PutSerializable(user.Class.SimpleName, new Tool.PublicFragmentSerializableMode.SerializableModel<string>(sender.GetViewTag<ClockPointInfo>().Item.UserID));

            this.StartFragment(user);
        }

        /// <summary>
        /// Opens the details page for the tapped card, passing the PointId read from the item
        /// view's tag.
        /// </summary>
        private void GoToDetails(object sender,EventArgs e)
        {
            IViewTag<ClockPointInfo> locationModel = sender.GetViewTag<ClockPointInfo>();

            Push_Card_Details details = new Push_Card_Details();
            details.Arguments = new Bundle();
            details.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Push_Card_Details.Model>() { ParameterValues = new Dictionary<string, string>() { { "PointId", locationModel.Item.PointId } } });

            this.StartFragment(details);
        }

        /// <summary>
        /// Pull-to-refresh reloads page zero but keeps the current label row.
        /// </summary>
        public void OnRefresh(IRefreshLayout p0)
        {
            PullData(true,false);
        }

        /// <summary>
        /// Load-more requests the next page and appends it to the list.
        /// </summary>
        public void OnLoadMore(IRefreshLayout p0)
        {
            PullData(false,false);
        }

        /// <summary>
        /// Holds the query object sent with each request and the last response received.
        /// </summary>
        public class Model: MvxViewModel
        {
            private MvxCommand _TypeClick;
            private ClockPointInfoModel clockData;
            private ClockPoinInfoForType data;
            private bool _ShowSelectScreening;
            


            /// <summary>
            /// 卡片类型 点击
            /// </summary>
            public MvxCommand TypeClick
            {
                get => _TypeClick;
                set => SetProperty(ref _TypeClick, value);
            }

            /// <summary>
            /// 打卡记录数据 交互 对象
            /// </summary>
            public ClockPointInfoModel ClockData { get => clockData; set => SetProperty(ref clockData, value); }

            /// <summary>
            /// 打卡记录数据 值
            /// </summary>
            public ClockPoinInfoForType Data { get => data; set => SetProperty(ref data, value); }
            
            /// <summary>
            /// 显示筛选条件/排序方式选项
            /// </summary>
            public bool ShowSelectScreening
            {
                get => _ShowSelectScreening;
                set => SetProperty(ref _ShowSelectScreening, value);
            }

            /// <summary>
            /// Creates the query only once, with PageInfo(0, 15) and empty filters; later calls
            /// only refresh TypeId. TypeId comes from the bundle's TypeId entry when the bundle
            /// holds any data, and is empty otherwise.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                if (ClockData.IsNull())
                {
                    ClockData = new ClockPointInfoModel()
                                {
                                    Type = 0,
                                    CityCode = "",
                                    Lat = 0.0m,
                                    Lng = 0.0m,
                                    Page = new PageInfo(0, 15),
                                    LabelId="",
                                    TypeId = parameters.Data.Count<1? "" : parameters.Data["TypeId"]
                                };
                }
                else
                {
                    ClockData.TypeId = parameters.Data.Count<1? "" : parameters.Data["TypeId"];
                }
            }
        }
    }
}
