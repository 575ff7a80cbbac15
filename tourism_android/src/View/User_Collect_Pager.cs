/*
 * Shows a user's collected or liked items as a vertical list, loading them a page at a time and
 * opening a detail page when a row is tapped. The nested view model holds the request (type, user
 * id, coordinates, page) and the latest page of results. OnCreateView wires the refresh layout and
 * adapter. If the city service has no coordinates yet, it subscribes to the location and
 * city-change events, which later fill in the coordinates and reload. PullData fetches a page
 * through the token service and posts the adapter update to the UI thread, where the bind handler
 * fills each row and wires its click handlers. Free undoes those subscriptions and releases the
 * views.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Util;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MvvmCross;
using NetCore;
using System;
using System.Collections.Generic;
using System.Linq;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone;
using Tourism.STD.Models.Phone.User;
using TourismEmbedded.TourismWeb;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Java.IO;
using MvvmCross.ViewModels;
using MultiplePlatform.Tool;
using MultiplePlatform;
using Tourism.STD;
using MultiplePlatform.Services.AMap;
using Java.Lang;
using MultiplePlatform.Services;

namespace tourism_android.View
{
    public class User_Collect_Pager :FragmentBase<User_Collect_Pager.Model>, IOnRefreshListener,  IOnLoadMoreListener
    {
        /// <summary>
        /// View model holding the request sent to the API (ClockData) and the items returned by the
        /// latest request (Data).
        /// </summary>
        public class Model : MvvmCross.ViewModels.MvxViewModel
        {
            InputUserCollectionAndLikeModel clockData;
            List<UserCollectOrLikeInfo> data;

            public InputUserCollectionAndLikeModel ClockData
            {
                get => clockData;
                set => SetProperty(ref clockData, value);
            }
            public List<UserCollectOrLikeInfo> Data
            {
                get => data;
                set => SetProperty(ref data, value);
            }

            /// <summary>
            /// On the first call this builds the request with coordinates 0/0 and page index 0,
            /// size 10. Later calls overwrite only Type and UserID, so coordinates and paging
            /// already set by the fragment survive a re-init; "type" must parse as an integer
            /// through ToInt32.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                if (ExtSystem.IsNull(ClockData))
                {
                    ClockData = new InputUserCollectionAndLikeModel
                    { 
                        Type = (parameters.Data["type"]).ToInt32(),
                        Lat = 0,
                        Lng = 0,
                        UserID = parameters.Data["userId"],
                        page = new NetCore.PageInfo(0, 10)
                    };
                    return;
                }

                ClockData.Type = (parameters.Data["type"]).ToInt32();
                ClockData.UserID = parameters.Data["userId"];
            }
        }
        /// <summary>
        /// Removes the same two handlers OnCreateView may add, so the global location and city
        /// services stop calling into this fragment, then disposes and nulls the views; callbacks
        /// still pending in PullData reach these fields only through null-conditional calls.
        /// </summary>
        public override void Free()
        {
            this.CallAMapLocationForGlobalService().OnLocation -= PushCardPager_OnLocation;
            this.CallCityService().Notify -= PushCardPager_Notify;
            ExtSystem.DisposeEx(recyclerView);
            recyclerView = null; 
            ExtSystem.DisposeEx(recyclerAdapterForWaterfalls);
            recyclerAdapterForWaterfalls = null;
            ExtSystem.DisposeEx(smartRefreshLayout);
            smartRefreshLayout = null;
        }

        /// <summary>
        /// 下拉
        /// </summary>
        SmartRefreshLayout smartRefreshLayout;
        RecyclerView recyclerView;
        MvxRecyclerAdapterForWaterfalls<UserCollectOrLikeInfo> recyclerAdapterForWaterfalls;

        /// <summary>
        /// Copies the city service coordinates into the request only when both are positive, cast
        /// to decimal, and restarts paging at index 0 with size 10; otherwise the request keeps its
        /// previous coordinates.
        /// </summary>
        void SetInterfaceParam()
        {
            if (this.CallCityService().Lat>0 && this.CallCityService().Lng>0)
            {
                ViewModel.ClockData.Lng = (decimal)this.CallCityService().Lng;
                ViewModel.ClockData.Lat = (decimal)this.CallCityService().Lat;
                ViewModel.ClockData.page = new PageInfo(0, 10);
            }
        }
        /// <summary>
        /// Inflates the layout, attaches this fragment as refresh and load-more listener, builds
        /// the adapter with an empty list, and either applies known coordinates or waits for
        /// location events.
        /// </summary>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            Android.Views.View view = this.BindingInflate(Resource.Layout.pager_push_card,null);

            smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.smartrefreshlayout);
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            // Pull-to-refresh is switched off, so loading further pages is the gesture left to the
            // user; OnRefresh is reached only if refresh is enabled again.
            smartRefreshLayout.SetEnableRefresh(false);

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            // The layout manager wrapper is disposed when this block ends, including on the return
            // inside it, after it has already been handed to the RecyclerView.
            using (LinearLayoutManager layoutManager = new LinearLayoutManager(Context))
            {
                layoutManager.Orientation = LinearLayoutManager.Vertical;
                recyclerView.SetLayoutManager(layoutManager);
                recyclerAdapterForWaterfalls = new MvxRecyclerAdapterForWaterfalls<UserCollectOrLikeInfo>(BindingContext.ConvertToAndroid())
                {
                    ItemsSource = new List<UserCollectOrLikeInfo>(),
                    ItemTemplateId = Resource.Layout.item_push_card
                };
                recyclerView.SetItemAnimator(null);
                recyclerView.SetAdapter(recyclerAdapterForWaterfalls);
                // Removing before adding keeps exactly one bind subscription on this adapter; the
                // same pattern is used for the service events below, which matters when the view
                // is recreated while the services live on.
                recyclerAdapterForWaterfalls.MvxViewHolderBound -= Adapter_OnAdapterBind;
                recyclerAdapterForWaterfalls.MvxViewHolderBound += Adapter_OnAdapterBind;
                if (this.CallCityService().Lat>0 && this.CallCityService().Lng > 0)
                {
                    SetInterfaceParam();
                }
                else
                {
                    this.CallAMapLocationForGlobalService().OnLocation -= PushCardPager_OnLocation;
                    this.CallAMapLocationForGlobalService().OnLocation += PushCardPager_OnLocation;
                    this.CallCityService().Notify -= PushCardPager_Notify;
                    this.CallCityService().Notify += PushCardPager_Notify;
                }
                return view;
            }
        }

        /// <summary>
        /// Starts the first load as a reload; if no coordinates were known, the request still
        /// carries 0/0 at this point.
        /// </summary>
        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            PullData(true);
        }

        /// <summary>
        /// Called when the city service reports a change; ignored once the fragment has no view,
        /// otherwise the new coordinates are applied and page 0 is fetched again.
        /// </summary>
        private void PushCardPager_Notify(object sender, EventArgs e)
        {
            if (ExtSystem.IsNull(View))
            {
                return;
            }
            SetInterfaceParam();
            PullData(true);
        }

         /// <summary>
         /// Handles only the first location result, because the handler unsubscribes itself before
         /// checking anything, even when the fix failed.
         /// </summary>
         void PushCardPager_OnLocation(object sender, LocationEventArgs e)
        {
            this.CallAMapLocationForGlobalService().OnLocation -= PushCardPager_OnLocation;
            if (e.ErrorCode != 0)
            {
                return;
            }
            // A failed fix (non-zero error code) or a non-positive coordinate leaves the city
            // service untouched.
            if (e.Latitude > 0 && e.Longitude > 0)
            {
                this.CallCityService().CityInfo = new CityServiceInfo
                {
                    AdCode = e.AdCode,
                    Lat = e.Latitude,
                    Lng = e.Longitude, 
                    Name = e.City
                };
            }
        }

        /// <summary>
        /// Reload sets the page index to 0; load-more increments it before the request. For
        /// example, after the first load and two load-mores the index is 2.
        /// </summary>
        private void PullData(bool reload)
        {
            if (reload)
            {
                ViewModel.ClockData.page.Index = 0;
            }
            else
            {
                ViewModel.ClockData.page.Index++;
            }
            // The token service runs the async request with a token and calls the second lambda
            // with the exception on failure.
            this.CallTokenServiceForFunction(async token =>
            {
                ClientForPhoneApiUser client = MultiplePlatform.Tool.HttpApi.CreateClient<ClientForPhoneApiUser> (token);
                InfoModelList<UserCollectOrLikeInfo> result = await client.GetUserCollectInfoAsync( ViewModel.ClockData);
                // The view model receives only the latest page, not the accumulated list.
                ViewModel.Data = result.ListData;
                // Adapter and refresh-layout changes are posted to the UI thread; if the
                // fragment's view is gone, nothing is posted.
                View?.Post(() =>
                {
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                        // On reload the fetched list becomes the adapter's items, and all of them
                        // are announced as inserted from position 0.
                        this.recyclerView?.GetAdapter<MvxRecyclerAdapter<UserCollectOrLikeInfo>>(adapter =>
                        {
                            adapter.ItemsSource = result.ListData;
                            adapter.NotifyItemRangeInserted(0, result.ListData.Count);
                        });
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);
                        // On load-more the new items are appended to the adapter's own list,
                        // provided that list is a List of these items. Example: with 10 rows shown
                        // and 10 fetched, insertion is announced at position 10 for 10 rows.
                        if (this.recyclerView?.GetAdapter().ConvertAdapter<MvxRecyclerAdapterForWaterfalls<UserCollectOrLikeInfo>>().ItemsSource is List<UserCollectOrLikeInfo> dataList)
                        {
                            var index = dataList.Count;
                            dataList.AddRange(result.ListData);
                            recyclerView?.GetAdapter().NotifyItemRangeInserted(index, result.ListData.Count);
                        }
                    }
                });
            }, error =>
            {
                // On failure a reload still closes the refresh indicator with true, while a
                // load-more closes with false; the error message is shown either way.
                View?.Post(() =>
                {
                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(false);
                    }
                });
                error.ShowMsgForException(this, true);
            });
        }

        /// <summary>
        /// Fills one recycled row. Each click handler is removed before it is added so rebinding a
        /// holder never stacks handlers, and each clickable view is tagged with the row's item so
        /// the handlers can read it back with GetViewTag.
        /// </summary>
        private void Adapter_OnAdapterBind(MvxViewHolderBoundEventArgs<UserCollectOrLikeInfo> e)
        {
            ImageView ivImage = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.iv_image);
            ivImage.LoadImage(e.DataContext.UserImage);

            LinearLayout llUserView = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.LL_PushCard_User);
            llUserView.CreateViewTag(e.DataContext);
            llUserView.Click -= UserView_Click;
            llUserView.Click += UserView_Click;
            
            ImageView ivVip = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.IV_TipsUser_Vip);
            ivVip.SetImageIsBigV(e.DataContext.VipType);

            ImageView userImage = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.UserImage);
            userImage.LoadImage(e.DataContext.UserImage);

            ImageView ivVIP = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.IV_TipsUser_Vip);
            ivVIP.SetImageIsBigV(e.DataContext.VipType);

            //关注
            Button btFase = e.Holder.ItemView.FindViewById<Button>(Resource.Id.BT_UserCenter_Fase);
            btFase.Click -= FaseOnClikc;
            btFase.Click += FaseOnClikc;
            btFase.CreateViewTag(e.DataContext);

            Button btFase1 = e.Holder.ItemView.FindViewById<Button>(Resource.Id.BT_TipsUser_Fase);
            btFase1.Click -= FaseOnClikc;
            btFase1.Click += FaseOnClikc;
            btFase1.CreateViewTag(e.DataContext);

            // Rows for the user's own data hide the first follow button. Other rows show it, with
            // text chosen by whether the user is already followed. The second follow button's
            // visibility is not changed here.
            if (e.DataContext.IsUserData)
            {

                btFase.Visibility = ViewStates.Gone;
            }
            else
            {
                if (e.DataContext.IsUsersAttention)
                {
                    btFase.Text = "已关注";
                }
                else
                {
                    btFase.Text = "关注";
                }
                btFase.Visibility = ViewStates.Visible;

            }

            LinearLayout moreLinearLayout = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.LL_UserCenter_More);
            moreLinearLayout.Click -= MoreClick;
            moreLinearLayout.Click += MoreClick;
            moreLinearLayout.CreateViewTag(e.DataContext);

            LinearLayout moreLinearLayout1 = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.LL_TipsUser_More);
            moreLinearLayout1.Click -= MoreClick;
            moreLinearLayout1.Click += MoreClick;
            moreLinearLayout1.CreateViewTag(e.DataContext);

            var _view = e.Holder.ItemView;
            _view.Click -= GoToDetails;
            _view.Click += GoToDetails;
            _view.CreateViewTag(e.DataContext);

            // Rows with no head image, or with an empty remote path, end here with no content
            // image loaded.
            if (ExtSystem.IsNull(e.DataContext.HeadImage))
            {
                return;
            }
            if (ExtSystem.IsNullOrEmpty(e.DataContext.HeadImage.RemoteFilePath, true))
            {
                return;
            }
            ImageView ivInfo = null;
            // The data type picks the content image view: 3, 5 and 7 each have their own view.
            // Type 0 loads straight into the scenic image and returns without resizing. Any other
            // type finds no view and returns.
            if (e.DataContext.DataType == 3)
            {
                ivInfo = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.Iv_Strategy_Details_Image1);
            }
            if (e.DataContext.DataType == 5)
            {
                ivInfo = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.IV_PushCard_Image);
            }
            if (e.DataContext.DataType == 7)
            {
                ivInfo = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.Iv_Intangible_Details_Image1);
            }
            if (e.DataContext.DataType == 0)
            {
                ImageView targetImage = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.Iv_SceniceImage_Image);
                targetImage.LoadImage( e.DataContext.HeadImage);
                return;
            }
            if (ExtSystem.IsNull(ivInfo))
            {
                return;
            }
           
            // The image view is sized and loaded first. A zero width or height falls back to a
            // default style and returns, which also keeps the division below from using a zero
            // width.
            this.recyclerView.SetImageViewSize(ivInfo, e.DataContext.HeadImage, 1, 30);
            ivInfo.LoadImage(e.DataContext.HeadImage);
            if (0 == e.DataContext.HeadImage.Width || 0 == e.DataContext.HeadImage.Height)
            {
                this.Context.ImageViewStytle(ivInfo);
                return;
            }

            //先获取Image的宽，因为知道Image的宽就可以进行等比例缩放
            float sH = (QMUIDisplayHelper.GetScreenWidth(Context) / (float)e.DataContext.HeadImage.Width) * e.DataContext.HeadImage.Height;
            if (sH > (QMUIDisplayHelper.GetScreenWidth(Context) - QMUIDisplayHelper.Dp2px(Context, 30)))
            {
                // The layout-params wrapper is disposed when this block ends, after the params
                // have been reassigned to the view.
                using (ViewGroup.LayoutParams linearParams = ivInfo.LayoutParameters)
                {
                    linearParams.Width = QMUIDisplayHelper.GetScreenWidth(Context) - QMUIDisplayHelper.Dp2px(Context, 30);
                    linearParams.Height = QMUIDisplayHelper.GetScreenWidth(Context) - QMUIDisplayHelper.Dp2px(Context, 30);
                    ivInfo.LayoutParameters = linearParams; //使设置好的布局参数应用到控件
                    ivInfo.SetScaleType(ImageView.ScaleType.CenterCrop);
                }
            }
        }

        /// <summary>
        /// Opens the item creator's page as a User_Tips fragment with Index "0" and an empty
        /// IsAuthentication value. The creator id is stored in the arguments under User_Tips'
        /// simple class name. Rows without a tag, or rows for the user's own data, do nothing.
        /// </summary>
        private void UserView_Click(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<UserCollectOrLikeInfo>();
            if (ExtSystem.IsNull(viewTag))
            {
                return;
            }
            if (viewTag.Item.IsUserData)
            {
                return;
            }
            User_Tips tips = new User_Tips { Arguments = new Bundle() };
            tips.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<User_Tips.Model> { ParameterValues = new Dictionary<string, string> { { "Index", "0" }, { "IsAuthentication", "" } } });
            tips.Arguments.PutSerializable(tips.Class.SimpleName, new SerializableModel<string>(viewTag.Item.CreateUid));
            StartFragment(tips);
        }

        /// <summary>
        /// Passes the click to the User_Tips fragment two levels up; with any other grandparent the
        /// click is ignored.
        /// </summary>
        void MoreClick(object sender, EventArgs e)
        {
            if (ParentFragment.ParentFragment is User_Tips tips)
            {
                tips.MoreClick(sender, e);
            }
        }

        /// <summary>
        /// Passes follow-button clicks to the User_Tips fragment two levels up in the same way.
        /// </summary>
        void FaseOnClikc(object sender, EventArgs e)
        {
            if (ParentFragment.ParentFragment is User_Tips tips)
            {
                tips.FaseOnClikc(sender, e);
            }
        }

        /// <summary>
        /// Opens the detail page matching the item's data type (3, 5, 0 or 7, the same codes used
        /// for the row images), passing the item's DataId under that page's own parameter name;
        /// other types open nothing.
        /// </summary>
        private void GoToDetails(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<UserCollectOrLikeInfo>();
            switch (viewTag.Item.DataType)
            {
                case 3:
                    Strategy_Details_Page page = new Strategy_Details_Page { Arguments = new Bundle() };
                    page.CreateRequestParam(new MvxViewModelRequest<Strategy_Details_Page.Model> { ParameterValues = new Dictionary<string, string> { { "TipsId", viewTag.Item.DataId } } });
                    StartFragment(page);
                    break;
                case 5:
                    Push_Card_Details pushCard = new Push_Card_Details { Arguments = new Bundle() };
                    pushCard.CreateRequestParam(new MvxViewModelRequest<Push_Card_Details.Model> { ParameterValues = new Dictionary<string, string> { { "PointId", viewTag.Item.DataId } } });
                    StartFragment(pushCard);
                    break;
                case 0:
                    Scenice_Page_Detailscs scenicePage = new Scenice_Page_Detailscs { Arguments = new Bundle() };
                    scenicePage.CreateRequestParam(new MvxViewModelRequest<Scenice_Page_Detailscs.Model> { ParameterValues = new Dictionary<string, string> { { "sceniceId", viewTag.Item.DataId } } });
                    StartFragment(scenicePage);
                    break;
                case 7:
                    New_Intangible_Details intangiblePage = new New_Intangible_Details { Arguments = new Bundle() };
                    intangiblePage.CreateRequestParam(new MvxViewModelRequest<New_Intangible_Details.Model> { ParameterValues = new Dictionary<string, string> { { "intangibleId", viewTag.Item.DataId } } });
                    StartFragment(intangiblePage);
                    break;
            }
        }

        /// <summary>
        /// Refresh reloads from page 0, and load-more requests the next page.
        /// </summary>
        public void OnRefresh(IRefreshLayout p0)
        {
            PullData(true);
        }
        public void OnLoadMore(IRefreshLayout p0)
        {
            PullData(false);
        }
    }
}
