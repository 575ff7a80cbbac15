/*
 * Shows a paged list of Eggs items near a latitude and longitude, with pull-to-refresh and
 * load-more through a SmartRefreshLayout. OnCreateView wires the view-model commands and the
 * RecyclerView adapter, then calls LoadingData(true), which moves InputData.Page.Index and then
 * replaces or extends the adapter's list on the UI thread. Each bound row carries its
 * EggsForUserInfo in a view tag, so the click handlers can read the item. The more button opens a
 * QMUIPopup and stores the chosen item in ViewModel.EggsDataInfo, which ShareClick, DeleteClick
 * and ReportClick then act on. A row tap either shows a New_Eggs_Dialog or raises ListClick and
 * pops back.
 */
using System;
using System.Collections.Generic;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Eggs;
using MvvmCross.Commands;
using tourism_android.Tool;
using AndroidX.RecyclerView.Widget;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using Com.Scwang.Smart.Refresh.Layout.Api;
using NetCore;
using MultiplePlatform;
using MultiplePlatform.Tool;
using AndroidX.Fragment.App;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget.Popup;
using Android.Views;
using Android.Widget;
using MultiplePlatform.Entity;
using NetStd.Interface.Entity;
using TourismEmbedded.TourismWeb;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using MvvmCross.ViewModels;

namespace tourism_android.View
{
    /// <summary>
    /// Eggs 列表展示
    /// 全国-》省份 查询出Eggs信息列表数据
    /// </summary>
    public class New_Eggs_Details_EggsList : FragmentBase<New_Eggs_Details_EggsList.Model>, IOnRefreshListener, IOnLoadMoreListener, PopupWindow.IOnDismissListener
    {
        private RecyclerView recyclerView;
        private SmartRefreshLayout smartRefreshLayout;
        /// <summary>
        /// Holds the report child fragment. Its background is darkened while the report is open and
        /// cleared again in Report_Click.
        /// </summary>
        private Android.Widget.FrameLayout frameLayout;
        /// <summary>
        /// Raised after a successful delete, with an empty string as sender and the deleted item as
        /// the argument.
        /// </summary>
        public EventHandler<EggsForUserInfo> Detail_Suc;
        /// <summary>
        /// Null until a more button is clicked. OnDismiss and Free dispose it and set it back to
        /// null.
        /// </summary>
        private QMUIPopup mNormalPopup;
        /// <summary>
        /// Raised with the tapped item when a row tap does not open the Eggs dialog, just before
        /// this fragment pops back.
        /// </summary>
        public EventHandler<EggsForUserInfo> ListClick;

        /// <summary>
        /// Disposes the list, the refresh layout and the popup, then drops the references to them.
        /// </summary>
        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
            mNormalPopup.DisposeEx();
            mNormalPopup = null;
        }
        /// <summary>
        ///     query 查询 初始化查询参数+
        ///     注册 LoadingData
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <returns></returns>
        protected override Android.Views.View OnCreateView(Android.Views.ViewGroup p0, Android.OS.Bundle p1)
        {
            // Inflates with binding so that bindings declared in the layout resolve against this
            // fragment's view model.
            Android.Views.View view = this.BindingInflate(Resource.Layout.New_Eggs_Details_EggsList, null);

            this.frameLayout = view.FindViewById<Android.Widget.FrameLayout>(Resource.Id.fragment_Push_Card_ReportView);

            // The commands are assigned after inflation. Their setters go through SetProperty, so
            // the layout bindings are notified and pick up the new commands.
            this.ViewModel.BackClick = new MvxCommand(BackClick);

            this.ViewModel.ReportClick = new MvxCommand(ReportClick);

            this.ViewModel.DeleteClick = new MvxCommand(DeleteClick);

            this.ViewModel.ShareClick = new MvxCommand(ShareClick);
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.New_Eggs_Details_EggsList_RecyclerView);
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            //使用固定大小的适配器性能会好一些（若是能确定Item的size不会被动态改变建议设置为true）
            recyclerView.HasFixedSize = true;
            //解决滑动不流畅(必须禁用)
            recyclerView.NestedScrollingEnabled = false;
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context) { Orientation = LinearLayoutManager.Vertical });
            // Each row is built from the New_Eggs_Details_EggsListData template. The items source
            // stays empty until LoadingData assigns it after the first successful reload.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<EggsForUserInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.New_Eggs_Details_EggsListData
            });
            // Fires every time a row is bound, including recycled rows. RecyclerView_OnAdapterBind
            // then fills the parts of the row that bindings do not cover and attaches the click
            // handlers.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<EggsForUserInfo>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;
            smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.New_Eggs_Details_EggsList_RecyclerView_SmartRefreshLayout);
            // The fragment implements both listener interfaces itself, so pull-to-refresh and
            // load-more both come back into LoadingData.
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            //执行查询方法
            LoadingData(true);
            return view;
        }
        /// <summary>
        /// 分享
        /// </summary>
        void ShareClick()
        {
            // The share target receives a serialized ShareModel stored under its own class simple
            // name. The Id is the Tid of the item picked through the more button.
            Push_Card_Share shareFragment = new Push_Card_Share();
            shareFragment.Arguments = new Android.OS.Bundle();

            shareFragment.Arguments.PutSerializable(shareFragment.Class.SimpleName, new SerializableModel<Push_Card_Share.ShareModel>(
                new Push_Card_Share.ShareModel
                {
                    Id = ViewModel.EggsDataInfo.Tid,
                    Scale = QMUIDisplayHelper.Dp2px(Context, 1),
                    ShareText = "我分享了一个彩蛋，快去下载app打开吧！",
                    ShareType = ShareTypeEnum.EasterEggs
                }));

            this.StartFragment(shareFragment);
            // Dismissing the popup calls OnDismiss, which disposes mNormalPopup and sets it to
            // null.
            mNormalPopup.Dismiss();
        }
        /// <summary>
        /// 删除Eggs
        /// </summary>
        void DeleteClick()
        {
            // EggsDataInfo starts as an empty EggsForUserInfo and is replaced in MoreButton_Click
            // with the item whose more button was pressed.
            if(ExtSystem.IsNull(ViewModel.EggsDataInfo))
            {
                return;
            }

            // The first delegate runs the request with a token. The second receives any exception,
            // so the UI steps inside the first run only after the delete call returns without
            // throwing.
            this.CallTokenServiceForFunction(async (token) =>
            {
                ClientForPhoneApiEggsTask client = HttpApi.CreateClient<ClientForPhoneApiEggsTask>(token);

                InfoModel<bool> response = await client.DelForEggsAsync(ViewModel.EggsDataInfo.Tid);

                // The await may resume off the UI thread, so the list changes are posted to the
                // RecyclerView. If the view has already been released, nothing is posted.
                this.recyclerView?.Post(() =>
                {
                    this.ShowErrToast("删除成功");

                    mNormalPopup?.Dismiss();

                    // Finds the position by reference before the removal, because after it the
                    // item is no longer in the list. For example, an item at position 3 gives
                    // index 3, and the adapter is then told to remove row 3.
                    int index = ViewModel.Data.FindIndex(T => T == ViewModel.EggsDataInfo);

                    // After a refresh, ViewModel.Data and the adapter's ItemsSource are the same
                    // list object, so removing from Data also removes the row the adapter shows.
                    ViewModel.Data.Remove(ViewModel.EggsDataInfo);

                    RefreshAfterRemoval(index);

                    // Passes the deleted item out so the owner of this fragment can update its own
                    // state.
                    this.Detail_Suc?.Invoke("", ViewModel.EggsDataInfo);
                });
            }, (error)=>
            {
                error.ShowMsgForException(this,true);
            });
        }
        /// <summary>
        /// 打开举报机械的弹窗
        /// </summary>
        void ReportClick()
        {
            //打开地图全屏弹窗
            ReportDialog reportDialog = new ReportDialog();

            reportDialog.Arguments = new Android.OS.Bundle();
            // Unsubscribing before subscribing keeps exactly one Report_Click handler on the
            // dialog.
            reportDialog.CloseClick -= Report_Click;
            reportDialog.CloseClick += Report_Click;
            // Sends the reported item's Tid and the Eggs report type to the dialog's view model as
            // string parameters.
            this.CreateRequestParam(reportDialog, new MvxViewModelRequest<ReportDialog.Model>
            {
                ParameterValues = new Dictionary<string, string>
                {
                    { "ReportId",ViewModel.EggsDataInfo.Tid },
                    { "type",Tourism.STD.EnumCollectLikeDelReportCommentType.Eggs.ToString() }
                }
            });

            // Darkens the host frame behind the report panel. Report_Click clears this when the
            // panel closes.
            this.frameLayout.SetBackgroundResource(Resource.Color.Transparent_hlafBlack);
            var fragmentXFromRightAnimation = MultiplePlatform.AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;

            // Replaces the frame's content with the report dialog, using the slide animations.
            // Adding to the back stack lets Report_Click remove it with PopBackStack.
            ChildFragmentManager.BeginTransaction().SetCustomAnimations(fragmentXFromRightAnimation.Enter, fragmentXFromRightAnimation.Exit, fragmentXFromRightAnimation.Popenter, fragmentXFromRightAnimation.Popout)
                .Replace(Resource.Id.fragment_Push_Card_ReportView, reportDialog)
                .AddToBackStack(reportDialog.Class.SimpleName)
                .Commit();

            mNormalPopup.Dismiss();
        }
        /// <summary>
        /// 关闭举报详情弹窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Report_Click(object sender, int e)
        {
            // Only a value of 0 closes the panel. Other values are ignored here.
            if (e == 0)
            {
                this.ChildFragmentManager.PopBackStack();
                // Resource id 0 removes the background set in ReportClick.
                this.frameLayout.SetBackgroundResource(0);
            }
        }

        /// <summary>
        /// 开始给 bindView相关 设置事件 
        /// </summary>
        /// <param name="obj"></param>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<EggsForUserInfo> obj)
        {
            Android.Views.View view = obj.Holder.ItemView;

            // Rows are recycled, so the handler is removed before it is added again. Without this,
            // one click would fire once per earlier bind. CreateViewTag below then attaches the
            // current item for the handlers to read.
            view.Click -= GoToScenice;

            view.Click += GoToScenice;

            //开始赋值
            view.CreateViewTag(obj.DataContext);

            using (ImageView imageView = view.FindViewById<ImageView>(Resource.Id.New_Eggs_Details_EggsListData_Day))
            {
                // Chooses the period icon from RetentionPeriod. A value matching none of the three
                // cases leaves the image unchanged.
                if (obj.DataContext.RetentionPeriod == ((int)RetentionPeriodEnum.EternalSurvival))
                {
                    imageView.SetImageResource(Resource.Drawable.Day);
                }
                else if (obj.DataContext.RetentionPeriod == ((int)RetentionPeriodEnum.ShortTerm))
                {
                    imageView.SetImageResource(Resource.Drawable.Week);
                }
                else if (obj.DataContext.RetentionPeriod == ((int)RetentionPeriodEnum.InTheDay))
                {
                    imageView.SetImageResource(Resource.Drawable.Month);
                }
            }

            using (ImageView imageView = view.FindViewById<ImageView>(Resource.Id.New_Eggs_Details_EggsListData_Lock))
            {
                // Shows the open or closed lock according to IsUnlock.
                if (obj.DataContext.IsUnlock)
                {
                    imageView.SetImageResource(Resource.Drawable.Open_LockMapData);
                }
                else
                {
                    imageView.SetImageResource(Resource.Drawable.Close_LockMapData);
                }
            }

            using (QMUISpanTouchFixTextView distance = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.New_Eggs_Details_EggsListData_Distance))
            {
               // The row's decimal coordinates are cast to double because AMap's LatLng takes
               // doubles.
               LatLng
               latLng = new Com.Amap.Api.Maps.Model.LatLng((double)obj.DataContext.Lat, (double)obj.DataContext.Lng);
                //参数
                double distanceData = AMapUtils.CalculateLineDistance(new LatLng((double)ViewModel.InputData.Lat, (double)ViewModel.InputData.Lng), latLng);

                // Measures the straight-line distance between the query point in InputData and
                // this row's point, in meters, and ConvertToDistance formats it for display.
                distance.Text = "距离:" + distanceData.ConvertToDistance();


                LinearLayout nav = view.FindViewById<LinearLayout>(Resource.Id.Push_Card_ItemData_Nav);

                // The navigation button is shown only when the item is farther than 100 meters.
                // For example, 250 shows it and 80 hides it.
                if (distanceData > 100)
                {
                    nav.Visibility = ViewStates.Visible;

                    nav.Click -= GoToNav;

                    nav.Click += GoToNav;

                    // Tags the button with the item so GoToNav can read the coordinates and title.
                    nav.CreateViewTag(obj.DataContext);
                }
                else
                {
                    nav.Visibility = ViewStates.Gone;
                }
                //更多按钮
                LinearLayout moreButton = view.FindViewById<LinearLayout>(Resource.Id.New_Eggs_Details_EggsListData_MoreButton);

                // Uses the same remove-then-add pattern as the row click, so recycled rows keep a
                // single handler.
                moreButton.Click -= MoreButton_Click;

                moreButton.Click += MoreButton_Click;

                // MoreButton_Click reads this tag to learn which item the popup applies to.
                moreButton.CreateViewTag(obj.DataContext);

                //相关头像
                ImageView hearlImage = view.FindViewById<ImageView>(Resource.Id.New_Eggs_Details_EggsListData_HeadImageView);

                hearlImage.LoadImage(obj.DataContext.CreateHeadImage);

                using (QMUISpanTouchFixTextView userName = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.New_Eggs_Details_EggsListData_userNameText))
                {
                    userName.Text = obj.DataContext.CreateUserName;
                    //用戶昵称
                    ImageView imageBigV = view.FindViewById<ImageView>(Resource.Id.Item_Scenice_Scores_HeadImg_SPan_UserTitle);

                    // Shows or hides the VIP badge according to CreateVip.
                    imageBigV.SetImageIsBigV(obj.DataContext.CreateVip);
                    //時間格式化
                    using (QMUISpanTouchFixTextView time = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.New_Eggs_Details_EggsListData_UserTime))
                    {
                        time.Text = obj.DataContext.CreateTime;
                    }
                }
            }
        }
        /// <summary>
        /// 福安導航
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoToNav(object sender, EventArgs e)
        {
            // Reads the item from the tag set during binding and opens an external map app at the
            // item's coordinates, cast to float, with its title as the label.
            IViewTag<EggsForUserInfo> viewTag = sender.GetViewTag<EggsForUserInfo>();

            this.Context.OpenAppForMap((float)viewTag.Item.Lat, (float)viewTag.Item.Lng, viewTag.Item.Title);
        }
        /// <summary>
        /// 打開更多按鈕彈窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoreButton_Click(object sender, EventArgs e)
        {
            // A new popup is created on each click. OnDismiss disposes it when it closes.
            mNormalPopup = new Com.Qmuiteam.Qmui.Widget.Popup.QMUIPopup(Context, QMUIPopup.DirectionNone);

            // Records the clicked item so the share, delete and report commands triggered from the
            // popup act on it.
            ViewModel.EggsDataInfo = ((LinearLayout)sender).GetViewTag<EggsForUserInfo>().Item;

            // GetMorePopupView relies on mNormalPopup already existing, because it calls
            // GenerateLayoutParam on it.
            mNormalPopup.SetContentView(this.GetMorePopupView(((LinearLayout)sender).GetViewTag<EggsForUserInfo>().Item));

            mNormalPopup.SetAnimStyle(QMUIPopup.AnimGrowFromCenter);

            mNormalPopup.SetPreferredDirection(QMUIPopup.DirectionTop);

            mNormalPopup.Show(sender as Android.Widget.LinearLayout);

            // With the listener registered, any dismissal routes to OnDismiss.
            mNormalPopup.SetOnDismissListener(this);
        }
        /// <summary>
        /// 更多按钮的popView
        /// </summary>
        private Android.Views.View GetMorePopupView(EggsForUserInfo item)
        {
            // Inflates the popup layout with binding, so its entries can bind to this view model's
            // commands.
            Android.Views.View view = this.BindingInflate(Resource.Layout.New_Video_MorePopupView, null);

            view.LayoutParameters = new ViewGroup.LayoutParams(mNormalPopup.GenerateLayoutParam(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));

            LinearLayout delData = view.FindViewById<LinearLayout>(Resource.Id.New_Video_MorePopupView_DelData);

            // The delete entry is made visible only for items the user created. Otherwise it keeps
            // the visibility set in the layout.
            if (item.IsSelfCreate)
            {
                delData.Visibility = ViewStates.Visible;
            }
            return view;
        }

        /// <summary>
        /// 刷新
        /// </summary>
        void RefreshAfterRemoval(int index)
        {
            // The index comes from DeleteClick and the item is already gone from the shared list.
            // Notifying the removal animates it, and the full data change that follows rebinds the
            // remaining rows.
            recyclerView.GetAdapter().NotifyItemRemoved(index);
            //修正后面的值
            recyclerView.GetAdapter().NotifyDataSetChanged();
        }
        /// <summary>
        ///     查看详情bindpress 事件
        ///     获取tag  创建intent给 发送 card gage 详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoToScenice(object sender, EventArgs e)
        {
            // The item comes from the tag set on the row in RecyclerView_OnAdapterBind.
            IViewTag<EggsForUserInfo> viewTag = sender.GetViewTag<EggsForUserInfo>();
            //判断是否领取 并且是否是 '周'
            if ((viewTag.Item.IsUnlock == true) && (viewTag.Item.RetentionPeriod == (int)RetentionPeriodEnum.ShortTerm))
            {
                // Only an unlocked item with the ShortTerm period opens the details dialog here.
                New_Eggs_Dialog eggsDialog = new New_Eggs_Dialog();
                eggsDialog.Arguments = new Android.OS.Bundle();
                // Passes the query point and the unlock flag to the dialog's view model as
                // strings.
                CreateRequestParam(eggsDialog,
                    new MvxViewModelRequest<New_Eggs_Dialog.Model>
                    {
                        ParameterValues = new Dictionary<string, string>
                        {
                            {"Lat",ViewModel.InputData.Lat.ToString() },
                            {"Lng",ViewModel.InputData.Lng.ToString() },
                            {"IsUnlock",viewTag.Item.IsUnlock.ToString() }
                        }
                    });
                // Copies the row's fields into a serializable dialog model stored under the
                // dialog's class simple name. Image is left null and Text empty.
                eggsDialog.Arguments.PutSerializable(eggsDialog.Class.SimpleName, new SerializableModel<New_Eggs_Dialog.EggsDetailsInfoDialog>(new New_Eggs_Dialog.EggsDetailsInfoDialog
                {
                    IsUnlock = viewTag.Item.IsUnlock,
                    CreateHeadImage = viewTag.Item.CreateHeadImage,
                    Address = viewTag.Item.Address,
                    CreateTime = viewTag.Item.CreateTime,
                    CreateUid = viewTag.Item.CreateUid,
                    CreateUserName = viewTag.Item.CreateUserName,
                    CreateVip = viewTag.Item.CreateVip,
                    EggsType = viewTag.Item.EggsType,
                    RetentionPeriod = viewTag.Item.RetentionPeriod,
                    Tid = viewTag.Item.Tid,
                    Lat = viewTag.Item.Lat,
                    Lng = viewTag.Item.Lng,
                    OpenBeginTime = viewTag.Item.OpenBeginTime,
                    OpenConditionsType = viewTag.Item.OpenConditionsType,
                    OpenEndTime = viewTag.Item.OpenEndTime,
                    Opentext = viewTag.Item.Opentext,
                    RadiusForTrigger = viewTag.Item.RadiusForTrigger,
                    Image = null,
                    Text = "",
                    IsSelfCreate = viewTag.Item.IsSelfCreate,
                    Title = viewTag.Item.Title,
                }));

                // A removal transaction for this dialog instance is committed before Show adds it
                // under its class simple name.
                this.Activity.SupportFragmentManager.BeginTransaction().Remove(eggsDialog).Commit();

                eggsDialog.Show(this.Activity.SupportFragmentManager, eggsDialog.Class.SimpleName);
            }
            else
            {
                // For any other item, the item is handed to ListClick and this fragment then
                // leaves through PopBackStack.
                ListClick?.Invoke("",viewTag.Item);
                //退回上一个页面
                PopBackStack();
            }

        }
        /// <summary>
        ///     加载数据
        /// </summary>
        /// <param name="reload">true 为刷新 false 为 加载更多</param>
        private void LoadingData(bool reload)
        {
            //统一处理
            if (reload)
            {
                // A reload starts again from page index 0. A load-more moves to the next index, so
                // the first load-more after a reload asks for index 1.
                ViewModel.InputData.Page.Index = 0;
            }
            else
            {
                ViewModel.InputData.Page.Index++;
            }

            this.CallTokenServiceForFunction(async (token) =>
            {
                ClientForPhoneApiEggsTask client = HttpApi.CreateClient<ClientForPhoneApiEggsTask>(token);

                // The request carries the whole InputData, including the page index set just
                // above.
                InfoModel<EggsForUserInfoAndFanAcquisitionEggsInfo> result = await client.PullUserForEggsAsync(ViewModel.InputData);
                //提交UI线程
                this.recyclerView?.Post(() =>
                {
                    if (reload)
                    {
                        // Data and the adapter's ItemsSource get the same list object, which
                        // DeleteClick and the load-more branch depend on.
                        ViewModel.Data = result.Data.EggsForUserList;
                        //刷新完毕
                        this.smartRefreshLayout?.FinishRefresh();

                        this.recyclerView?.GetAdapter<MvxRecyclerAdapter<EggsForUserInfo>>(adapter =>
                        {
                            adapter.ItemsSource = result.Data.EggsForUserList;
                            // Reports every returned row as inserted, starting at position 0.
                            adapter.NotifyItemRangeInserted(0, result.Data.EggsForUserList.Count);
                        });
                    }
                    else
                    {
                        //刷新完毕
                        this.smartRefreshLayout?.FinishLoadMore();
                        //上拉加载
                        List<EggsForUserInfo> items = this.recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<EggsForUserInfo>>().ItemsSource
                            as List<EggsForUserInfo>;

                        // If the adapter has no list yet, there is nowhere to append, so nothing
                        // is added.
                        if (items.IsNull())
                        {
                            return;
                        }

                        // New rows are appended after the existing ones. For example, with 20 rows
                        // shown and 20 returned, NotifyItemRangeInserted(20, 20) is sent.
                        int index = items.Count;

                        items.AddRange(result.Data.EggsForUserList);

                        recyclerView?.GetAdapter().NotifyItemRangeInserted(index, result.Data.EggsForUserList.Count);
                    }
                });
            },(error)=>
            {
                // The error path finishes the refresh or load-more animation that started the
                // request.
                this.View?.Post(() =>
                {
                    if (reload)
                    {
                        this.smartRefreshLayout?.FinishRefresh();
                    }
                    else
                    {
                        this.smartRefreshLayout?.FinishLoadMore();
                    }
                });

                // Shows the exception's message through the fragment's shared error display.
                error.ShowMsgForException(this,true);
            });
        }
        /// <summary>
        /// 返回事件
        /// </summary>
        void BackClick()
        {
            // Bound through the view model's BackClick command.
            this.PopBackStack();
        }
        /// <summary>
        /// 刷新事件
        /// </summary>
        /// <param name="p0"></param>
        public void OnRefresh(IRefreshLayout p0)
        {
            // Pull-to-refresh: reloads from the first page.
            LoadingData(true);
        }

        public void OnLoadMore(IRefreshLayout p0)
        {
            // Load-more: requests the next page.
            LoadingData(false);
        }

        public void OnDismiss()
        {
            // After this, mNormalPopup is null until the next more-button click, which is why
            // DeleteClick dismisses it with a null check.
            mNormalPopup.DisposeEx();
            mNormalPopup = null;
        }

        /// <summary>
        /// View model behind the layout. It holds the commands the fragment assigns, the query
        /// input, the displayed list and the item chosen through the more button.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _BackClick;
            private MvxCommand _ReportClick;
            private MvxCommand _DeleteClick;
            private MvxCommand _ShareClick;

            /// <summary>
            /// Query input built in InitFromBundle. LoadingData changes its page index on every
            /// request.
            /// </summary>
            private InputForEggsModel _InputData;
            /// <summary>
            /// After a refresh this is the same list object as the adapter's ItemsSource.
            /// </summary>
            private List<EggsForUserInfo> _Data;

            public MvxCommand BackClick
            {
                get { return _BackClick; }
                set { SetProperty(ref _BackClick, value); }
            }

            public MvxCommand ReportClick
            {
                get { return _ReportClick; }
                set { SetProperty(ref _ReportClick, value); }
            }

            public MvxCommand DeleteClick
            {
                get { return _DeleteClick; }
                set { SetProperty(ref _DeleteClick, value); }
            }

            public MvxCommand ShareClick
            {
                get { return _ShareClick; }
                set { SetProperty(ref _ShareClick, value); }
            }

            /// <summary>
            /// 输入的数据
            /// </summary>
            public InputForEggsModel InputData
            {
                get => this._InputData;
                set => this.SetProperty(ref this._InputData, value);
            }

            /// <summary>
            /// 界面赋值数据
            /// </summary>
            public List<EggsForUserInfo> Data
            {
                get => this._Data;
                set => this.SetProperty(ref this._Data, value);
            }

            /// <summary>
            /// 道具视图详情点击能能够拿到的数据
            /// </summary>

            public EggsForUserInfo EggsDataInfo { get; set; } = new EggsForUserInfo();

            /// <summary>
            /// Builds the query from the bundle's adcode, lat and lng strings. A missing lat or lng
            /// becomes 0, and both pages start at index 0.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                this.InputData = new InputForEggsModel
                {
                    ADcode = parameters?.Data["adcode"],
                    Lat = !parameters.Data["lat"].IsNull() ? parameters.Data["lat"].ToDecimal() : 0M,
                    Lng = !parameters.Data["lng"].IsNull() ? parameters.Data["lng"].ToDecimal() : 0M,
                    Page = new PageInfo(0, 20),
                    PageWithFans = new PageInfo(0, 20)
                };
            }
        }
    }

}
