/*
 * Shows scenic spots in two fragments. Scenice_Page is a vertical list with pull-to-refresh and
 * load-more, ten items per page, filtered by type, category and the current city's area code. Its
 * first load runs without a location. It then waits for one GPS fix and reloads so that item
 * distances can be shown. Scenice_Picture asks for up to fifteen images of one scenic spot when it
 * starts and shows them in a two-column staggered grid. It hands the same list to an image viewer,
 * so a tapped picture opens at its matching position.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Constant;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Services.AMap;
using MultiplePlatform.Tool;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using NetStd;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.Scenice;
using TourismEmbedded.TourismWeb;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using SPic = tourism_android.Resource.Drawable;
using SGui = tourism_android.Resource.Layout;
using SId = tourism_android.Resource.Id;
using Object = Java.Lang.Object;

namespace tourism_android.View
{

    /// <summary>
    /// 景点
    /// </summary>
    public class Scenice_Page : FragmentBase<Scenice_Page.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        /// <summary>
        /// View model for the list. It holds the request parameters, which LoadingData changes in
        /// place between pages, and the last response page.
        /// </summary>
        public class Model : MvxViewModel
        {

            #region InputData

            /// <summary>
            /// 输入参数
            /// </summary>
            private InputGetSceniceWithTypeIDModel _InputData;

            /// <summary>
            /// 输入参数
            /// </summary>
            public InputGetSceniceWithTypeIDModel InputData
            {
                get { return _InputData; }
                set
                {
                    // SetProperty raises a change notification only when the new reference
                    // differs. Changes made inside InputData, such as the page index or
                    // coordinates, need RaiseAllPropertiesChanged to reach bindings.
                    SetProperty(ref _InputData, value, nameof(InputData));
                }
            }

            #endregion

            /// <summary>
            /// 数据初始化
            /// </summary>
            /// <param name="parameters"></param>
            protected override void InitFromBundle(IMvxBundle parameters)
            {

                // Missing bundle keys become empty strings rather than null. Lat and Lng start at
                // 0, and LoadingData treats that as "no location yet". ADcode is null when the
                // city service has no city. The page starts at index 0 with size 10.
                InputData = new InputGetSceniceWithTypeIDModel()
                {
                    TypeId = parameters.Data.ContainsKey("typeId") == true ? parameters.Data["typeId"] : "",

                    Lat = 0,
                    Lng = 0,
                    ADcode = ServicesEx
                        .CallCityService<Model>(this)
                        .CityInfo?.AdCode,

                    Page = new PageInfo()
                    {
                        Index = 0,
                        Count = 0,
                        PageSize = 10,
                    },
                    CategoryId = parameters.Data.ContainsKey("scendeTypeId") == true ? parameters.Data["scendeTypeId"] : "",
                };

            }

            #region Data

            /// <summary>
            /// 数据
            /// </summary>
            private SceniceSelectInfoForType _Data;

            /// <summary>
            /// 数据
            /// </summary>
            public SceniceSelectInfoForType Data
            {
                get { return _Data; }
                set
                {
                    // Replaced after each reload or first load. A load-more only appends to the
                    // adapter's list and leaves this reference as it is.
                    SetProperty(ref _Data, value, nameof(Data));
                }
            }

            #endregion

        }

        /// <summary>
        /// Created in OnCreateView and set to null in Free. Callbacks that run later check it
        /// before touching the list.
        /// </summary>
        private RecyclerView recyclerView = null;

        /// <summary>
        /// 数据刷新
        /// </summary>
        private SmartRefreshLayout smartRefreshLayout = null;

        /// <summary>
        /// The category button that is highlighted now. The next category click repaints it with
        /// the unselected colours.
        /// </summary>
        private QMUIRoundButton temporaryButton = null;

        /// <summary>
        /// 释放
        /// </summary>
        public override void Free()
        {

            // Each view is disposed and then cleared, so that the null checks in callbacks that
            // arrive late see the fragment as torn down.
            recyclerView?.DisposeEx();
            recyclerView = null;

            smartRefreshLayout?.DisposeEx();
            smartRefreshLayout = null;

            temporaryButton?.DisposeEx();
            temporaryButton = null;

            // Removes the location handler in case the fragment is freed while it is still waiting
            // for the first GPS fix after a load.
            this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation; ;

        }

        /// <summary>
        /// 工具创建
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {

            // Inflates with the MvvmCross binding context, so bindings in the layout resolve
            // against ViewModel.
            var xReturn = this.BindingInflate(SGui.Scenice_Page, null);

            recyclerView = xReturn.FindViewById<RecyclerView>(SId.Welletec_scenice_RecyclerView);

            // Fixed size lets the RecyclerView skip a full relayout when item contents change.
            recyclerView.HasFixedSize = true;

            recyclerView.SetLayoutManager(new LinearLayoutManager(this.Context)
            {
                Orientation = LinearLayoutManager.Vertical,
            });

            // Starts with an empty list. LoadingData later replaces it on reload or appends to it
            // on load-more.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<SceniceSelectInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = SGui.Scenice_Page_RecyclerView_Item,
                ItemsSource = new List<SceniceSelectInfo>(),

                ItemClick = new MvxCommand<SceniceSelectInfo>((T) =>
                {
                    // Tapping a row opens the detail fragment for that item. It passes only the
                    // scenic spot id through the request parameters.
                    var xItemView = new Scenice_Page_Detailscs()
                    {
                        Arguments = new Bundle(),
                    };

                    xItemView.CreateRequestParam<Scenice_Page_Detailscs>(new MvxViewModelRequest<Scenice_Page_Detailscs.Model>()
                    {
                        ParameterValues = new Dictionary<string, string>()
                        {
                            { "sceniceId",T.SceniceId },  //景区Id
                        }
                    });

                    StartFragment(xItemView);
                }),

            });

            // The bind hook fills in distance, image and collection state for each row that is
            // reused. These values are computed rather than bound.
            recyclerView.GetAdapter()
                .ConvertAdapter<MvxRecyclerAdapter<SceniceSelectInfo>>()
               .MvxViewHolderBound += RecyclerView_OnAdapterBind;

            smartRefreshLayout = xReturn.FindViewById<SmartRefreshLayout>(SId.Welletec_scenice_RefreshLayout);

            // This fragment implements both listener interfaces, which route to OnRefresh and
            // OnLoadMore.
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);

            // The first load starts at page 0. Its coordinates are still 0, so it takes the
            // no-location branch in LoadingData.
            LoadingData(true, true);

            return xReturn;

        }

        /// <summary>
        /// 类型数据绑定
        /// </summary>
        /// <param name="obj"></param>
        private void Scenice_Page_MvxViewHolderBound(MvxViewHolderBoundEventArgs<CategoryTypeInfo> obj)
        {

            // Tags the button with its category, so that the shared click handler can read which
            // category was chosen.
            var xWelletec_scenice_type_but = obj.Holder.ItemView.FindViewById<QMUIRoundButton>(SId.Welletec_scenice_type_but);

            xWelletec_scenice_type_but.CreateViewTag(obj.DataContext);

            // View holders are reused, so the handler is detached before it is attached. This
            // keeps exactly one subscription per button however often it is bound.
            xWelletec_scenice_type_but.Click -= Welletec_scenice_type_but_Click; ;
            xWelletec_scenice_type_but.Click += Welletec_scenice_type_but_Click; ;

        }

        /// <summary>
        /// 景点区域点击
        /// </summary>
        private void Welletec_scenice_type_but_Click(object sender, EventArgs e)
        {

            var xWelletec_scenice_type_but = (QMUIRoundButton)sender;

            // Restores the unselected colours on the button chosen before. On the first click
            // there is none, and the null-conditional skips it.
            temporaryButton?
                .SetGradientDrawable(Color.ParseColor("#FFFFFF"), Color.ParseColor("#F7F9FA"), Color.ParseColor("#434343"));

            xWelletec_scenice_type_but?
                .SetGradientDrawable(Color.ParseColor("#FFD164"), Color.ParseColor("#FFD164"), Color.ParseColor("#434343"));

            temporaryButton = xWelletec_scenice_type_but;

            var xViewTag = sender
                .GetViewTag<CategoryTypeInfo>()
                .Item;

            // A category change restarts paging. LoadingData with reload=true also sets the index
            // back to 0, and the 10 here keeps the page size.
            ViewModel.InputData.CategoryId = xViewTag.CategoryId;

            ViewModel.InputData.Page = new PageInfo(0, 10);

            LoadingData(true, false);

        }

        #region void Index_Found_Notify(object sender, EventArgs e) 可查看

        /// <summary>
        /// 城市发生变化通知
        /// </summary>
        private void Index_Found_Notify(object sender, EventArgs e)
        {

            // Runs once per subscription. The handler removes itself after one reload, and OnStart
            // attaches it again.
            LoadingData(true, true);

            this.CallCityService().Notify -= Index_Found_Notify;

        }

        #endregion

        /// <summary>
        /// 启动时候调用
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();

            // Removing before adding keeps a single subscription across repeated OnStart calls.
            this.CallCityService().Notify -= Index_Found_Notify;
            this.CallCityService().Notify += Index_Found_Notify;

        }

        #region void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<SceniceSelectInfo> e) 数据绑定

        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="e"></param>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<SceniceSelectInfo> e)
        {

            // The distance runs from the stored device coordinates to the item's coordinates,
            // formatted for display by AndroidEx.ConvertToDistance.
            var xWelletec_scenice_km = e.Holder.ItemView.FindViewById<QMUISpanTouchFixTextView>(SId.Welletec_scenice_km);

            xWelletec_scenice_km.Text = AndroidEx.ConvertToDistance(DistanceEx.Distance((double)ViewModel.InputData.Lat, (double)ViewModel.InputData.Lng, 
                (double)e.DataContext.Lat, (double)e.DataContext.Lng));

            var xWelletec_scenice_img = e.Holder.ItemView.FindViewById<ImageView>(SId.Welletec_scenice_img);
            xWelletec_scenice_img.LoadImage((TempFileInfo)(e.DataContext.SceniceImage));

            var xCollectImage = e.Holder.ItemView.FindViewById<LinearLayout>(SId.collectimage);

            // Detach-then-attach again, because the collect area is rebound each time its holder
            // is reused.
            xCollectImage.Click -= Collectimage_Click;
            xCollectImage.Click += Collectimage_Click;

            // The tag carries the current item. The click handler reads and flips IsCollection on
            // this same object, so the change persists when the row is rebound.
            xCollectImage.CreateViewTag(e.DataContext);

            var xCollectImageTu = xCollectImage
                .FindViewById<ImageView>(SId.collectimagetu);

            // The icon follows IsCollection. A true value shows icon_home_close_collect and false
            // shows icon_home_collect, which matches the swap in Collectimage_Click.
            if (e.DataContext.IsCollection == true)
            {
                xCollectImageTu.SetImageResource(SPic.icon_home_close_collect);
            }
            else
            {
                xCollectImageTu.SetImageResource(SPic.icon_home_collect);
            }

        }

        #endregion

        /// <summary>
        /// 点赞
        /// </summary>
        private void Collectimage_Click(object sender, EventArgs e)
        {

            // The item comes from the tag set during binding, not from the adapter position.
            var xCollectimage = sender
                .GetViewTag<SceniceSelectInfo>();

            var xView = (Android.Views.View)sender;
            var xCollectimagetu = xView.FindViewById<ImageView>(SId.collectimagetu);

            var xIsCollection = xCollectimage.Item.IsCollection;


            // The flag and icon change at once on the item object. The request then sends the new
            // state, so IsBool carries the value after the toggle.
            if (xIsCollection == true)
            {
                xCollectimage.Item.IsCollection = false;
                xCollectimagetu.SetImageResource(SPic.icon_home_collect);

            }
            else
            {
                xCollectimage.Item.IsCollection = true;
                xCollectimagetu.SetImageResource(SPic.icon_home_close_collect);
            }

            // Type 0 is sent together with the scenic spot id as ThumbId.
            this.GiveLikeDatal(new UsersCollectModel()
            {
                ThumbId = xCollectimage.Item.SceniceId,
                Type = 0,
                IsBool = xCollectimage.Item.IsCollection
            });
            return;
        }

        /// <summary>
        /// gps发生变化
        /// </summary>
        private void Scenice_OnLocation(object sender, LocationEventArgs e)
        {

            // Events with no area code are ignored, and the handler stays subscribed until a
            // usable fix arrives.
            if (e.IsNull() == true)
            {
                return;
            }

            if (e.AdCode.IsNullOrEmpty() == true)
            {
                return;
            }

            // The coordinates are stored in InputData, so both the next request and the distance
            // shown on each row use them.
            ViewModel.InputData.Lat = (decimal)e.Latitude;
            ViewModel.InputData.Lng = (decimal)e.Longitude;
            ViewModel.RaiseAllPropertiesChanged();

            // One usable fix is enough. The handler unsubscribes before reloading, so the reload's
            // non-zero coordinates take the normal branch.
            this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;

            LoadingData(true, true);

        }


        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="reload"></param>
        /// <param name="isOne"></param>
        private void LoadingData(bool reload, bool isOne)
        {

            // Reload restarts at page 0; anything else advances one page. The index moves before
            // the request, and a failed load-more moves it back, so the next load-more asks for
            // that page again.
            if (reload == true)
            {
                ViewModel.InputData.Page.Index = 0;
            }
            else
            {
                ViewModel.InputData.Page.Index++;
            }

            // The request runs inside the token service callback with an authorised client. Errors
            // go to the second delegate.
            this.CallTokenServiceForFunction(async (MyTokenResponseInfo token) =>
            {

                var xTourismWeb = HttpApi.CreateClient<ClientForPhoneApiScenice>(token);

                // The area code is read again on every request, so a city change picked up by the
                // city service applies to the next page or reload.
                ViewModel.InputData.ADcode = this.CallCityService().CityInfo?.AdCode;

                var xResult = await xTourismWeb
                    .GetSceniceWithTypeID_v2Async(ViewModel.InputData);

                // The response is handled on the UI thread through the list view. If the view has
                // already been freed, the post is skipped.
                recyclerView?.Post(() =>
                {

                    // A second check, because Free can run between posting and running.
                    if (recyclerView.IsNull() == true)
                    {
                        return;
                    }

                    // With no location, the response is stored only in ViewModel.Data, and both
                    // refresh indicators are stopped. Then one location handler is attached,
                    // removed first so it is not added twice, and it reloads once GPS reports.
                    if (ViewModel.InputData.Lat == 0 || ViewModel.InputData.Lng == 0)
                    {

                        ViewModel.Data = xResult.Data;

                        smartRefreshLayout?
                            .FinishRefresh(true);

                        smartRefreshLayout?
                            .FinishLoadMore(true);

                        this.Context.CallAMapLocationForGlobalService().OnLocation -= Scenice_OnLocation;
                        this.Context.CallAMapLocationForGlobalService().OnLocation += Scenice_OnLocation;

                        return;

                    }

                    // A normal reload replaces both the model data and the adapter list.
                    if (reload == true)
                    {

                        ViewModel.Data = xResult.Data;

                        smartRefreshLayout?
                            .FinishRefresh(true);

                        recyclerView?
                            .GetAdapter<MvxRecyclerAdapter<SceniceSelectInfo>>((adapter) =>
                            {

                                // A reload replaces the source list rather than appending, so the
                                // whole data set is reported as changed.
                                adapter.ItemsSource = xResult.Data.SceniceSelectList;

                                adapter.NotifyDataSetChanged();

                            });

                        return;

                    }

                    // The load-more path appends the new page to the existing list.
                    smartRefreshLayout?
                        .FinishLoadMore(true);

                    // Appending needs a mutable List. If ItemsSource is some other collection, the
                    // cast gives null and the page is not appended.
                    var xAdapterItemsSource = (recyclerView?
                        .GetAdapter()
                        .ConvertAdapter<MvxRecyclerAdapter<SceniceSelectInfo>>()
                        .ItemsSource) as List<SceniceSelectInfo>;

                    if (xAdapterItemsSource.IsNull() == true)
                    {
                        return;
                    }

                    // The count is captured before appending, so the insert notice starts at the
                    // first new row. For example, 10 existing rows plus a page of 10 gives
                    // NotifyItemRangeInserted(10, 10).
                    var xCount = xAdapterItemsSource.Count;

                    xAdapterItemsSource.AddRange(xResult.Data.SceniceSelectList);

                    recyclerView?
                        .GetAdapter()
                        .NotifyItemRangeInserted(xCount, xResult.Data.SceniceSelectList.Count);

                    // Refreshes bindings that depend on values inside InputData or Data.
                    ViewModel.RaiseAllPropertiesChanged();

                });

            }, (Exception error) =>
            {

                // The message is shown first. The indicator reset below is posted, because this
                // callback may not run on the UI thread.
                error.ShowMsgForException(this, true);

                smartRefreshLayout?.Post(() =>
                {
                    if (reload == false && ViewModel.InputData.Page.Index > 0)
                    {
                        ViewModel.InputData.Page.Index--;
                    }
                    // Both indicators are stopped with failure, because the caller may have been
                    // either a refresh or a load-more.
                    smartRefreshLayout?.FinishRefresh(false);
                    smartRefreshLayout?.FinishLoadMore(false);
                });

            });

        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void OnRefresh(IRefreshLayout p0)
        {

            // Pull-to-refresh reloads from page 0.
            LoadingData(true, false);

        }

        /// <summary>
        /// 加载更多
        /// </summary>
        public void OnLoadMore(IRefreshLayout p0)
        {

            // Moves to the next page. If the request fails, LoadingData moves the index back.
            LoadingData(false, false);

        }

    }

    /// <summary>
    /// 景点图片
    /// </summary>
    public class Scenice_Picture : FragmentBase<Scenice_Picture.Model>
    {

        /// <summary>
        /// Holds the scenic spot id taken from navigation and the number of pictures received.
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// 总数
            /// </summary>
            private int _DataCount;

            /// <summary>
            /// 总数
            /// </summary>
            public int DataCount
            {
                get { return _DataCount; }
                set
                {
                    SetProperty(ref _DataCount, value, nameof(DataCount));
                }
            }

            /// <summary>
            /// 景点Id
            /// </summary>
            public string SceniceId { get; set; }

            /// <summary>
            /// 初始化数据
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // A missing key gives an empty id, which is still sent in the request.
                SceniceId = parameters.Data.ContainsKey("sceniceId") == true ? parameters.Data["sceniceId"] : "";
            }

        }

        /// <summary>
        /// 图片信息
        /// </summary>
        public class PhotoInfo : Object, Com.Github.Iielse.Imageviewer.Core.IPhoto
        {

            /// <summary>
            /// Id
            /// </summary>
            /// <returns></returns>
            public long Id()
            {
                return IdIndex;
            }

            /// <summary>
            /// id
            /// </summary>
            public long IdIndex { get; set; }

            /// <summary>
            /// Every photo reports type 1, so the viewer treats them all as one kind of item.
            /// </summary>
            public int ItemType()
            {
                return 1;
            }

            /// <summary>
            /// 路径
            /// </summary>
            public string Path { get; set; }

        }

        /// <summary>
        /// The grid of pictures. ImageViewer_OnGetView looks up the source thumbnail in it for a
        /// given id.
        /// </summary>
        private RecyclerView recyclerView = null;

        /// <summary>
        /// 图片预览
        /// </summary>
        private Controls.ImageViewer<PhotoInfo> imageViewer = null;

        /// <summary>
        /// 释放
        /// </summary>
        public override void Free()
        {

            // Disposed and set to null, so that late posts and lookups find nothing and return
            // early.
            recyclerView?.DisposeEx();
            recyclerView = null;

            imageViewer?.DisposeEx();
            imageViewer = null;

        }

        /// <summary>
        /// 界面创建
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {

            var xReturn = this.BindingInflate(SGui.Scenice_Picture, null);

            recyclerView = xReturn.FindViewById<RecyclerView>(SId.Scenice_Picture_RecyclerView);

            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            // Two columns with vertical scrolling. The staggered layout lets thumbnails of
            // different heights pack together.
            recyclerView.SetLayoutManager(new StaggeredGridLayoutManager(2, StaggeredGridLayoutManager.Vertical));

            var xAdapter = new MvxRecyclerAdapter<PhotoInfo>(
                    BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = SGui.Scenice_Picture_RecyclerView_Item,
            };

            // Thumbnails are loaded and wired for clicks in the bind hook rather than through
            // layout bindings.
            xAdapter.MvxViewHolderBound += Scenice_PictureOrVideo_OnAdapterBind;

            recyclerView.SetAdapter(xAdapter);

            // Starts with an empty photo list until OnStart receives data.
            imageViewer = new Controls.ImageViewer<PhotoInfo>(this, BindingContext.ConvertToAndroid())
            {
                Photos = new List<PhotoInfo>(),
            };

            // OnGetView supplies the thumbnail view that the viewer animates from. OnLoad fills
            // the viewer's own image views.
            imageViewer.OnGetView += ImageViewer_OnGetView;
            imageViewer.OnLoad += ImageViewer_OnLoad;

            return xReturn;

        }

        /// <summary>
        /// 数据
        /// </summary>
        private Android.Widget.ImageView ImageViewer_OnGetView(long arg)
        {

            // Returns null if the list has been freed.
            if (recyclerView.IsNull() == true)
            {
                return null;
            }

            // The id is used directly as a layout position. Positions equal IdIndex only because
            // OnStart numbers photos 0..n-1 in list order.
            var xViewHolder = recyclerView.FindViewHolderForLayoutPosition((int)arg);

            // A position that is scrolled off screen has no holder, so no source view is returned.
            if (xViewHolder.IsNull() == true)
            {
                return null;
            }

            var xImage = xViewHolder.ItemView.FindViewById<ImageView>(SId.Scenice_Picture_View_RecyclerView_Item_Image);
            return xImage;

        }

        /// <summary>
        /// 启动
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();

            // Loads again on each start, replacing the list rather than appending.
            this.CallTokenServiceForFunction(async (MyTokenResponseInfo token) =>
            {

                var xTourismWeb = HttpApi.CreateClient<ClientForPhoneApiIndex>(token);

                // Type 1 with the scenic spot id. Only the first page of up to 15 entries is
                // requested.
                var xResult = await xTourismWeb
                    .PullVideoAndImageForSceniceIdAsync(new Tourism.STD.Models.Phone.Index.ParamForVideoAndImage()
                    {
                        Type = 1,
                        SceniceId = ViewModel.SceniceId,
                        PageInfo = new PageInfo(0, 15),
                    });

                recyclerView?.Post(()=>
                {

                    // This runs on the UI thread via Post. It is skipped entirely if the view was
                    // freed before the response arrived. A null Data or ContentArray counts as an
                    // empty list.
                    ViewModel.DataCount = xResult.Data?.ContentArray?.Count ?? 0;

                    var xData = new List<PhotoInfo>();

                    // Each photo's IdIndex is its index. For three results, the ids are 0, 1 and
                    // 2, matching layout positions 0 to 2.
                    for (var i = 0; i < ViewModel.DataCount; i++)
                    {
                        xData.Add(new ()
                        {
                            Path = xResult.Data.ContentArray[i].Path,
                            IdIndex = i
                        });
                    }

                    //数据
                    imageViewer.Photos = xData;

                    recyclerView?.GetAdapter<MvxRecyclerAdapter<PhotoInfo>>((adapter) =>
                    {

                        // The viewer and the adapter share the same list, so their positions line
                        // up. The list is replaced, also when OnStart runs again, so the whole data
                        // set is reported as changed.
                        adapter.ItemsSource = xData;

                        adapter.NotifyDataSetChanged();

                    });

                    return;


                });

            }, (Exception error) =>
            {

                error.ShowMsgForException(this, true);

            });

        }

        /// <summary>
        /// 图片加载
        /// </summary>
        private void ImageViewer_OnLoad(object sender, Controls.ImageViewerLoadEventArgs<PhotoInfo> e)
        {

            // Only views of type PhotoView2 are filled here. Other view types are left to the
            // viewer.
            if (e.ImageViewerViewType == Controls.ImageViewerViewType.PhotoView2)
            {

                // Exits if the supplied view is not an ImageView.
                if ((e.View as ImageView) is not ImageView xImage)
                {
                    return;
                }

                xImage.LoadImage(e.Item.Path);

            }

        }

        /// <summary>
        /// Binds one grid thumbnail. It loads the image, wires the click once despite reuse, and
        /// tags the view with its photo for the click handler.
        /// </summary>
        private void Scenice_PictureOrVideo_OnAdapterBind(MvxViewHolderBoundEventArgs<PhotoInfo> e)
        {

            var xIv = e.Holder.ItemView.FindViewById<ImageView>(SId.Scenice_Picture_View_RecyclerView_Item_Image);
            xIv.LoadImage(e.DataContext.Path);

            xIv.Click -= Image_Click; ;
            xIv.Click += Image_Click; ;

            xIv.CreateViewTag(e.DataContext);

        }

        /// <summary>
        /// 轮播图，图片点击查看
        /// </summary>
        private void Image_Click(object sender, EventArgs e)
        {

            // Exits if the fragment has been freed.
            if (imageViewer.IsNull() == true)
            {
                return;
            }

            var xViewTag = sender.GetViewTag<PhotoInfo>();

            // Opens the viewer at the tapped photo's IdIndex. The same imageViewer supplies the
            // data, the transition views and the callbacks.
            using (var viewerBuilder = new Com.Github.Iielse.Imageviewer.ImageViewerBuilder(this.Context,
                imageViewer, imageViewer, imageViewer, xViewTag.Item.IdIndex))
            {

                // The viewer callback is the viewer's MemoryManager.
                viewerBuilder.SetViewerCallback(imageViewer.MemoryManager);

                // The using block disposes the builder's wrapper once Show returns, so nothing
                // here keeps a reference to it.
                viewerBuilder.Show();

            }

        }

    }

}
