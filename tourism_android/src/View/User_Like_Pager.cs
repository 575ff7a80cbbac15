/*
 * Shows a paged, vertically scrolling list of a user's liked or collected entries, fetched with
 * the bundle's "type" and "userId" plus the city service's coordinates. The view model's ClockData
 * is the request object: InitFromBundle fills it, SetInterfaceParam copies coordinates into it,
 * and PullData moves its page index before each call to GetUserLikeInfoAsync. When no coordinates
 * are known at view creation, the fragment listens for a location fix and for city-service
 * notifications, which reload the list. Each bound row gets images, follow buttons and click
 * handlers whose view tags carry the row's item; follow and VIP clicks go to a User_Tips
 * grandparent, and row clicks open a detail page chosen by DataType.
 */
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Layout;
using Com.Qmuiteam.Qmui.Util;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MultiplePlatform.Services.AMap;
using NetCore;
using NetStd.Interface.Entity;
using Newtonsoft.Json.Linq;
using Tourism.STD;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.User;
using TourismEmbedded.TourismWeb;
using tourism_android.Tool;
using AndroidEx = tourism_android.Tool.AndroidEx;
using MultiplePlatform.Services;
using tourism_android.Mvvm;

namespace tourism_android.View
{
    public class User_Like_Pager : Mvvm.FragmentBase<User_Like_Pager.Model>, IOnRefreshListener, IOnLoadMoreListener
    {
        public class Model : MvvmCross.ViewModels.MvxViewModel
        {
            /// <summary>
            /// Request object reused for every page; SetProperty raises a change notification only
            /// when the whole object is assigned, so changes to its members, as SetInterfaceParam
            /// and PullData make, do not pass through this setter.
            /// </summary>
            private InputUserCollectionAndLikeModel clockData;

            public InputUserCollectionAndLikeModel ClockData
            {
                get => clockData;
                set => SetProperty(ref clockData, value);
            }

            /// <summary>
            /// Holds only the latest response's ListData, not the accumulated list: PullData
            /// replaces it after every successful call, load-more included, while the adapter keeps
            /// the growing list.
            /// </summary>
            private List<UserCollectOrLikeInfo> data;
            public List<UserCollectOrLikeInfo> Data
            {
                get => data;
                set => SetProperty(ref data, value);
            }

            /// <summary>
            /// Both "type" and "userId" are read straight from the bundle's dictionary, so the keys
            /// must be present, and "type" goes through ToInt32. A new request starts with zero
            /// coordinates and PageInfo(0, 10); an existing one keeps its coordinates and page and
            /// only has type and user replaced.
            /// </summary>
            protected override void InitFromBundle(MvvmCross.ViewModels.IMvxBundle parameters)
            {
                if (ClockData.IsNull())
                {
                    ClockData = new InputUserCollectionAndLikeModel()
                    {
                        Type = parameters.Data["type"].ToInt32(),
                        Lat = 0,
                        Lng = 0,
                        UserID = parameters.Data["userId"],
                        page = new PageInfo(0, 10)
                    };
                }
                else
                {
                    ClockData.Type = parameters.Data["type"].ToInt32();
                    ClockData.UserID = parameters.Data["userId"];
                }
            }
        }

        /// <summary>
        /// Created in OnCreateView and set to null in Free; PullData's posted UI callbacks reach
        /// these fields through null-conditional access, so a response arriving after Free leaves
        /// them alone.
        /// </summary>
        private SmartRefreshLayout smartRefreshLayout;
        private RecyclerView recyclerView;
        private MvxAdapterEx.MvxRecyclerAdapterForWaterfalls<UserCollectOrLikeInfo> recyclerAdapterForWaterfalls;
        /// <summary>
        /// The location and city handlers are detached before the views are disposed, so a late
        /// event cannot reach this fragment while its views are being released.
        /// </summary>
        public override void Free()
        {
            ServicesEx.CallAMapLocationForGlobalService(this).OnLocation -= PushCardPager_OnLocation;
            ServicesEx.CallCityService(this).Notify -= PushCardPager_Notify;

            recyclerView.DisposeEx();
            recyclerView = null;
            recyclerAdapterForWaterfalls.DisposeEx();
            recyclerAdapterForWaterfalls = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }

        /// <summary>
        /// Copies the city service's coordinates into the request only when both are greater than
        /// zero, so a position at zero or with a negative latitude or longitude counts as unknown
        /// and leaves the request untouched, page included.
        /// </summary>
        private void SetInterfaceParam()
        {
            if (ServicesEx.CallCityService(this).Lat > 0 && ServicesEx.CallCityService(this).Lng > 0)
            {
                ViewModel.ClockData.Lng = (decimal)ServicesEx.CallCityService(this).Lng;
                ViewModel.ClockData.Lat = (decimal)ServicesEx.CallCityService(this).Lat;

                ViewModel.ClockData.page = new PageInfo(0, 10);//每次刷新页属性置为0
            }
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            // Inflated with MvvmCross binding so the layout's bindings resolve against this
            // fragment's view model.
            var viewRoot = this.BindingInflate(Resource.Layout.pager_usre_follow, null);

            smartRefreshLayout = viewRoot.FindViewById<SmartRefreshLayout>(Resource.Id.smartRefreshLayout);
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            // Pull-to-refresh is switched off, leaving load-more as the user's gesture; OnRefresh
            // stays registered and reloads if the layout calls it.
            smartRefreshLayout.SetEnableRefresh(false);

            recyclerView = viewRoot.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            using var layoutManager = new LinearLayoutManager(Context) { Orientation = LinearLayoutManager.Vertical };
            recyclerView.SetLayoutManager(layoutManager);

            // The adapter starts with an empty list so the first PullData(true) can replace
            // ItemsSource and report the whole result as inserted from position 0.
            recyclerAdapterForWaterfalls = new MvxAdapterEx.MvxRecyclerAdapterForWaterfalls<UserCollectOrLikeInfo>(BindingContext.ConvertToAndroid())
            {
                ItemsSource = new List<UserCollectOrLikeInfo>(),
                ItemTemplateId = Resource.Layout.item_likes,
            };
            // Without an item animator, inserted rows appear at once with no insert animation.
            recyclerView.SetItemAnimator(null);
            recyclerView.SetAdapter(recyclerAdapterForWaterfalls);

            // Removing before adding keeps exactly one bind handler on the adapter.
            recyclerAdapterForWaterfalls.MvxViewHolderBound -= Adapter_OnAdapterBind;
            recyclerAdapterForWaterfalls.MvxViewHolderBound += Adapter_OnAdapterBind;

            // With known coordinates the request is filled now; otherwise the first PullData still
            // goes out with the request's existing coordinates, and the subscriptions below let a
            // later location fix or city change update the request and reload.
            if (ServicesEx.CallCityService(this).Lat > 0 && ServicesEx.CallCityService(this).Lng > 0)
            {
                SetInterfaceParam();
            }
            else
            {
                // Each handler is removed before it is added so a repeated OnCreateView does not
                // subscribe it twice.
                ServicesEx.CallAMapLocationForGlobalService(this).OnLocation -= PushCardPager_OnLocation;

                ServicesEx.CallAMapLocationForGlobalService(this).OnLocation += PushCardPager_OnLocation;

                ServicesEx.CallCityService(this).Notify -= PushCardPager_Notify;
                ServicesEx.CallCityService(this).Notify += PushCardPager_Notify;
            }

            return viewRoot;
        }

        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The first load starts at page index 0 once the view exists.
            PullData(true);
        }

        /// <summary>
        /// Skipped when the fragment has no view; otherwise the city coordinates are copied into
        /// the request and the list is reloaded from page 0.
        /// </summary>
        private void PushCardPager_Notify(object sender, EventArgs e)
        {
            if (this.View.IsNull())
            {
                return;
            }

            SetInterfaceParam();
            PullData(true);
        }

        private void PushCardPager_OnLocation(object sender, LocationEventArgs e)
        {
            // The handler detaches itself on the first callback, so one location result is handled
            // per subscription, whether it succeeded or failed.
            ServicesEx.CallAMapLocationForGlobalService(this).OnLocation -= PushCardPager_OnLocation;

            // A nonzero error code ends handling without storing anything, and since the handler
            // is already detached no later fix is handled here.
            if (e.ErrorCode != 0)
            {
                return;
            }

            // Only fixes with both coordinates positive replace the city service's CityInfo; other
            // fixes are dropped.
            if (e.Latitude > 0 && e.Longitude > 0)
            {
                ServicesEx.CallCityService(this).CityInfo = new CityServiceInfo()
                {
                    AdCode = e.AdCode,
                    Lat = e.Latitude,
                    Lng = e.Longitude,
                    Name = e.City
                };
            }
        }

        /// <summary>
        /// 拉取数据
        /// </summary>
        /// <param name="reload"></param>
        private void PullData(bool reload)
        {
            // Reload resets the page index to 0; load-more advances it by one before the request,
            // so the index sent is the page being asked for.
            if (reload)
            {
                ViewModel.ClockData.page.Index = 0;
            }
            else
            {
                ViewModel.ClockData.page.Index++;
            }

            // The request runs inside the token service callback with the token it supplies; view
            // changes are posted to the fragment's view and skipped when that view no longer
            // exists.
            this.CallTokenServiceForFunction(async (token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiUser>(token);

                var result = await client.GetUserLikeInfoAsync(ViewModel.ClockData);

                // ViewModel.Data is set before the view check, so it is updated even when the view
                // is gone.
                ViewModel.Data = result.ListData;
                this.View?.Post(() =>
                {

                    if (reload)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                        
                        // Reload hands the response list to the adapter as its items and reports
                        // all of them inserted from position 0.
                        recyclerView?.GetAdapter<MvxAdapterEx.MvxRecyclerAdapterForWaterfalls<UserCollectOrLikeInfo>>(adapter =>
                        {
                            adapter.ItemsSource = result.ListData;
                            adapter.NotifyItemRangeInserted(0, result.ListData.Count);
                        });
                       
                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);

                        // Load-more needs the adapter's items to be a List so the new page can be
                        // appended in place; if the recycler view is gone or the items are another
                        // type, nothing is added.
                        if (!(recyclerView?.GetAdapter().ConvertAdapter<MvxAdapterEx.MvxRecyclerAdapterForWaterfalls<UserCollectOrLikeInfo>>().ItemsSource is List<UserCollectOrLikeInfo> source))
                        {
                            return;
                        }

                        // The old count is the insert position: with 10 rows shown and 10
                        // received, the call reports 10 items inserted at position 10.
                        var count = source.Count;

                        source.AddRange(result.ListData);

                        recyclerView?.GetAdapter().NotifyItemRangeInserted(count, result.ListData.Count);
                    }
                });
            }, (error) =>
            {
                // On error both the refresh and the load-more indicators are finished.
                this.View?.Post(() =>
                {
                    smartRefreshLayout?.FinishRefresh(true);
                    smartRefreshLayout?.FinishLoadMore(false);
                });

                error.ShowMsgForException(this, true);
            }
            );
        }

        /// <summary>
        /// Runs for each bound row, recycled holders included, so every view it touches is set
        /// again for the new item.
        /// </summary>
        private void Adapter_OnAdapterBind(MvxAdapterEx.MvxViewHolderBoundEventArgs<UserCollectOrLikeInfo> e)
        {
            // The same UserImage goes into iv_headimg and iv_headimg3, and SetImageIsBigV receives
            // VipType for iv_headimg2.
            var rivheadimg = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.iv_headimg);//头像
            AndroidEx.LoadImage(rivheadimg, e.DataContext.UserImage);

            var ivHeadImg2 = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.iv_headimg2);//vip时显示头像金框
            AndroidEx.SetImageIsBigV(ivHeadImg2, e.DataContext.VipType);

            var ivheadimg3 = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.iv_headimg3);//vip时显示头像
            AndroidEx.LoadImage(ivheadimg3, e.DataContext.UserImage);

            var iv_user_medal = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.iv_headimg2);
            AndroidEx.SetImageIsBigV(iv_user_medal, e.DataContext.VipType);


            var btGz = e.Holder.ItemView.FindViewById<Button>(Resource.Id.bt_gz);

            // Remove-then-add keeps one click handler per button across rebinds, and the view tag
            // holds the current item so the shared handler can tell which row was clicked.
            btGz.Click -= FaseOnClikc;
            btGz.Click += FaseOnClikc;

            btGz.CreateViewTag(e.DataContext);

            var btQgz = e.Holder.ItemView.FindViewById<Button>(Resource.Id.bt_qgz);
            btQgz.Click -= FaseOnClikc;
            btQgz.Click += FaseOnClikc;
            btQgz.CreateViewTag(e.DataContext);

            // The follow button is hidden for items with IsUserData set; otherwise its text
            // follows IsUsersAttention and it is made visible again, which undoes a Gone left by a
            // recycled row.
            if (e.DataContext.IsUserData)
            {
                btGz.Visibility = ViewStates.Gone;
            }
            else
            {
                if (e.DataContext.IsUsersAttention)
                {
                    btGz.Text = "已关注";
                }
                else
                {
                    btGz.Text = "关注";
                }
                btGz.Visibility = ViewStates.Visible;
            }
            

            // The VIP area and the medal area both forward to MoreClick with the item in their
            // tag.
            var llVip = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.ll_vip);//vip时显示iv_headimg2->ll_vip为vip叠加显示逻辑
            llVip.Click -= MoreClick;
            llVip.Click += MoreClick;
            llVip.CreateViewTag(e.DataContext);

            var ll_user_medal = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.ll_user_medal);
            ll_user_medal.Click -= MoreClick;
            ll_user_medal.Click += MoreClick;
            ll_user_medal.CreateViewTag(e.DataContext);

            // A click on the whole row opens the item's detail page through GoToDetails.
            var view = e.Holder.ItemView;
            view.Click -= GoToDetails;
            view.Click += GoToDetails;
            view.CreateViewTag(e.DataContext);

            // The picture slots are cleared first, so items without a head image, or whose image
            // has no remote path, do not keep the picture of the recycled view's previous item.
            foreach (var slot in new[] { Resource.Id.iv_review, Resource.Id.iv_push_card, Resource.Id.iv_non_heritage, Resource.Id.iv_het_hee_headimg })
            {
                e.Holder.ItemView.FindViewById<ImageView>(slot).SetImageDrawable(null);
            }
            if (e.DataContext.HeadImage.IsNull())
            {
                return;
            }

            if (e.DataContext.HeadImage.RemoteFilePath.IsNullOrEmpty(true))
            {//当此条数据没有文件下载链接时跳出
                return;
            }

            // DataType picks the slot: 3 uses iv_review, 5 iv_push_card, 7 iv_non_heritage, and 0
            // iv_het_hee_headimg, which is loaded without sizing and ends the method; for any
            // other type ivBg stays null and nothing is loaded.
            ImageView ivBg = null;
            if (e.DataContext.DataType == 3)
            {
                ivBg = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.iv_review);
            }
            if (e.DataContext.DataType == 5)
            {
                ivBg = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.iv_push_card);
            }
            if (e.DataContext.DataType == 7)
            {
                ivBg = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.iv_non_heritage);
            }
            if (e.DataContext.DataType == 0)
            {
                ivBg = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.iv_het_hee_headimg);
                AndroidEx.LoadImage(ivBg, e.DataContext.HeadImage);

                return;
            }

            if (ivBg.IsNull())
            {
                return;
            }

            recyclerView.SetImageViewSize(ivBg, e.DataContext.HeadImage, 1, 30);

            AndroidEx.LoadImage(ivBg, e.DataContext.HeadImage);
            // Without a known width or height a fallback style is applied, and the method ends
            // before the ratio below, which divides by the width.
            if (e.DataContext.HeadImage.Width == 0 || e.DataContext.HeadImage.Height == 0)
            {
                AndroidEx.ImageViewStytle(this.Context, ivBg);

                return;
            }
            // scaledHeight is the displayed height at full screen width; for example, a 1000x2000 image on
            // a 1080 px screen gives 2160.
            var scaledHeight = (float)QMUIDisplayHelper.GetScreenWidth(this.Context) / (float)e.DataContext.HeadImage.Width * e.DataContext.HeadImage.Height;
            // When the scaled height exceeds the screen width less 30, the slot becomes a square
            // of screen width minus Dp2px(30) and the image is center-cropped; continuing the 1080
            // px example, 2160 exceeds 1050, and with Dp2px(30) returning 90 the slot is 990 by
            // 990. Shorter images keep the size set above.
            if (scaledHeight > (QMUIDisplayHelper.GetScreenWidth(this.Context) - 30))
            {
                using var paramLayout =  ivBg.LayoutParameters;
                paramLayout.Width = (QMUIDisplayHelper.GetScreenWidth(this.Context) - QMUIDisplayHelper.Dp2px(this.Context, 30));
                paramLayout.Height = (QMUIDisplayHelper.GetScreenWidth(this.Context) - QMUIDisplayHelper.Dp2px(this.Context, 30));
                ivBg.LayoutParameters = paramLayout;
                ivBg.SetScaleType(ImageView.ScaleType.CenterCrop);
            }
        }

        /// <summary>
        /// Forwards VIP and medal clicks to the grandparent fragment when it is a User_Tips,
        /// passing the original sender so its view tag still identifies the item; otherwise the
        /// click does nothing.
        /// </summary>
        private void MoreClick(object sender, EventArgs e)
        {
            if (this.ParentFragment.ParentFragment is User_Tips user_Tips)
            {
                user_Tips.MoreClick(sender, e);
            }
        }

        /// <summary>
        /// Forwards clicks on both follow buttons the same way, to User_Tips.FaseOnClikc.
        /// </summary>
        private void FaseOnClikc(object sender, EventArgs e)
        {
            if (this.ParentFragment.ParentFragment is User_Tips user_Tips)
            {
                user_Tips.FaseOnClikc(sender, e);
            }
        }

        /// <summary>
        /// Opens a detail fragment for the clicked row's tagged item: DataType 3 passes DataId as
        /// "TipsId", 5 as "PointId", 0 as "sceniceId" and 7 as "intangibleId", and other types open
        /// nothing. Each page gets an empty Bundle as Arguments before CreateRequestParam sets its
        /// request.
        /// </summary>
        private void GoToDetails(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<UserCollectOrLikeInfo>();

            switch (viewTag.Item.DataType)
            {
                case 3:
                    {
                        Strategy_Details_Page pager = new Strategy_Details_Page
                        {
                            Arguments = new Bundle()
                        };

                        pager.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Strategy_Details_Page.Model>()
                        {
                            ParameterValues = new Dictionary<string, string>()
                            {
                                {"TipsId", viewTag.Item.DataId }
                            }
                        });

                        StartFragment(pager);
                        break;
                    }
                case 5:
                    {
                        Push_Card_Details pager = new Push_Card_Details
                        {
                            Arguments = new Bundle()
                        };

                        pager.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Push_Card_Details.Model>()
                        {
                            ParameterValues = new Dictionary<string, string>()
                            {
                                {"PointId", viewTag.Item.DataId }
                            }
                        });
                        StartFragment(pager);
                        break;
                    }
                case 0:
                    {
                        Scenice_Page_Detailscs pager = new Scenice_Page_Detailscs
                        {
                            Arguments = new Bundle()
                        };

                        pager.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<Scenice_Page_Detailscs.Model>()
                        {
                            ParameterValues = new Dictionary<string, string>()
                            {
                                {"sceniceId", viewTag.Item.DataId }
                            }
                        });

                        StartFragment(pager);
                        break;
                    }
                case 7:
                    {
                        New_Intangible_Details pager = new New_Intangible_Details
                        {
                            Arguments = new Bundle()
                        };

                        pager.CreateRequestParam(new MvvmCross.ViewModels.MvxViewModelRequest<New_Intangible_Details.Model>()
                        {
                            ParameterValues = new Dictionary<string, string>()
                            {
                                {"intangibleId", viewTag.Item.DataId }
                            }
                        });

                        StartFragment(pager);
                        break;
                    }
            }
        }

        /// <summary>
        /// Reloads the list from page index 0.
        /// </summary>
        public void OnRefresh(IRefreshLayout p0)
        {
            PullData(true);
        }

        /// <summary>
        /// Requests the next page and appends it to the adapter's list.
        /// </summary>
        public void OnLoadMore(IRefreshLayout p0)
        {
            PullData(false);
        }
    }
}
