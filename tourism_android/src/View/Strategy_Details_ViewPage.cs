/*
 * Shows a travel tip's details in one of two modes, chosen by whether ViewModel.TypeId is empty.
 * In overview mode (empty TypeId) it lists the trip's days, shows a horizontal pager of highlight
 * spots, and offers like, thumb and comment actions. In day mode it shows one day's entry, with
 * nested lists of cities and points. OnCreateView inflates the matching layout and wires the
 * adapters, then GetLoadingData fetches data with a token and posts the results back onto the list
 * views. The bind handlers attach each item's data to its view as a tag, so the click handlers can
 * read it back and open detail fragments or ask the parent Strategy_Details_Page to switch tabs.
 */
using SystemEx = System.ExtSystem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Newtonsoft.Json;
using NetCore;
using tourism_android.Controls;
using tourism_android.Model;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.Tips;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Com.Tmall.Ultraviewpager;
using Com.Tmall.Ultraviewpager.Transformer;
using MultiplePlatform.Tool;
using TourismEmbedded.TourismWeb;
using NetStd.Interface.Entity;
using AndroidX.ViewPager.Widget;
using Android.Graphics;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace tourism_android.View
{
    /// <summary>
    /// Each view field is assigned only in the mode that uses it, so in day mode likersView,
    /// thumbView, likerImage, ultraViewPager and commentTextView stay null.
    /// </summary>
    public class Strategy_Details_ViewPage : FragmentBase<Strategy_Details_ViewPage.Model>
    {
        /// <summary>
        /// Holds the day list in overview mode and the single-day list in day mode; GetLoadingData
        /// posts its UI work through this view with null-conditional calls, so once Free clears it
        /// a late result is not applied.
        /// </summary>
        RecyclerView recyclerView;

        /// <summary>
        /// Horizontal pager of TravelLightSpotInfo pages, created only in overview mode.
        /// </summary>
        UltraViewPager ultraViewPager;

        /// <summary>
        /// Collect toggle icon whose image follows OverviewInfo.IsThumbNum, both after loading and
        /// after each tap.
        /// </summary>
        ImageView thumbView;

        /// <summary>
        /// Icon inside likersView whose image follows OverviewInfo.IsTipsLiker.
        /// </summary>
        ImageView likerImage;

        /// <summary>
        /// Tap target for the like toggle; it also contains the like_Count_TextView whose number
        /// LikerClick reads and rewrites.
        /// </summary>
        LinearLayout likersView;

        QMUISpanTouchFixTextView commentTextView;

        /// <summary>
        /// 释放资源
        /// </summary>
        public override void Free()
        {
            // Each released view is passed to SystemEx.DisposeEx and then set to null, so the
            // null-conditional calls in GetLoadingData skip a page that has already been freed.
            SystemEx.DisposeEx(recyclerView);
            recyclerView = null;

            SystemEx.DisposeEx(ultraViewPager);
            ultraViewPager = null;

            //点赞
            SystemEx.DisposeEx(likersView);
            likersView = null;

            SystemEx.DisposeEx(thumbView);
            thumbView = null;

            SystemEx.DisposeEx(likerImage);
            likerImage = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            Android.Views.View view;

            //typeId  为空代表 是 在Strategy_Details_Page 页面调用
            if (SystemEx.IsNullOrEmpty(ViewModel.TypeId))
            {
                view = this.BindingInflate(Resource.Layout.TripSystemRecommendPage, null);

                commentTextView = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.commentTextView);

                likersView = view.FindViewById<LinearLayout>(Resource.Id.likersView);
                likerImage = likersView.FindViewById<ImageView>(Resource.Id.likerImage);
                // Unsubscribing before subscribing keeps exactly one LikerClick handler, even if
                // this setup runs again on the same view.
                likersView.Click -= LikerClick;
                likersView.Click += LikerClick;

                thumbView = view.FindViewById<ImageView>(Resource.Id.thumb);
                thumbView.Click -= ThumbClick;
                thumbView.Click += ThumbClick;

                //行程计划
                recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
                recyclerView.HasFixedSize = true;
                // Nested scrolling is turned off so that the list does not scroll on its own
                // inside the page's scrolling layout.
                recyclerView.NestedScrollingEnabled = false;
                recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
                {
                    Orientation = RecyclerView.Vertical,
                    SmoothScrollbarEnabled = true,
                    AutoMeasureEnabled = false,
                });
                // The adapter starts without items; GetLoadingData later sets its ItemsSource and
                // reports the inserted range.
                recyclerView.SetAdapter(new MvxRecyclerAdapter<TraveDataPosition>(BindingContext.ConvertToAndroid())
                {
                    ItemTemplateId = Resource.Layout.TimeSelectedPageCalendarListItem,
                });
                // Runs for every bound day row, where RecyclerView_OnAdapterBind builds the row's
                // city strip and attaches the click tag used by DetailsDayPage.
                recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TraveDataPosition>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;

                //轻点
                ultraViewPager = view.FindViewById<UltraViewPager>(Resource.Id.ultra_View_Pager);
                ultraViewPager.SetScrollMode(UltraViewPager.ScrollMode.Horizontal);
                // Each page takes 0.78 of the pager width, so part of the next page stays visible
                // beside the current one.
                ultraViewPager.SetMultiScreen(0.78f);
                ultraViewPager.SetAutoMeasureHeight(true);

                using (var transformer = new UltraScaleTransformer())
                {
                    ultraViewPager.SetPageTransformer(false, transformer);

                    // The comment command is created only in overview mode, so in day mode
                    // ViewModel.CommentClick stays null.
                    ViewModel.CommentClick = new MvxCommand(CommentClick);
                }
            }
            else
            {
                // Day mode shows a single DayListInfo, so this branch wires only the one list and
                // none of the like, thumb or pager views.
                view = this.BindingInflate(Resource.Layout.TripDayDetailsPage, null);


                //行程计划
                recyclerView = view.FindViewById<RecyclerView>(Resource.Id.city_List_recyclerView);
                recyclerView.HasFixedSize = true;
                recyclerView.NestedScrollingEnabled = false;
                recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
                {
                    Orientation = RecyclerView.Vertical,
                    SmoothScrollbarEnabled = true,
                    AutoMeasureEnabled = false,
                });
                recyclerView.SetAdapter(new MvxRecyclerAdapter<DayListInfo>(BindingContext.ConvertToAndroid())
                {
                    ItemTemplateId = Resource.Layout.TripStrategyDayDate,
                });
                // Tourism_OnAdapterBind fills the day row's traffic icon and its two nested lists.
                recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<DayListInfo>>().MvxViewHolderBound += Tourism_OnAdapterBind;
            }

            var mainView = view.FindViewById<LinearLayout>(Resource.Id.mainView);
            var layoutParams = mainView.LayoutParameters;
            // The main layout is given exactly the screen height reported by QMUIDisplayHelper, so
            // the page spans one full screen.
            layoutParams.Height = QMUIDisplayHelper.GetScreenHeight(Context);
            mainView.LayoutParameters = layoutParams;



            // Loading starts only after every view field is assigned, because the posted result
            // handler uses them directly.
            GetLoadingData();
            return view;
        }

        /// <summary>
        /// 评论
        /// </summary>
        void CommentClick()
        {
            // The comment input is shown by the parent Strategy_Details_Page; when the fragment
            // has any other parent, nothing happens. The request targets TipsId with CommentType
            // 3, an empty CommentId and Content, and PageInfo(0, 10).
            if (ParentFragment is Strategy_Details_Page newParent)
            {
         
        
                newParent.ShowFramentLayout(new InputCommentModel
                {
                    IsBool = false,
                    CommentId = "",
                    DataId = this.ViewModel.TipsId,
                    CommentType = 3,
                    Content = "",
                    Page = new PageInfo(0, 10)
                });
            }
         
        }

        void CityView_CloseClick1(object sender, string e)
        {

            SystemEx.IsNullOrEmpty(e);

            // Pops the top child fragment, then hides the keyboard only if IsKeybordShow reports
            // it open for this fragment's view.
            this.ChildFragmentManager.PopBackStack();
            if (Context.IsKeybordShow(View))
            {
                Activity.CloseKeybord();
            }
        }

        void ThumbClick(object sender, EventArgs e)
        {
            // Both guards return silently until GetLoadingData has set OverviewInfo, so a tap
            // before loading finishes sends nothing.
            if (SystemEx.IsNull(ViewModel))
            {
                return;
            }
            if (SystemEx.IsNull(ViewModel.OverviewInfo))
            {
                return;
            }
            // The local state and icon change first, and then the new state is sent. For example,
            // IsThumbNum true becomes false, the disrelish icon is shown, and IsCollection false
            // is sent with DataType 3 for TipsId.
            bool IsBool = ViewModel.OverviewInfo.IsThumbNum;
            if (IsBool)
            {
                ViewModel.OverviewInfo.IsThumbNum = false;
                thumbView.SetImageResource(Resource.Drawable.Strategy_Details_Disrelish_Icon);
            }
            else
            {
                ViewModel.OverviewInfo.IsThumbNum = true;
                thumbView.SetImageResource(Resource.Drawable.Strategy_Details_Thumb_Icon);
            }
            EnshrineData.EnshrineModel(this, new Tourism.STD.Models.Phone.Public.InputEnshrineDataModel
            {
                Dataid = this.ViewModel.TipsId,
                DataType = 3,
                IsCollection = ViewModel.OverviewInfo.IsThumbNum
            });

        }

        void LikerClick(object sender, System.EventArgs e)
        {
            if (SystemEx.IsNull(ViewModel))
            {
                return;
            }
            if (SystemEx.IsNull(ViewModel.OverviewInfo))
            {
                return;
            }
            // Works like ThumbClick, but also moves the visible count by one. For example, count
            // text "12" with IsTipsLiker false becomes 13, the icon switches to the "over" image,
            // and IsBool true is sent with Type 3.
            bool IsBool = ViewModel.OverviewInfo.IsTipsLiker;

            // The count text and icon are looked up again inside likersView on each tap, instead
            // of using the likerImage field.
            using var view = likersView.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.like_Count_TextView);
            var icon = likersView.FindViewById<ImageView>(Resource.Id.likerImage);
            if (IsBool)
            {
                ViewModel.OverviewInfo.IsTipsLiker = false;
                // The displayed text is parsed back with ToInt64, so the new count is based on
                // what is on screen, not on a server value.
                view.Text = (view.Text.ToInt64() - 1).ConventNumUnitThouSand();
                icon.SetImageResource(Resource.Drawable.Strategy_Details_Collect_Icon);
            }
            else
            {
                ViewModel.OverviewInfo.IsTipsLiker = true;
                view.Text = (view.Text.ToInt64() + 1).ConventNumUnitThouSand();
                icon.SetImageResource(Resource.Drawable.Strategy_Details_Collect_Icon_over);
            }
            GiveLikeData.GiveLikeDatal(this, new UsersCollectModel
            {
                ThumbId = this.ViewModel.TipsId,
                Type = 3,
                IsBool = this.ViewModel.OverviewInfo.IsTipsLiker
            });



        }



        /// <summary>
        /// Both state overrides only call the base implementation; this page keeps none of its own
        /// state in the Bundle.
        /// </summary>
        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

        public override void OnViewStateRestored(Bundle savedInstanceState)
        {
            base.OnViewStateRestored(savedInstanceState);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void GetLoadingData()
        {
            // CallTokenServiceForFunction supplies the token to the async body, and failures are
            // routed to the second lambda, which shows the exception message. TypeId is sent as
            // tipsDayId, so in overview mode it is empty.
            ToolEx.CallTokenServiceForFunction(this, async (Token) =>
            {             
                var client = HttpApi.CreateClient<ClientForPhoneApiTips>(Token);
                var result = await client.GetTipsTrackDetailsAsync(new Tourism.STD.Models.Phone.Tips.TipsTrackAppModel { tipsDayId = this.ViewModel.TypeId, tipsId = this.ViewModel.TipsId });
              

                // The result is applied inside recyclerView.Post so the view changes run on that
                // view's UI thread; a freed page with a null recyclerView skips it.
                recyclerView?.Post(() =>
                {
                    if (SystemEx.IsNullOrEmpty(ViewModel.TypeId))
                    {
                        // Positions are pre-incremented, so they start at 1: three travel days get
                        // 1, 2 and 3, which are the values later passed to the parent's TabClick.
                        int index = 0;

                        List<TraveDataPosition> traveData = result.Data.OverviewsList.TravelLists.ConvertAll(T => new TraveDataPosition
                        {
                            TipsDayId = T.TipsDayId,
                            Date = T.Date,
                            TrackPoints = T.TrackPoints,
                            TravelDay = T.TravelDay,
                            TravelNameList = T.TravelNameList,
                            Position = ++index
                        });
             
                        // Setting OverviewInfo here is what lets ThumbClick and LikerClick pass
                        // their guards.
                        ViewModel.OverviewInfo = result.Data.OverviewsList;
                        recyclerView?.GetAdapter<MvxRecyclerAdapter<TraveDataPosition>>(adapter =>
                        {
                            adapter.ItemsSource = traveData;
                            // All rows are reported as newly inserted from index 0, matching the
                            // empty adapter set up in OnCreateView.
                            adapter.NotifyItemRangeInserted(0, traveData.Count);
                        });
                        // A new pager adapter is built on each load from TravelLightSpots, and
                        // UltraView_OnAdapterBind is hooked to every page it binds.
                        ultraViewPager.SetAdapterForViewPager(new MvxPagerAdapter<TravelLightSpotInfo>(this.Context, BindingContext.ConvertToAndroid())
                        {
                            ItemTemplateId = Resource.Layout.TimeSelectedPageCalendarCityItem,
                            ItemsSource = result.Data.OverviewsList.TravelLightSpots
                        }).OnAdapterBind += UltraView_OnAdapterBind;
                        // Both icons start from the server's IsTipsLiker and IsThumbNum values,
                        // which the click handlers then toggle.
                        likerImage.SetImageResource(ViewModel.OverviewInfo.IsTipsLiker ? Resource.Drawable.Strategy_Details_Collect_Icon_over : Resource.Drawable.Strategy_Details_Collect_Icon);
                        //收藏
                        thumbView.SetImageResource(ViewModel.OverviewInfo.IsThumbNum ? Resource.Drawable.Strategy_Details_Thumb_Icon : Resource.Drawable.Strategy_Details_Disrelish_Icon);
                    }
                    else
                    {
                        // In day mode the response carries a single DayListInfo, so it is wrapped
                        // in a one-item list and the adapter shows one row.
                        ViewModel.DayList = result.Data.DayListList;

                        recyclerView?.GetAdapter<MvxRecyclerAdapter<DayListInfo>>(adapter =>
                        {
                            adapter.ItemsSource = new List<DayListInfo> { result.Data.DayListList };
                            adapter.NotifyDataSetChanged();
                        });
                    }
                });
            }, (Error) => Error.ShowMsgForException(this, true));
        }

        private void Tourism_OnAdapterBind(MvxViewHolderBoundEventArgs<DayListInfo> e)
        {
            var imageView = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.image);
            // Negative TravelByType values skip the icon; an id with no match in
            // TrafficType.GetList leaves the image unchanged.
            if (e.DataContext.TravelByType >= 0)
            {
                var traffic = TrafficType.GetList().FirstOrDefault(T => T.Id == e.DataContext.TravelByType);
                if (!SystemEx.IsNull(traffic))
                {
                    imageView.SetImageResource(traffic.Image);
                }
            }

            //行程计划
            using RecyclerView recyclerViewCityList = e.Holder.ItemView.FindViewById<RecyclerView>(Resource.Id.city_List_recyclerView);
            recyclerViewCityList.HasFixedSize = true;
            recyclerViewCityList.NestedScrollingEnabled = false;
            // The day's city names run horizontally, and their separator arrows are set by
            // RecyclCityName_OnAdapterBind.
            recyclerViewCityList.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = RecyclerView.Horizontal,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false,
            });
            recyclerViewCityList.SetAdapter(new MvxRecyclerAdapter<TravelNameInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.TourismCitySpotItem,
                ItemsSource = e.DataContext.TravelNameList
            });
            recyclerViewCityList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TravelNameInfo>>().MvxViewHolderBound += RecyclCityName_OnAdapterBind;

            using RecyclerView recyclerViewList = e.Holder.ItemView.FindViewById<RecyclerView>(Resource.Id.city_List_Day_recyclerView);
            recyclerViewList.HasFixedSize = true;
            recyclerViewList.NestedScrollingEnabled = false;
            // The day's points run vertically, and each row is finished by
            // Toursim_List_OnAdapterBind.
            recyclerViewList.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = RecyclerView.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false,
            });
            recyclerViewList.SetAdapter(new MvxRecyclerAdapter<TravelDetailsInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.TripTypeListItem,
                ItemsSource = e.DataContext.TravelDayDetails
            });
            recyclerViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TravelDetailsInfo>>().MvxViewHolderBound += Toursim_List_OnAdapterBind;
        }

        private void Toursim_List_OnAdapterBind(MvxViewHolderBoundEventArgs<TravelDetailsInfo> e)
        {
            var itemView = e.Holder.ItemView;
            // The row click goes to GotoScenice, which reads the TravelDetailsInfo tag attached on
            // the next line.
            itemView.Click -= GotoScenice;
            itemView.Click += GotoScenice;
            itemView.CreateViewTag(e.DataContext);

            using var pointTag = e.Holder.ItemView.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.point_Tag);
            using var pointTagLayout = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.pointTagLayout);

            // TravelPointType 0 to 3 each pick a "nearby" label. Any other value leaves the text
            // as it already was, and the label row is hidden only when that text is empty.
            if (e.DataContext.TravelPointType == 0)
            {
                pointTag.Text = "附近的酒店";
            }
            else if (e.DataContext.TravelPointType == 1)
            {
                pointTag.Text = "附近的美食";
            }
            else if (e.DataContext.TravelPointType == 2)
            {
                pointTag.Text = "附近的景点";
            }
            else if (e.DataContext.TravelPointType == 3)
            {
                pointTag.Text = "附近的打卡点";
            }
            if (pointTag.Text.Length == 0)
            {
                pointTagLayout.Visibility = ViewStates.Gone;
            }
            pointTag.Click -= NearbyText_Click;
            pointTag.Click += NearbyText_Click;

            // The label carries its own tag because its click goes to NearbyText_Click rather than
            // to the row's GotoScenice.
            pointTag.CreateViewTag(e.DataContext);

            var imgePoint = e.Holder.ItemView.FindViewById<OvalImageView>(Resource.Id.img_Point);
            imgePoint.LoadImage(e.DataContext.TravelPointImage);
        }

        private void NearbyText_Click(object sender, EventArgs e)
        {
            // Opens Strategy_Toursim_Scenice_Details with the point id, the point type as a
            // string, and IsBoth set to "false".
            var view = sender.GetViewTag<TravelDetailsInfo>();
            var scenice = new Strategy_Toursim_Scenice_Details();
            scenice.CreateRequestParam(new MvxViewModelRequest<Strategy_Toursim_Scenice_Details.Model>
            {
                ParameterValues = new Dictionary<string, string>
                {
                    {"PushCardId", view.Item.TravelPointId },
                    {"PointType", view.Item.TravelPointType.ToString() },
                    {"IsBoth", "false" }
                },
            });
            this.StartFragment(scenice);
        }

        private void UltraView_OnAdapterBind(object sender, MvxAdapterBindEventArgs<TravelLightSpotInfo> e)
        {
            // Each pager page is tagged with its TravelLightSpotInfo, so GotoScenice can tell it
            // apart from a day-detail row.
            var view = e.View;
            view.Click -= GotoScenice;
            view.Click += GotoScenice;
            view.CreateViewTag(e.Item);
            var imageView = e.View.FindViewById<ImageView>(Resource.Id.image);
            imageView.LoadImage(e.Item.LightSpotImage);
        }

        /// <summary>
        /// Each clicked view carries one of two tag types, so both lookups are tried. A highlight
        /// page opens Scenice_Page_Detailscs with its LightSpotId. A detail row opens
        /// Scenice_Page_Detailscs with ScenicId when IsJump is true; otherwise it opens
        /// Push_Card_TargetMap with the id, the address and the coordinates as strings.
        /// </summary>
        private void GotoScenice(object sender, EventArgs e)
        {
            //轻点
            var viewHotLight = sender.GetViewTag<TravelLightSpotInfo>();
            //景点
            var travelDetails = sender.GetViewTag<TravelDetailsInfo>();

            if (!SystemEx.IsNull(viewHotLight))
            { 
                var scenice = new Scenice_Page_Detailscs
                {
                    Arguments = new Bundle()
                };
                scenice.CreateRequestParam(new MvxViewModelRequest<Scenice_Page_Detailscs.Model>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        {"sceniceId", !SystemEx.IsNull(viewHotLight) ? viewHotLight.Item.LightSpotId : travelDetails.Item.ScenicId },                     
                    },
                });
                this.StartFragment(scenice);
            }
            // A highlight page has no TravelDetailsInfo tag, so the handler stops here after
            // opening its scenic page.
            if (SystemEx.IsNull(travelDetails))
            {
                return;
            }
            if (travelDetails.Item.IsJump)
            {
                var scenice = new Scenice_Page_Detailscs
                {
                    Arguments = new Bundle()
                };
                scenice.CreateRequestParam(new MvxViewModelRequest<Scenice_Page_Detailscs.Model>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        {"sceniceId", !SystemEx.IsNull(viewHotLight) ? viewHotLight.Item.LightSpotId : travelDetails.Item.ScenicId },                     
                    },
                });
                this.StartFragment(scenice);
            }
            else
            {


                var push_Card_Target = new Push_Card_TargetMap
                {
                    Arguments = new Bundle()
                };
                push_Card_Target.CreateRequestParam(new MvxViewModelRequest<Push_Card_TargetMap.Model>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        {"pointAdressId", travelDetails.Item.ScenicId },
                        {"addr", travelDetails.Item.TravelPointAdress },
                        {"lng", travelDetails.Item.Lng.ToString() },
                        {"lat", travelDetails.Item.Lat.ToString() },
                    },
                });
                this.StartFragment(push_Card_Target);
            }
        }

        /// <summary>
        /// Both the row layout click (through DetailsDayPage) and the nested city strip's ItemClick
        /// lead to SelectTab with this row's Position.
        /// </summary>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<TraveDataPosition> e)
        {
            var view = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.layout);
            view.Click -= DetailsDayPage;
            view.Click += DetailsDayPage;
            view.CreateViewTag(e.DataContext);

            //城市列表
            using RecyclerView recyclerViewList = e.Holder.ItemView.FindViewById<RecyclerView>(Resource.Id.citying_recyclerView);
            recyclerViewList.HasFixedSize = true;
            recyclerViewList.NestedScrollingEnabled = false;
            recyclerViewList.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = RecyclerView.Horizontal,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false,
            });
            recyclerViewList.SetAdapter(new MvxRecyclerAdapter<TravelNameInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.TourismCitySpotItem,
                ItemClick = new MvxCommand<TravelNameInfo>(T => SelectTab(e.DataContext.Position)),
                ItemsSource = e.DataContext.TravelNameList
            });
            recyclerViewList.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<TravelNameInfo>>().MvxViewHolderBound += RecyclCityName_OnAdapterBind;
        }

        private void DetailsDayPage(object sender, System.EventArgs e)
        {
            var viewHolder = sender.GetViewTag<TraveDataPosition>();
            // Position is the 1-based number assigned in GetLoadingData.
            SelectTab(viewHolder.Item.Position);
        }

        /// <summary>
        /// Forwards the 1-based day position to the parent's TabClick; when the fragment is not
        /// hosted by Strategy_Details_Page, nothing happens.
        /// </summary>
        private void SelectTab(int position)
        {
            if (ParentFragment is Strategy_Details_Page newParent)
            {
                newParent.TabClick(position);
            }
        }

        private void RecyclCityName_OnAdapterBind(MvxViewHolderBoundEventArgs<TravelNameInfo> e)
        {
            ImageView image = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.arrow);
            // Templates without an arrow view are left unchanged.
            if (SystemEx.IsNull(image))
            {
                return;
            }
            // The arrow after the last city is hidden, so the separators stop at the final name;
            // other items set it back to visible, because recycled holders may have hidden it.
            if (e.DataContext.IsLastone)
            {
                image.Visibility = ViewStates.Gone;
            }
            else
            {
                image.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Properties go through SetProperty so bound layouts receive change notifications.
        /// InitFromBundle reads typeId, tipsId and comment, using an empty string for any missing
        /// key, so a missing typeId selects overview mode.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _NearbyClick;
            public MvxCommand NearbyClick
            {
                get => _NearbyClick;
                set => SetProperty(ref _NearbyClick, value);
            }

            private MvxCommand _CommentClick;
            public MvxCommand CommentClick
            {
                get => _CommentClick;
                set => SetProperty(ref _CommentClick, value);
            }

            private string _TypeId;
            public string TypeId
            {
                get => _TypeId;
                set => SetProperty(ref _TypeId, value);
            }

            private string _tipsId;
            public string TipsId
            {
                get => _tipsId;
                set => SetProperty(ref _tipsId, value);
            }

            private string _Comment;
            public string Comment
            {
                get => _Comment;
                set => SetProperty(ref _Comment, value);
            }
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                TypeId = parameters.Data.ContainsKey("typeId") ? parameters.Data["typeId"] : "";
                TipsId = parameters.Data.ContainsKey("tipsId") ? parameters.Data["tipsId"] : "";
                Comment = parameters.Data.ContainsKey("comment") ? parameters.Data["comment"] : "";
            }

            /// <summary>
            /// Filled only in day mode, from the response's DayListList.
            /// </summary>
            private DayListInfo _DayList;

            public DayListInfo DayList
            {
                get => _DayList;
                set => SetProperty(ref _DayList, value);
            }

            /// <summary>
            /// Stays null until the first overview load, and the like and thumb handlers return
            /// early while it is null.
            /// </summary>
            private OverviewInfo _overviewInfo;

            public OverviewInfo OverviewInfo
            {
                get => _overviewInfo;
                set => SetProperty(ref _overviewInfo, value);
            }
        }

        /// <summary>
        /// Holds a travel list entry's fields plus the 1-based Position used to select the matching
        /// day tab.
        /// </summary>
        public class TraveDataPosition
        {
            public List<TravelNameInfo> TravelNameList
            {
                get; set;
            }
            /// <summary>
            ///  Day1
            /// </summary>
            /// <value></value>
            public string TravelDay
            {
                get; set;
            }
            public string TipsDayId
            {
                get; set;
            }
            /// <summary>
            /// 沿途景点
            /// </summary>
            /// <value></value>
            public string TrackPoints
            {
                get; set;
            }
            /// <summary>
            /// 日期
            /// </summary>
            /// <value></value>
            public string Date
            {
                get; set;
            }
            /// <summary>
            /// 所在位置
            /// </summary>
            /// <value></value>
            public int Position
            {
                get; set;
            }
        }
    }
}
