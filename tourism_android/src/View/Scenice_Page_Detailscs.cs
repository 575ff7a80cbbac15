/*
 * Shows the detail screen of one scenic spot. OnCreateView wires the view model's commands, finds
 * the views, attaches the post list adapter and the refresh listeners, then loads page zero
 * through PullData. PullData sends InputData, after first moving its Page.Index, to the scenic
 * detail API and posts the result back to the UI thread. A reload fills the top tips pager and its
 * dot indicator, the type text, the collect and like icons and the post list, while a later page
 * is appended to the list. Click handlers recover their items from view tags and open other
 * fragments with request parameters, and Free nulls the view fields that the posted callbacks
 * check before touching them.
 */
using Android.OS;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Android.Views;
using Android.Widget;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Constant;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using NetCore;
using NetStd.Interface.Entity;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator;
using System;
using System.Linq;
using System.Collections.Generic;
using Tourism.STD;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.Scenice;
using TourismEmbedded.TourismWeb;
using tourism_android.Mvvm;
using tourism_android.Tool;
using MultiplePlatform.Entity;
using MultiplePlatform.Services.AMap;
using MultiplePlatform.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// Fragment whose Model holds the request input and the loaded detail; it is also the refresh
    /// layout's refresh and load-more listener, and both callbacks are routed to PullData.
    /// </summary>
    public class Scenice_Page_Detailscs : FragmentBase<Scenice_Page_Detailscs.Model>, IOnLoadMoreListener, IOnRefreshListener
    {
        /// <summary>
        /// Bound view model: the fragment fills in the commands in OnCreateView, Data is replaced
        /// on each reload, and InputData is the request body reused for every page fetch.
        /// </summary>
        public class Model : MvxViewModel
        {
            public MvxCommand GoToDetailsNearList { get => _GoToDetailsNearList; set => SetProperty(ref _GoToDetailsNearList, value); }
            public MvxCommand GoMapDetails { get => _GoMapDetails; set => SetProperty(ref _GoMapDetails, value); }
            public MvxCommand BackClick { get => _BackClick; set => SetProperty(ref _BackClick, value); }
            public MvxCommand GoPlayCard { get => _GoPlayCard; set => SetProperty(ref _GoPlayCard, value); }
            public MvxCommand GoMakeTips { get => _GoMakeTips; set => SetProperty(ref _GoMakeTips, value); }
            public MvxCommand GoScenice { get => _GoScenice; set => SetProperty(ref _GoScenice, value); }
            /// <summary>
            /// Type names of the spot joined with a padded bar separator, set by PullData on
            /// reload.
            /// </summary>
            public string SceniceTypeText { get => _SceniceTypeText; set => SetProperty(ref _SceniceTypeText, value); }

            /// <summary>
            /// Result of the last reload; it stays null until the first request succeeds, which is
            /// why the click handlers check it before use.
            /// </summary>
            public SceniceDetail Data { get => _Data; set => SetProperty(ref _Data, value); }

            /// <summary>
            /// Request sent by PullData; its Page.Index is changed in place for each fetch instead
            /// of being rebuilt.
            /// </summary>
            public SceniceDetailModel InputData { get => _InputData; set => SetProperty(ref _InputData, value); }


            /// <summary>
            /// Builds InputData from the navigation parameters; a missing sceniceId becomes an
            /// empty string rather than failing, and both coordinates are sent as the string "0".
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                InputData = new SceniceDetailModel()
                {
                    SceniceId = parameters.Data.ContainsKey("sceniceId") ? parameters.Data["sceniceId"] : "",
                    Lat = "0",
                    Lng = "0",

                    Page = new PageInfo(0, 5)
                };


            }

            MvxCommand _GoToDetailsNearList;
            MvxCommand _GoMapDetails;
            MvxCommand _BackClick;
            MvxCommand _GoPlayCard;
            MvxCommand _GoMakeTips;
            MvxCommand _GoScenice;
            string _SceniceTypeText;
            SceniceDetail _Data;
            SceniceDetailModel _InputData;
        }

        /// <summary>
        /// Opens the map fragment for this spot, passing only the id from InputData, so it does not
        /// depend on Data having loaded; GoMapDetails builds the same request.
        /// </summary>
        void GoScenice()
        {
            var page = new Explore_Map
            {
                Arguments = new Bundle()
            };
            page.CreateRequestParam(new MvxViewModelRequest<Explore_Map.Model>()
            {


                ParameterValues = new Dictionary<string, string>()
                {

                    {"sceniceId",ViewModel.InputData.SceniceId}

                }
            });
            StartFragment(page);
        }

        /// <summary>
        /// Opens the punch-card map with the spot id, address and coordinates; the last three are
        /// read from ViewModel.Data, so a reload must have finished first.
        /// </summary>
        void GoPlayCard()
        {
            var page = new Push_Card_TargetMap
            {
                Arguments = new Bundle()
            };
            page.CreateRequestParam(new MvxViewModelRequest<Push_Card_TargetMap.Model>()
            {


                ParameterValues = new Dictionary<string, string>()
                {

                    {"pointAdressId",ViewModel.InputData.SceniceId},
                    {"addr",ViewModel.Data.SceniceAdress},
                    {"lng",ViewModel.Data.Lng.ToString()},
                    {"lat",ViewModel.Data.Lat.ToString()}
                }
            });
            StartFragment(page);
        }

        /// <summary>
        /// View references found in OnCreateView and released in Free; posted callbacks test some
        /// of them for null to tell that the fragment has been freed.
        /// </summary>
        RecyclerView recyclerView;
        LinearLayout likersView;
        LinearLayout shoucang;
        ImageView imageBg, likerImage, shoucangImage;
        ViewPager viewPager;
        SmartRefreshLayout smartRefreshLayout;
        MagicIndicator magicIndicator;

        /// <summary>
        /// Disposes each held view and nulls its field, so pending UI callbacks in PullData see
        /// null and stop early.
        /// </summary>
        public override void Free()
        {
            recyclerView.DisposeEx();
            recyclerView = null;

            likersView.DisposeEx();
            likersView = null;
            shoucang.DisposeEx();
            shoucang = null;

            imageBg.DisposeEx();
            imageBg = null;

            likerImage.DisposeEx();
            likerImage = null;
            shoucangImage.DisposeEx();
            shoucangImage = null;

            viewPager.DisposeEx();
            viewPager = null;
            magicIndicator.DisposeEx();
            magicIndicator = null;
            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            // Inflates with MvvmCross binding so the layout binds to the view model; the parent is
            // passed as null, so the view is not attached here.
            var view = this.BindingInflate(Resource.Layout.fragment_scenice_page_details_scs, null);

            // Commands are assigned after inflation; each setter goes through SetProperty and
            // raises a change, so bindings already in place pick them up.
            ViewModel.GoPlayCard = new MvxCommand(GoPlayCard);
            ViewModel.GoScenice = new MvxCommand(GoScenice);
            ViewModel.GoMapDetails = new MvxCommand(GoMapDetails);
            ViewModel.GoToDetailsNearList = new MvxCommand(GoToDetailsNearList);
            ViewModel.BackClick = new MvxCommand(BackClick);
            ViewModel.GoMakeTips = new MvxCommand(GoMakeTips);

            imageBg = view.FindViewById<ImageView>(Resource.Id.imageBg);

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);

            // Nested scrolling is off so this list moves with its surrounding layout rather than
            // scrolling on its own.
            recyclerView.HasFixedSize = false;
            recyclerView.NestedScrollingEnabled = false;

            recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false
            });
            // The post adapter starts without items; PullData sets its ItemsSource on reload and
            // appends to that list on load-more.
            recyclerView.SetAdapter(new MvxAdapterEx.MvxRecyclerAdapter<UserPointMsgInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.item_recircle_pushcard
            });
            // Each bound post row is set up in RecyclerView_OnAdapterBind.
            recyclerView.GetAdapter().ConvertAdapter<MvxAdapterEx.MvxRecyclerAdapter<UserPointMsgInfo>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;

            shoucang = view.FindViewById<LinearLayout>(Resource.Id.shoucang);
            shoucangImage = view.FindViewById<ImageView>(Resource.Id.shoucang_img);

            likersView = view.FindViewById<LinearLayout>(Resource.Id.likersView);
            likerImage = likersView.FindViewById<ImageView>(Resource.Id.likersImage);

            // Removing before adding keeps a single handler if this code runs again for the same
            // view.
            likersView.Click -= LikerViewClick;
            likersView.Click += LikerViewClick;

            shoucang.Click -= ThumbClick;
            shoucang.Click += ThumbClick;

            viewPager = view.FindViewById<ViewPager>(Resource.Id.viewPager);

            magicIndicator = view.FindViewById<MagicIndicator>(Resource.Id.magicIndicator);

            smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.smartRefreshLayout);

            // The fragment handles both callbacks, but refresh is then disabled on the layout, so
            // the only reload here is the call below.
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);
            smartRefreshLayout.SetEnableRefresh(false);


            // Loads the first page; the response arrives asynchronously after the view has been
            // returned.
            PullData(true);

            return view;
        }

        #region 返回
        /// <summary>
        /// Pops the back stack only while a fragment manager is available.
        /// </summary>
        void BackClick()
        {
            FragmentManager?.PopBackStack();
        }
        #endregion

        #region 提交攻略
        /// <summary>
        /// Shows a not-yet-available notice instead of opening a page.
        /// </summary>
        void GoMakeTips()
        {
            ShowErrToast("该功能暂未上线，请期待");
        }
        #endregion

        #region 搜索框
        /// <summary>
        /// Opens the nearby list with the spot name as a request parameter and the type list as a
        /// serializable argument keyed by the target page's class simple name; both come from Data,
        /// so a reload must have finished.
        /// </summary>
        void GoToDetailsNearList()
        {
            var page = new Scenice_Page_Details_NearList();
            page.Arguments = new Bundle();
            page.CreateRequestParam(new MvxViewModelRequest<Scenice_Page_Details_NearList.Model>
            {

                ParameterValues = new Dictionary<string, string>()
                {

                    {"name",ViewModel.Data.SceniecName}
                }
            });
            var sceniceTypes = new tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<List<SceniceDetailsTypeInfo>>(ViewModel.Data.SceniceDetailsTypeList);
            page.Arguments.PutSerializable(page.Class.SimpleName, sceniceTypes);

            StartFragment(page);

        }
        #endregion

        #region 地图模式
        /// <summary>
        /// Same map request as GoScenice, keyed by the spot id.
        /// </summary>
        void GoMapDetails()
        {
            var page = new Explore_Map()
            {
                Arguments = new Bundle()
            };
            page.CreateRequestParam(new MvxViewModelRequest<Explore_Map.Model>()
            {


                ParameterValues = new Dictionary<string, string>()
                {

                    {"sceniceId",ViewModel.InputData.SceniceId}

                }
            });
            StartFragment(page);
        }
        #endregion

        /// <summary>
        /// 顶部推荐贴  绑定广告
        /// </summary>
        void ViewPager_OnAdapterBind(object sender, MvxAdapterEx.MvxAdapterBindEventArgs<RelatedTipInfo> e)
        {
            // Pager pages may be bound again, so the handler is removed before it is added, and
            // the tip is kept on the view for TipsClick.
            var view = e.View;
            view.Click -= TipsClick;
            view.Click += TipsClick;
            view.CreateViewTag(e.Item); //存储到view.Tag

            var adImg = e.View.FindViewById<ImageView>(Resource.Id.adImg);
            adImg.LoadImage(e.Item.ImageUrl);

        }

        /// <summary>
        /// 顶部推荐贴 点击事件
        /// </summary>
        void TipsClick(object sender, EventArgs e)
        {
            // Recovers the tip stored by ViewPager_OnAdapterBind and opens its strategy details
            // page by TipsId.
            var item = (sender as Android.Views.View).GetViewTag<RelatedTipInfo>().Item;

            var page = new Strategy_Details_Page
            {
                Arguments = new Bundle()
            };

            page.CreateRequestParam(new MvxViewModelRequest<Strategy_Details_Page.Model>
            {
                ParameterValues = new Dictionary<string, string>
                {
                    { "TipsId", item.TipsId }
                }
            });

            StartFragment(page);
        }

        /// <summary>
        /// 统计数据 收藏
        /// </summary>
        void ThumbClick(object sender, EventArgs e)
        {
            // Ignores taps until the first reload has set Data.
            if (ViewModel.IsNull() || ViewModel.Data.IsNull())
                return;

            // Collect toggle: flips IsThumbNum, moves the count by one starting from the number
            // currently shown, swaps the icon, then sends the new state. For example a shown 41
            // becomes 42 when collecting and returns to 41 when undone.
            using (var shouchangtext = shoucang.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.collectText))
            {
                if (ViewModel.Data.IsThumbNum)
                {
                    ViewModel.Data.IsThumbNum = false;
                    shouchangtext.Text = (shouchangtext.Text.ToInt64() - 1).ConventNumUnitThouSand();
                    shoucangImage.SetImageResource(Resource.Drawable.shoucang);
                }
                else
                {
                    ViewModel.Data.IsThumbNum = true;
                    shouchangtext.Text = (shouchangtext.Text.ToInt64() + 1).ConventNumUnitThouSand();
                    shoucangImage.SetImageResource(Resource.Drawable.shoucang_hasred);
                }

                // The request goes out after the local change, so the screen reflects the tap
                // without waiting; it carries the spot id and the new flag.
                this.EnshrineModel(new InputEnshrineDataModel
                {
                    Dataid = ViewModel.InputData.SceniceId,
                    DataType = 0,
                    IsCollection = ViewModel.Data.IsThumbNum
                });
            }

        }

        /// <summary>
        /// 统计数据 点赞
        /// </summary>
        void LikerViewClick(object sender, EventArgs e)
        {
            if (ViewModel.IsNull() || ViewModel.Data.IsNull())
                return;

            // Like toggle for the spot itself, shaped like ThumbClick but working on IsTipsLiker
            // and the likes text and icon.
            var isBool = ViewModel.Data.IsTipsLiker;

            using (var likers = likersView.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.likersText))
            {
                if (isBool)
                {
                    ViewModel.Data.IsTipsLiker = false;
                    likers.Text = (likers.Text.ToInt64() - 1).ConventNumUnitThouSand();
                    likerImage.SetImageResource(Resource.Drawable.like);
                }
                else
                {
                    ViewModel.Data.IsTipsLiker = true;
                    likers.Text = (likers.Text.ToInt64() + 1).ConventNumUnitThouSand();
                    likerImage.SetImageResource(Resource.Drawable.like_hasred);
                }

                // Spot likes are sent with type 0 and the spot id, while LikerClick sends post
                // likes with type 5 and the post's PointId.
                this.GiveLikeDatal(new UsersCollectModel()
                {
                    ThumbId = ViewModel.InputData.SceniceId,
                    Type = 0,
                    IsBool = ViewModel.Data.IsTipsLiker

                });
            }

        }

        /// <summary>
        /// 底部贴子 列表绑定
        /// </summary>
        void RecyclerView_OnAdapterBind(MvxAdapterEx.MvxViewHolderBoundEventArgs<UserPointMsgInfo> obj)
        {
            // Rows are recycled, so every handler here is removed before it is added and each tag
            // is overwritten with the current item; the row, the user name button and the like
            // icon all carry the same UserPointMsgInfo.
            var holderView = obj.Holder.ItemView;
            holderView.Click -= GoToPushCard;
            holderView.Click += GoToPushCard;

            //存储到holder.ItemView.Tag
            holderView.CreateViewTag(obj.DataContext);


            var headImage = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.headImg);
            headImage.LoadImage(obj.DataContext.UserPic);


            var userNameBtn = obj.Holder.ItemView.FindViewById<Android.Widget.LinearLayout>(Resource.Id.userNameBtn);


            userNameBtn.Click -= UserDetailsClick;
            userNameBtn.Click += UserDetailsClick;

            userNameBtn.CreateViewTag(obj.DataContext);


            var useNameIsBigVImg = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.useNameIsBigVImg);
            useNameIsBigVImg.SetImageIsBigV(obj.DataContext.IsBigVType);

            var cardDetailLikeImageView = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.cardDetailLikeImageView);

            cardDetailLikeImageView.CreateViewTag(obj.DataContext);

            // The icon follows the item's stored IsLiker, so a recycled row shows the right state
            // even after LikerClick has changed it.
            if (obj.DataContext.IsLiker) cardDetailLikeImageView.SetImageResource(Resource.Drawable.like_hasred);
            else cardDetailLikeImageView.SetImageResource(Resource.Drawable.like);

            cardDetailLikeImageView.Click -= LikerClick;
            cardDetailLikeImageView.Click += LikerClick;

            int columnNum;
            int viewId;

            // A post with at most one image uses the single-image view in one column; more images
            // use the grid view with three columns. Example: four images choose the three-column
            // grid and show the first three, since ItemsSource is cut by Take(3).
            if (obj.DataContext.UserImageList.Count <= 1)
            {
                columnNum = 1;
                viewId = Resource.Id.cardDetailImagesSingle;

            }
            else
            {
                columnNum = 3;
                viewId = Resource.Id.cardDetailImages;
            }


            // Animator, layout manager and adapter are replaced on every bind; tapping any image
            // opens the post's details the same way a row tap does.
            using (var cardImages = obj.Holder.ItemView.FindViewById<RecyclerView>(viewId))
            {
                cardImages.SetItemAnimator(new DefaultItemAnimator());
                cardImages.SetLayoutManager(new StaggeredGridLayoutManager(columnNum, StaggeredGridLayoutManager.Vertical));
                cardImages.SetAdapter(new MvxAdapterEx.MvxRecyclerAdapter<TempFileInfo>(BindingContext.ConvertToAndroid())
                {
                    ItemTemplateId = Resource.Layout.item_recircle_pushcard_image,
                    ItemsSource = obj.DataContext.UserImageList.Skip(0).Take(3).ToList(),
                    ItemClick = new MvxCommand<TempFileInfo>(t => OpenPushCardDetails(obj.DataContext.PointId))
                });
                cardImages.GetAdapter().ConvertAdapter<MvxAdapterEx.MvxRecyclerAdapter<TempFileInfo>>().MvxViewHolderBound += Recyview_OnAdapterBind;
            }



        }
        /// <summary>
        /// 跳转到个人主页
        /// </summary>
        void UserDetailsClick(object sender, EventArgs e)
        {
            // Uses the post tagged on the name button to pass its UserId as a serializable
            // argument keyed by the target page's class simple name, next to fixed Index and
            // IsAuthentication parameters.
            var item = (sender as Android.Views.View).GetViewTag<UserPointMsgInfo>().Item;

            var page = new User_Tips()
            {
                Arguments = new Bundle()
            };
            page.CreateRequestParam(new MvxViewModelRequest<User_Tips.Model>()
            {

                ParameterValues = new Dictionary<string, string>()
                {

                    { "Index","0" },

                    { "IsAuthentication","" }
                }
            });
            var useIdModel = new tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<string>(item.UserId);
            page.Arguments.PutSerializable(page.Class.SimpleName, useIdModel);

            StartFragment(page);
        }

        /// <summary>
        /// 跳转到贴子详情
        /// </summary>
        void GoToPushCard(object sender, EventArgs e)
        {
            // The row's tag holds its post, so no position lookup is needed.
            var item = (sender as Android.Views.View).GetViewTag<UserPointMsgInfo>().Item;
            OpenPushCardDetails(item.PointId);
        }
        
        /// <summary>
        /// Shared by row taps and image taps to open a post's details by PointId.
        /// </summary>
        void OpenPushCardDetails(string pointId)
        {
            var page = new Push_Card_Details()
            {
                Arguments = new Bundle()
            };
            page.CreateRequestParam(new MvxViewModelRequest<Push_Card_Details.Model>()
            {

                ParameterValues = new Dictionary<string, string>()
                {

                    { "PointId",pointId}
                }
            });

            StartFragment(page);
           
        }

        /// <summary>
        /// 贴子图片 列表Img加载
        /// </summary>
        void Recyview_OnAdapterBind(MvxAdapterEx.MvxViewHolderBoundEventArgs<TempFileInfo> obj)
        {
            // Loads the image for one TempFileInfo inside a post's image grid.
            var img = obj.Holder.ItemView.FindViewById<ImageView>(Resource.Id.item_csPush_image);
            img.LoadImage(obj.DataContext);
        }

        /// <summary>
        /// 贴子 点赞 默认传入对应的ViewCell
        /// </summary>
        void LikerClick(object sender, EventArgs e)
        {
            // Tag and image both come from the tapped icon; the toggle changes the item's IsLiker
            // in place so later rebinds keep the new state.
            var viewTag = (sender as Android.Views.View).GetViewTag<UserPointMsgInfo>();
            var img = sender as ImageView;


            // Skipped until Data is loaded, even though only the tagged post is changed.
            if (ViewModel.IsNull() || ViewModel.Data.IsNull())
                return;


            if (viewTag.Item.IsLiker)
            {
                viewTag.Item.IsLiker = false;
                img.SetImageResource(Resource.Drawable.like);
            }
            else
            {
                viewTag.Item.IsLiker = true;
                img.SetImageResource(Resource.Drawable.like_hasred);
            }

            // The post like request is sent after the icon has already switched.
            this.GiveLikeDatal(new UsersCollectModel()
            {
                ThumbId = viewTag.Item.PointId,
                Type = 5,
                IsBool = viewTag.Item.IsLiker
            });



        }

        #region 刷新
        /// <summary>
        /// Fetches one page of the detail. A reload resets Page.Index to 0; a load-more increments
        /// it before the call, and the error path decrements it so the next attempt asks for the
        /// same page. Example: at index 2 a load-more requests 3, and if it fails the index goes
        /// back to 2.
        /// </summary>
        void PullData(bool reload)
        {

            if (reload) ViewModel.InputData.Page.Index = 0;
            else ViewModel.InputData.Page.Index++;


            // The token is handed to the API client; the response is handled on the UI thread
            // through recyclerView.Post, which is skipped once Free has nulled recyclerView.
            this.CallTokenServiceForFunction(async token =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiScenice>(token);
                EntityInfo<SceniceDetail> result = await client.GetScenciceTipsDetailAsync(ViewModel.InputData);
                recyclerView?.Post(() =>
                {
                    // Stops if the views were freed between posting and running.
                    if (viewPager.IsNull()) return;
                    // A reload replaces the header pager, indicator, type text, Data and post
                    // list; otherwise only new posts are appended.
                    if (reload) //顶部攻略
                    {
                        // A new pager adapter over the related tips is made on each reload; each
                        // page is bound in ViewPager_OnAdapterBind.
                        var adapter = new MvxAdapterEx.MvxPagerAdapter<RelatedTipInfo>(Context, BindingContext.ConvertToAndroid())
                        {
                            ItemTemplateId = Resource.Layout.fragment_scense_detail_adpager,
                            ItemsSource = result.Data.RelatedTipList
                        };
                        adapter.OnAdapterBind += ViewPager_OnAdapterBind;
                        viewPager.Adapter = adapter;

                        #region 顶部攻略数量标签
                        // One dot per related tip, tied to the pager so the highlighted dot
                        // follows the current page.
                        var circleNavigator = new CircleNavigator(Context)
                        {
                            CircleCount = result.Data.RelatedTipList.Count,
                            CircleColor = Android.Graphics.Color.ParseColor("#FFD164")
                        };
                        magicIndicator.Navigator = circleNavigator;
                        ViewPagerHelper.Bind(magicIndicator, viewPager);
                        #endregion

                        // Collects the type names for the joined text; an empty type list gives an
                        // empty string.
                        var typeNames = new List<string>();
                        result.Data.SceniceDetailsTypeList.ForEach(t =>
                        {
                            typeNames.Add(t.Name);
                        });

                        //景点类型
                        ViewModel.SceniceTypeText = string.Join("    |    ", typeNames);

                        // Data is replaced after the type text is set; from here on the click
                        // handlers find it non-null.
                        ViewModel.Data = result.Data;

                        // Reports the reload to the refresh layout as successful.
                        smartRefreshLayout?.FinishRefresh(true);


                        // 景点详情顶部图片内容
                        if (!recyclerView.IsNull())
                        {
                            // Header image and the initial collect and like icons follow the
                            // loaded flags.
                            imageBg.LoadImage(result.Data.SceniceImage);

                            if (result.Data.IsThumbNum) shoucangImage.SetImageResource(Resource.Drawable.shoucang_hasred);
                            else shoucangImage.SetImageResource(Resource.Drawable.shoucang);

                            if (result.Data.IsTipsLiker)
                            {
                                likerImage.SetImageResource(Resource.Drawable.like_hasred);
                            }
                            else
                            {
                                likerImage.SetImageResource(Resource.Drawable.like);
                            }
                            //过滤掉用户图片num 为2的贴子
                            var twoImgPuserPointMsgInfo = new List<UserPointMsgInfo>();
                            // Matches are gathered in a separate list and removed afterwards,
                            // because removing from the list while enumerating it with foreach
                            // would throw.
                            foreach (UserPointMsgInfo item in result.Data.UserPointMsgList)
                            {
                                if (item.UserImageList.Count == 2)
                                {
                                    twoImgPuserPointMsgInfo.Add(item);
                                }
                            }
                            foreach (UserPointMsgInfo item in twoImgPuserPointMsgInfo)
                            {
                                result.Data.UserPointMsgList.Remove(item);
                            }
                            // The remaining list becomes the adapter's source and its whole range
                            // is reported as inserted; later load-more calls append to this same
                            // list instance.
                            recyclerView?.GetAdapter((MvxAdapterEx.MvxRecyclerAdapter<UserPointMsgInfo> adapter) =>
                            {

                                adapter.ItemsSource = result.Data.UserPointMsgList;

                                adapter.NotifyItemRangeInserted(0, result.Data.UserPointMsgList.Count);
                            });
                        }

                        //监听距离
                        MultiplePlatform.ServicesEx.CallAMapLocationForGlobalService(Context).OnLocation -= Scenice_OnLocation;
                        // Removing first keeps one subscription across reloads; Scenice_OnLocation
                        // unsubscribes itself after the first usable fix.
                        MultiplePlatform.ServicesEx.CallAMapLocationForGlobalService(Context).OnLocation += Scenice_OnLocation;

                    }
                    else //下一页
                    {
                        // Reports the load-more as done before appending.
                        smartRefreshLayout?.FinishLoadMore(true);
                        //底部新增贴子
                        var source = recyclerView?.GetAdapter().ConvertAdapter<MvxAdapterEx.MvxRecyclerAdapter<UserPointMsgInfo>>().ItemsSource as List<UserPointMsgInfo>;

                        // Stops when the adapter source is missing or not a List, since appending
                        // needs one.
                        if (source.IsNull()) return;

                        // The count before appending is the insert position. Example: 5 shown plus
                        // 5 received reports 5 items inserted at position 5.
                        var beforeCount = source.Count;

                        source.AddRange(result.Data.UserPointMsgList);

                        recyclerView?.GetAdapter().NotifyItemRangeInserted(beforeCount, result.Data.UserPointMsgList.Count);

                    }



                });



            }, error =>
            {
                // Undoes the increment made for this load-more so the index stays on the last page
                // received.
                if (!reload) ViewModel.InputData.Page.Index--;
                // Ends the matching refresh or load-more state as failed, on the UI thread.
                recyclerView?.Post(() =>
                {
                    if (reload) smartRefreshLayout?.FinishRefresh(false);
                    else smartRefreshLayout?.FinishLoadMore(false);
                });
                // Shows the error to the user.
                ShowMsgEx.ShowMsgForException(error, this, true);
            });

        }
        /// <summary>
        /// 计算距离
        /// </summary>
        void Scenice_OnLocation(object sender, LocationEventArgs e)
        {
            // Updates the spot distance once, from the first location event with a non-blank
            // AdCode; events without one are ignored and keep the subscription.
            if (e.IsNull())
                return;

            if (string.IsNullOrWhiteSpace(e.AdCode)) return;

            // Distance between the spot's Lat and Lng and the reported position, formatted with
            // ConvertToDistance.
            ViewModel.Data.SceniceDistance = tourism_android.Tool.DistanceEx.Distance((double)ViewModel.Data.Lat, (double)ViewModel.Data.Lng, e.Latitude, e.Longitude).ConvertToDistance();

            // SceniceDistance is set on the Data object rather than through a Model setter, so
            // every property is raised to refresh the bindings.
            ViewModel.RaiseAllPropertiesChanged();
            //监听距离
            MultiplePlatform.ServicesEx.CallAMapLocationForGlobalService(Context).OnLocation -= Scenice_OnLocation;
        }

        /// <summary>
        /// 下拉刷新
        /// </summary>
        public void OnRefresh(IRefreshLayout p0)
        {
            // Reloads from page 0.
            PullData(true);
        }

        /// <summary>
        /// 上拉下一页
        /// </summary>
        public void OnLoadMore(IRefreshLayout p0)
        {
            // Fetches the next page and appends it to the list.
            PullData(false);
        }
        #endregion

    }
}
