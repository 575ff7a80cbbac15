/*
 * Shows a user's check-in points as a two-column staggered grid with pull-to-refresh and
 * load-more. The request model is built from the bundle's "Uid" with paging PageInfo(0, 10), and
 * OnCreateView sets up the adapter and starts the first load. Refresh resets paging and reloads;
 * load-more advances the page index and appends. PullData fetches in a token wrapper, stores the
 * page in the view model's Data, and on the view's thread replaces or extends the adapter's items.
 * Tapping a card opens Push_Card_Details, passing the card's DataId as "PointId".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Arch.Annotation;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using NetStd.Interface.Entity;
using Tourism.STD;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.User;
using TourismEmbedded.TourismWeb;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using IAndroidX = Com.Scwang.Smart.Refresh.Layout.Api.IRefreshLayout;
using IOnRefreshListener = Com.Scwang.Smart.Refresh.Layout.Listener.IOnRefreshListener;

namespace tourism_android.View
{
    /// <summary>
    /// 打卡条目页面
    /// </summary>
    public class User_ClockItemPage : FragmentBase<User_ClockItemPage.Model>, IOnRefreshListener, IOnLoadMoreListener
    {

        /// <summary>
        /// 刷新控件
        /// </summary>
        private global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout smartRefreshLayout;

        /// <summary>
        /// 布局容器
        /// </summary>
        private global::AndroidX.RecyclerView.Widget.RecyclerView recyclerView;

        /// <summary>
        /// 瀑布流
        /// </summary>
        private MvxRecyclerAdapterForWaterfalls<ClockPointForTypeInfo> recyclerAdapterForWaterfalls;
        /// <summary>
        /// Disposes the views and adapter and drops the references, so a result posted afterwards
        /// finds recyclerView null and returns early.
        /// </summary>
        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;
            recyclerAdapterForWaterfalls.DisposeEx();
            recyclerAdapterForWaterfalls = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.layout_user_clockitem_tags_page, null);

            smartRefreshLayout = view.FindViewById<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout>(Resource.Id.smartRefreshLayout);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            smartRefreshLayout.SetOnRefreshListener(this);

            recyclerView = view.FindViewById<global::AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.recyclerView);

            // Two vertical columns; each card's height follows the size given to its image.
            var carLayout = new StaggeredGridLayoutManager(2, StaggeredGridLayoutManager.Vertical);
            recyclerView.SetLayoutManager(carLayout);

            // The items source is a List so later pages can be appended to it in place.
            recyclerAdapterForWaterfalls = new MvxRecyclerAdapterForWaterfalls<ClockPointForTypeInfo>(BindingContext.ConvertToAndroid())
            {
                ItemsSource = new List<ClockPointForTypeInfo>(),
                ItemTemplateId = Resource.Layout.layout_user_clockitem_item
            };
           
            // With no item animator, inserted cards appear without animation.
            recyclerView.SetItemAnimator(null);
            recyclerView.SetAdapter(recyclerAdapterForWaterfalls);
            // Removing before adding keeps one bind handler even if this runs again.
            recyclerAdapterForWaterfalls.MvxViewHolderBound -= Adapter_OnAdapterBind;
            recyclerAdapterForWaterfalls.MvxViewHolderBound += Adapter_OnAdapterBind;
            // The first load starts as soon as the view is created, before it is returned.
            PullData(true);

            return view;
        }

        /// <summary>
        /// 搜索数据加载
        /// </summary>
        private void PullData(bool reload)
        {

            this.CallTokenServiceForFunction(async (token) =>
            {
                var service = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiUser>(token);
                // InputData carries the user id, point id and current page sent to the service.
                var result = await service.GetClockPointForTypeListAsync(this.ViewModel.InputData);
                // Data holds only the latest page received, not the accumulated list shown.
                this.ViewModel.Data = result.ListData;
                //设置打卡数据
                (recyclerView as Android.Views.View)?.Post(new Action(() =>
                {
                    if (recyclerView.IsNull())
                    {
                        return;
                    }

                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                        // Reload replaces the items source with this page and reports its range
                        // from position 0.
                        recyclerView?.GetAdapter<MvxRecyclerAdapter<ClockPointForTypeInfo>>((adapter) =>
                        {
                            adapter.ItemsSource = result.ListData;
                            adapter.NotifyItemRangeInserted(0, result.ListData.Count);
                        });
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        // Load-more appends to the existing List and reports only the new
                        // positions; 10 shown cards plus 10 new report an insert at 10 with count
                        // 10.
                        var list = recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapterForWaterfalls<ClockPointForTypeInfo>>().ItemsSource as List<ClockPointForTypeInfo>;
                        if (list.IsNull())
                        {
                            return;
                        }
                        int beginIndex = list.Count;
                        list.AddRange(result.ListData);
                        recyclerView?.GetAdapter().NotifyItemRangeInserted(beginIndex, result.ListData.Count);
                    }

                }));

            }, ((error) =>
            {
                // On failure the refresh and load more indicators are finished; a failed load more
                // leaves the page index already advanced.
                this.View?.Post(() =>
                {
                    smartRefreshLayout?.FinishRefresh(true);
                    smartRefreshLayout?.FinishLoadMore(false);
                });
                //显示异常信息
                error.ShowMsgForException(this, true);
            }));
        }

        #region 添加数据
        /// <summary>
        /// 添加数据
        /// </summary>
        private void Adapter_OnAdapterBind(MvxViewHolderBoundEventArgs<ClockPointForTypeInfo> e)
        {
            // The whole card opens the details page; the tag carries the item for GoToDetails.
            var view = e.Holder.ItemView;
            view.Click -= GoToDetails;
            view.Click += GoToDetails;
            view.CreateViewTag(e.DataContext);

            var userImage = e.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.userImage);
            userImage.LoadImage(e.DataContext.UserImage);
            var imageview = e.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.HvImageView);

            // Without a head image the picture is cleared instead of loaded, so a recycled holder
            // does not keep the previous card's picture.
            if (e.DataContext.HeadImage.IsNull() || ((TempFileInfo)e.DataContext.HeadImage).RemoteFilePath.IsNullOrEmpty(true))
            {
                imageview.SetImageDrawable(null);
                return;
            }
            // The view is sized by SetImageViewSize from HeadImage before the image itself is
            // loaded.
            recyclerView.SetImageViewSize(imageview, e.DataContext.HeadImage, 2, 10);
            imageview.LoadImage((TempFileInfo)e.DataContext.HeadImage);

        }

        /// <summary>
        /// 跳转到打卡详情页面
        /// </summary>
        private void GoToDetails(object sender, EventArgs e)
        {
            // The tag was set when the card was bound in Adapter_OnAdapterBind.
            var viewTag = sender.GetViewTag<ClockPointForTypeInfo>();
            var clockpage = new Push_Card_Details()
            {
                Arguments = new Bundle()
            };
            // The details page receives the point id as a string parameter under "PointId".
            clockpage.CreateRequestParam(new MvxViewModelRequest<Push_Card_Details.Model>()
            {
                ParameterValues = new Dictionary<string, string>() {
                    { "PointId",viewTag.Item.DataId
                    }
                }
            });

            this.StartFragment(clockpage);
        }
        #endregion

        #region 模型类
        /// <summary>
        /// Holds the request sent to the point service and the last page it returned.
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// 数据
            /// </summary>
            public List<ClockPointForTypeInfo> Data
            {
                get { return data; }
                set { this.SetProperty(ref data, value); }
            }

            private List<ClockPointForTypeInfo> data;


            /// <summary>
            /// 数据
            /// </summary>
            public InputClockPointModel InputData
            {
                get { return inputData; }
                set { this.SetProperty(ref inputData, value); }
            }

            private InputClockPointModel inputData;

            /// <summary>
            /// Here you can use the parameters that you have sent to the ViewModel, shown below:
            /// </summary>
            /// <param name="parameters"></param>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // UserID comes from the bundle's "Uid" entry, and paging starts at PageInfo(0,
                // 10).
                this.InputData = new InputClockPointModel
                {
                    Page = new PageInfo(0, 10),
                    UserID = parameters.Data["Uid"],
                    PointId = ""
                };
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// Resets paging and reloads, replacing the shown cards.
        /// </summary>
        public void OnRefresh(IAndroidX p0)
        {
            ViewModel.InputData.Page = new PageInfo(0, 10);
            PullData(true);
        }

        /// <summary>
        /// The index moves forward before the request, so the next page is fetched and appended.
        /// </summary>
        public void OnLoadMore(IAndroidX p0)
        {
            ViewModel.InputData.Page.Index += 1;
            PullData(false);
        }
        #endregion
    }
}
