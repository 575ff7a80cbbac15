/*
 * Shows a paged timeline of check-in entries in a pull-to-refresh list, where each row holds an
 * inner list whose form depends on the IsSpeed value read from the navigation bundle. OnStart and
 * OnRefresh reset paging with a new PageInfo(0, 10) and reload, while OnLoadMore advances the page
 * index and appends. PullData calls the service inside a token wrapper and posts the result back
 * to the view, either replacing the outer adapter's items or appending to them. When IsSpeed is 0,
 * each row shows a three-column photo grid, and the photos of bound rows are gathered into one
 * shared viewer whose photo list and counter i are cleared on reload. Any other IsSpeed shows a
 * detail list whose icons come from ClockIcon.
 */
using AndroidX.RecyclerView.Widget;
using Com.Github.Iielse.Imageviewer;
using Com.Github.Iielse.Imageviewer.Core;
using MvvmCross.Binding.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using MvvmCross.ViewModels;
using Com.Qmuiteam.Qmui.Arch.Annotation;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MvvmCross.Binding.BindingContext;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using NetCore;
using Newtonsoft.Json;
using Tourism.STD;
using Tourism.STD.Models.Phone.User;
using tourism_android.Controls;
using tourism_android.Model;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using IOnRefreshListener = Com.Scwang.Smart.Refresh.Layout.Listener.IOnRefreshListener;

namespace tourism_android.View
{
    /// <summary>
    /// 打卡足迹-条目-时间轴页面
    /// </summary>
    public class User_ClockFootPrint_PageItem : FragmentBase<User_ClockFootPrint_PageItem.Model>, IOnRefreshListener, IOnLoadMoreListener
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
        /// 图片序号
        /// </summary>
        private int i;

        /// <summary>
        /// 图片预览
        /// </summary>
        private ImageViewer<ImageDetails> imageViewer;

        /// <summary>
        /// Disposes the list and refresh layout and drops the references, so a result posted
        /// afterwards finds recyclerView null and returns before touching the views.
        /// </summary>
        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }

        /// <summary>
        /// 创建视图
        /// </summary>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            // Inflating through the MvvmCross binding context lets the row templates bind their
            // data items.
            var view = this.BindingInflate(Resource.Layout.layout_user_clockfootprint_item_page, null);

            // 绑定数据
            smartRefreshLayout = view.FindViewById<global::Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout>(Resource.Id.smartRefreshLayout);
            // The fragment itself receives the refresh and load-more callbacks, which set the page
            // and then call PullData.
            smartRefreshLayout.SetOnLoadMoreListener(this);
            smartRefreshLayout.SetOnRefreshListener(this);


            recyclerView = view.FindViewById<global::AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.recyclerView);
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            recyclerView.HasFixedSize = true;
            recyclerView.NestedScrollingEnabled = true;
            recyclerView.SetLayoutManager(new LinearLayoutManager(this.Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = true
            });
            int itemLayoutId = Resource.Layout.layout_user_clock_for_time_details_item;
            // The outer adapter starts with no items source; PullData assigns one on reload.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<ClockForTimInfo>(BindingContext.ConvertToAndroid()) { ItemTemplateId = itemLayoutId });

            // Each time a row holder is bound to its ClockForTimInfo, the handler below builds
            // that row's inner list.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<ClockForTimInfo>>().MvxViewHolderBound += User_ClockFootPrint_MvxViewHolderBound;
            return view;
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        private void User_ClockFootPrint_MvxViewHolderBound(MvxViewHolderBoundEventArgs<ClockForTimInfo> obj)
        {
            // The inner list is reconfigured on every bind because holders are recycled across
            // rows with different data.
            var outrecyclerView = obj.Holder.ItemView.FindViewById<RecyclerView>(Resource.Id.outrecyclerView);
            outrecyclerView.SetItemAnimator(new DefaultItemAnimator());
            outrecyclerView.HasFixedSize = true;
            outrecyclerView.NestedScrollingEnabled = true;
            // IsSpeed is set in InitFromBundle; 0 selects the photo grid, any other value the
            // detail list.
            if (ViewModel.UpInputMyTipsModel.IsSpeed == 0)
            {
                outrecyclerView.SetItemAnimator(new DefaultItemAnimator());
                outrecyclerView.SetLayoutManager(new GridLayoutManager(this.Context, 3));
                // Holds only this row's photos, each a copy carrying its shared viewer index as
                // Id, so a tap opens the viewer at that photo.
                var image = new List<ImageDetails>();
                // 添加数据
                foreach (var item in obj.DataContext.ClockDetailsList)
                {
                    foreach (var list in item.ImageList)
                    {
                        // The counter i keeps running across all rows and pages until a reload, so
                        // each photo's Id is its position in imageViewer.Photos; the first photo of
                        // the second row, after a row of 3, gets Id 3.
                        // The viewer is created lazily on the first photo and then shared by every
                        // row, collecting photos in the order rows are first bound.
                        if (imageViewer.IsNull())
                        {
                            imageViewer = new ImageViewer<ImageDetails>(this, BindingContext.ConvertToAndroid())
                            {
                                Photos = new List<ImageDetails>()
                            };
                        }
                        // A file already in the viewer, compared with ==, keeps its first Id, so
                        // rebinding a row after scrolling adds no duplicates and does not advance
                        // i; a row of 3 photos bound twice still yields Ids 0, 1 and 2.
                        var shown = imageViewer.Photos.FirstOrDefault(T => T.ImageForFile == list);
                        if (shown.IsNull())
                        {
                            shown = new ImageDetails() { Id = i, ImageForFile = list };
                            imageViewer.Photos.Add(shown);
                            i += 1;
                        }
                        image.Add(new ImageDetails() { Id = shown.Id, ImageForFile = list });
                        // Removing before adding leaves one OnLoad subscription no matter how many
                        // photos or rows are processed.
                        imageViewer.OnLoad -= ImageViewer_OnLoad;
                        imageViewer.OnLoad += ImageViewer_OnLoad;
                    }

                }
                outrecyclerView.SetAdapter(new MvxRecyclerAdapter<ImageDetails>(
                    BindingContext.ConvertToAndroid())
                {
                    ItemTemplateId = Resource.Layout.layout_clock_image,
                    ItemsSource = image
                });
                // Each thumbnail holder is bound by User_ClockFootPrint_MvxViewHolderBound2, which
                // loads the image and wires the tap.
                outrecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<ImageDetails>>().MvxViewHolderBound += User_ClockFootPrint_MvxViewHolderBound2;

            }
            else
            {
                // Detail mode lists the row's ClockDetailsInfo entries vertically.
                outrecyclerView.SetLayoutManager(new LinearLayoutManager(this.Context)
                {
                    Orientation = LinearLayoutManager.Vertical,
                    SmoothScrollbarEnabled = true,
                    AutoMeasureEnabled = true
                });
                int itemLayoutId = Resource.Layout.layout_user_clock_details_item;
                outrecyclerView.SetAdapter(new MvxRecyclerAdapter<ClockDetailsInfo>(
                    BindingContext.ConvertToAndroid())
                {
                    ItemTemplateId = itemLayoutId,
                    ItemsSource = obj.DataContext.ClockDetailsList
                });
                // Each detail holder gets its icon in User_ClockFootPrint_MvxViewHolderBound1.
                outrecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<ClockDetailsInfo>>().MvxViewHolderBound += User_ClockFootPrint_MvxViewHolderBound1;
            }

        }

        /// <summary>
        /// 时间轴添加图片数据
        /// </summary>
        private void User_ClockFootPrint_MvxViewHolderBound2(MvxViewHolderBoundEventArgs<ImageDetails> obj)
        {
            var view = obj.Holder.ItemView.FindViewById<global::Android.Widget.ImageView>(Resource.Id.image);
            // ImageForFile is cast to TempFileInfo to reach the remote path used for the
            // thumbnail.
            view.LoadImage(((TempFileInfo)obj.DataContext.ImageForFile).RemoteFilePath);
            // Unsubscribing first stops a recycled image view from calling Image_Click more than
            // once per tap.
            view.Click -= Image_Click;
            view.Click += Image_Click;
            // The tag keeps the bound ImageDetails so Image_Click can read its Id from the sender.
            view.CreateViewTag(obj.DataContext);
        }

        /// <summary>
        /// 执行图片预览
        /// </summary>
        private void Image_Click(object sender, EventArgs e)
        {
            // The tag's Id is the photo's position in imageViewer.Photos, assigned during row
            // binding.
            var viewTag = sender.GetViewTag<ImageDetails>();

            // The viewer exists only after a grid row has been bound with at least one photo.
            if (imageViewer.IsNull())
            {
                return;
            }

            // The same viewer object fills three builder arguments, and the tapped photo's Id is
            // the starting position; the using declaration disposes the builder when the handler
            // ends.
            using var builder = new global::Com.Github.Iielse.Imageviewer.ImageViewerBuilder(this.Context, imageViewer, imageViewer, imageViewer, viewTag.Item.Id);
            builder.SetViewerCallback(imageViewer.MemoryManager);
            builder.Show();
        }

        /// <summary>
        /// 图片详情预览
        /// </summary>
        private void ImageViewer_OnLoad(object sender, ImageViewerLoadEventArgs<ImageDetails> e)
        {
            // Only views of type PhotoView2 get the item's file loaded; other view types are left
            // as the viewer creates them.
            if (e.ImageViewerViewType.Equals(ImageViewerViewType.PhotoView2))
            {
                var view = e.View as Android.Widget.ImageView;
                view.LoadImage((TempFileInfo)e.Item.ImageForFile);
            }
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        private void User_ClockFootPrint_MvxViewHolderBound1(MvxViewHolderBoundEventArgs<ClockDetailsInfo> obj)
        {
            // Content holds the icon id as text and is matched against each ClockIcon entry's Id
            // as a string, so Content "3" picks the entry whose Id is 3.
            var traffic = ClockIcon.GetList().FirstOrDefault(T => T.Id.ToString() == obj.DataContext.Content);

            // With no matching entry, the image view is left unchanged.
            if (!traffic.IsNull())
            {
                var icon = obj.Holder.ItemView.FindViewById<global::Android.Widget.ImageView>(Resource.Id.image);
                icon.SetImageResource(traffic.Image);
            }
        }

        /// <summary>
        /// Each start of the fragment resets paging and reloads the timeline, not only the first
        /// one.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            ViewModel.UpInputMyTipsModel.Page = new PageInfo(0, 10);
            PullData(true);

        }


        /// <summary>
        /// 搜索数据加载
        /// </summary>
        private void PullData(bool reload)
        {
            // The dialog is hidden after the posted update or in the error handler.
            ShowDialog("加载中", QMUITipDialog.Builder.IconTypeLoading);
            // The first lambda receives a token and performs the request; failures go to the
            // second lambda.
            this.CallTokenServiceForFunction(async (token) =>
            {
                var service = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiUser>(token);
                var result = await service.GetClockListForTimeAsync(this.ViewModel.UpInputMyTipsModel);
                //设置打卡数据
                this.View?.Post(new Action(() =>
                {

                    // The update runs later on the view's thread, so the fragment may already have
                    // been freed.
                    if (recyclerView.IsNull())
                    {
                        return;
                    }

                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                        // Reload empties the collected photos and restarts i at 0, so Ids again
                        // match positions as the new rows are bound.
                        imageViewer?.Photos.Clear();
                        i = 0;
                        recyclerView?.GetAdapter<MvxRecyclerAdapter<ClockForTimInfo>>((adapter) =>
                        {
                            // The new page replaces the items source, and its range is reported
                            // from 0, for example 10 rows at positions 0 to 9.
                            adapter.ItemsSource = result.ListData;
                            adapter.NotifyItemRangeInserted(0, result.ListData.Count);

                        });
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        // Load-more appends to the existing List in place; if the items source is
                        // not a List, nothing is added.
                        var list = recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<ClockForTimInfo>>().ItemsSource as List<ClockForTimInfo>;
                        if (list.IsNull())
                        {
                            return;
                        }
                        // beginIndex is the count before appending, so 10 shown rows plus 10 new
                        // ones report an insert at 10 with count 10.
                        int beginIndex = list.Count;
                        list.AddRange(result.ListData);
                        recyclerView?.GetAdapter().NotifyItemRangeInserted(beginIndex, result.ListData.Count);
                    }
                    HideDialog();

                }));

            }, ((error) =>
            {
                //显示异常信息
                error.ShowMsgForException(this, true);
                // Errors close the loading dialog and stop the refresh or load-more indicator; a
                // failed load-more steps the page back so the same page is asked for again.
                this.View?.Post(() =>
                {
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(false);
                    }
                    else
                    {
                        ViewModel.UpInputMyTipsModel.Page.Index -= 1;
                        smartRefreshLayout?.FinishLoadMore(false);
                    }
                });
                HideDialog();
            }));
        }

        #region 模型类
        /// <summary>
        /// Holds the request model sent to the timeline service; paging on it is changed by the
        /// event handlers.
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// 条目标识
            /// </summary>
            public InputClockForTimeModel UpInputMyTipsModel
            {
                get { return upInputMyTipsModel; }
                set { this.SetProperty(ref upInputMyTipsModel, value); }
            }

            private InputClockForTimeModel upInputMyTipsModel;

            /// <summary>
            /// Here you can use the parameters that you have sent to the ViewModel, shown below:
            /// </summary>
            /// <param name="parameters"></param>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // IsSpeed comes from the bundle's "IsSpeed" entry converted with ToInt32(0), and
                // paging starts at PageInfo(0, 10).
                this.UpInputMyTipsModel = new InputClockForTimeModel
                {
                    IsSpeed = parameters.Data["IsSpeed"].ToInt32(0),
                    Page = new PageInfo(0, 10)
                };
            }
        }

        /// <summary>
        /// 图片详情
        /// </summary>
        public class ImageDetails : Java.Lang.Object, IPhoto
        {
            /// <summary>
            /// 图片文件
            /// </summary>
            public TempFileInfoOfImage ImageForFile { get; set; }

            /// <summary>
            /// 图片序号
            /// </summary>
            public int Id { get; set; }

            /// <summary>
            /// The explicit IPhoto.Id gives the viewer the photo's position index as a long.
            /// </summary>
            long IPhoto.Id()
            {
                return Id;
            }

            /// <summary>
            /// Every photo reports item type 1, so the viewer handles them all as one kind.
            /// </summary>
            public int ItemType()
            {
                return 1;
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// Resets paging as OnStart does, then reloads and replaces the list.
        /// </summary>
        public void OnRefresh(IRefreshLayout p0)
        {
            ViewModel.UpInputMyTipsModel.Page = new PageInfo(0, 10);
            PullData(true);
        }

        public void OnLoadMore(IRefreshLayout p0)
        {
            // Paging moves forward before the request, so the request asks for the next page; a
            // failed request steps it back.
            ViewModel.UpInputMyTipsModel.Page.Index += 1;
            PullData(false);
        }

        #endregion
    }
}
