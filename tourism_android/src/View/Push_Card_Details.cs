/*
 * Shows a paged list of detail cards for one clock point, with pull-to-refresh, load-more and
 * per-card actions: like, thumb, follow, comments, share or report, a full-screen image viewer and
 * a jump to a map page. The nested Model holds the request built from the navigation bundle and
 * the latest response. GetLoadingData moves the page index, calls the phone API through the token
 * service, and posts the result to the UI thread, where it either replaces or extends the
 * adapter's list. Row binding stores each card's data as a view tag that the click handlers read
 * back. Pop-up panels are swapped into the fl_indexcatd frame through ChildFragmentManager with a
 * dimmed background, and their close callbacks pop the child back stack and clear the dim. The
 * commentTextView field is shared state: it points at the comment counter that a closing comment
 * panel should increment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Github.Iielse.Imageviewer;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.ViewModels;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using NetCore;
using NetStd.Interface.Entity;
using tourism_android.Controls;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone;
using Tourism.STD.Models.Phone.ClockPoint;
using Tourism.STD.Models.Phone.Public;
using TourismEmbedded;
using TourismEmbedded.TourismWeb;
using AndroidResource = tourism_android.Resource;
using AndroidUri = Android.Net.Uri;

namespace tourism_android.View
{
    /// <summary>
    /// Implements both SmartRefreshLayout listener interfaces so the refresh layout can call
    /// OnRefresh and OnLoadMore on this fragment, which OnCreateView registers as the listener.
    /// </summary>
    public class Push_Card_Details : tourism_android.Mvvm.FragmentBase<Push_Card_Details.Model>, IOnLoadMoreListener, IOnRefreshListener
    {
        /// <summary>
        /// Holds the outgoing request, the last server response and the point id chosen in the More
        /// menu, all shared by the fragment's handlers.
        /// </summary>
        public class Model : MvxViewModel
        {
            /// <summary>
            /// One shared throttle instance wraps the dialog-opening actions in CommentsClick,
            /// CommentClick, MoreClick and the inline comment list's ItemClick.
            /// </summary>
            public ClickForThrottle ClickForThrottle = new ClickForThrottle();

            /// <summary>
            /// Set by MoreClick and read later by Sharing_CloseClick, whose callback receives only
            /// an int code, for the share and report panels.
            /// </summary>
            public string SelectPointId { get; set; }

            private ClockPointModel _InputData;

            /// <summary>
            /// Request sent on every page load; Status tells the response handler whether to
            /// replace (true) or append (false), and Page.Index is moved by GetLoadingData.
            /// </summary>
            public ClockPointModel InputData { get { return _InputData; } set { SetProperty(ref _InputData, value); } }

            private MvxCommand _BackClick;

            public MvxCommand BackClick { get { return _BackClick; } set { SetProperty(ref _BackClick, value); } }

            private ClockPointDetailsInfo _Data;

            /// <summary>
            /// Replaced with each response, so after a load-more it holds only the newest page, not
            /// the accumulated list shown in the adapter.
            /// </summary>
            public ClockPointDetailsInfo Data
            {
                get { return _Data; }
                set { SetProperty(ref _Data, value); }
            }

            /// <summary>
            /// Requires a "PointId" entry in the bundle; starts on page 0 with 10 items per page
            /// and Status true, so the first load replaces the list, and takes the current city's
            /// coordinates cast to decimal.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                InputData=new ClockPointModel
                {
                    pointId = parameters.Data["PointId"],
                    Status = true,
                    Page = new PageInfo
                    {
                        Index = 0,
                        Count = 0,
                        PageSize = 10,
                    },
                    lat = (decimal)(ServicesEx.CallCityService<Model>(this).Lat),
                    lng = (decimal)(ServicesEx.CallCityService<Model>(this).Lng),
                };
            }
        }

        /// <summary>
        /// Adapts one TempFileInfo to the image viewer's photo interface; Id is the image's
        /// position within the tapped card's image list.
        /// </summary>
        public class ImageDetails : Java.Lang.Object, Com.Github.Iielse.Imageviewer.Core.IPhoto
        {
            public TempFileInfo ImageForFile { get; set; }

            public int Id { get; set; }

            /// <summary>
            /// Explicit interface member that widens the int Id to the long the viewer expects.
            /// </summary>
            long Com.Github.Iielse.Imageviewer.Core.IPhoto.Id()
            {
                return Id;
            }

            /// <summary>
            /// Always returns 1, so every photo in the viewer uses the same item type.
            /// </summary>
            public int ItemType()
            {
                return 1;
            }
        }

        /// <summary>
        /// Status is set before loading because the response handler reads Status, not the reload
        /// argument, to choose between replacing and appending.
        /// </summary>
        public void OnRefresh(IRefreshLayout p0)
        {
            ViewModel.InputData.Status = true;
            GetLoadingData(true);
        }

        /// <summary>
        /// Marks the next response for appending; GetLoadingData(false) advances the page index by
        /// one.
        /// </summary>
        public void OnLoadMore(IRefreshLayout p0)
        {
            ViewModel.InputData.Status = false;
            GetLoadingData(false);
        }

        private RecyclerView recyclerView;

        private FrameLayout frameLayout;

        private ImageView sceniceImage;

        /// <summary>
        /// 评论数量
        /// </summary>
        private QMUISpanTouchFixTextView commentTextView;

        private SmartRefreshLayout smartRefreshLayout;

        /// <summary>
        /// Created on the first image tap and reused afterwards; its photo list is cleared and
        /// refilled on each tap.
        /// </summary>
        private ImageViewer<ImageDetails> imageViewer;

        /// <summary>
        /// Nulling recyclerView matters because the posted response callback in GetLoadingData
        /// checks it and skips its work once the view is gone.
        /// </summary>
        public override void Free()
        {
            recyclerView?.DisposeEx();
            recyclerView = null;

            frameLayout?.DisposeEx();
            frameLayout = null;

            smartRefreshLayout?.DisposeEx();
            smartRefreshLayout = null;

            sceniceImage?.DisposeEx();
            sceniceImage = null;

            commentTextView?.DisposeEx();
            commentTextView = null;
        }

        /// <summary>
        /// Order matters: the adapter must be set before GetAdapter attaches the bind handler, and
        /// GetLoadingData runs last because its callback uses recyclerView and smartRefreshLayout.
        /// </summary>
        protected override Android.Views.View OnCreateView(ViewGroup container, Bundle savedInstanceState)
        {
            var control = this.BindingInflate(AndroidResource.Layout.Layout_ClockPoint_CardDetailView, null);

            frameLayout = control.FindViewById<FrameLayout>(AndroidResource.Id.fl_indexcatd);

            recyclerView = control.FindViewById<RecyclerView>(AndroidResource.Id.rv_indexcard);

            recyclerView.SetItemAnimator(new DefaultItemAnimator());

            recyclerView.HasFixedSize = true;

            recyclerView.NestedScrollingEnabled = false;

            // Vertical linear layout manager with auto-measure turned off.
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
                SmoothScrollbarEnabled = true,
                AutoMeasureEnabled = false,
            });

            // Items are not given here; ItemsSource is assigned when the first page of results
            // arrives.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<ClockPointDetail>(tourism_android.Tool.AndroidEx.ConvertToAndroid(BindingContext))
            {
                ItemTemplateId = Resource.Layout.item_clockpoint_cardfragment,
            });

            recyclerView.GetAdapter<MvxRecyclerAdapter<ClockPointDetail>>(adapter =>
            {
                // Removing before adding keeps exactly one subscription if this setup runs again.
                adapter.MvxViewHolderBound -= RecyclerView_OnAdapterBind;
                adapter.MvxViewHolderBound += RecyclerView_OnAdapterBind;
            });

            // Replaces the command on the model, so anything bound to BackClick pops this
            // fragment.
            ViewModel.BackClick = new MvxCommand(BackClick);

            smartRefreshLayout = control.FindViewById<SmartRefreshLayout>(AndroidResource.Id.list_comment_SmartRefreshLayout);
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);

            // Initial load with reload true, so the page index is 0 and, with Status already true,
            // the result replaces the list.
            GetLoadingData(true);

            return control;
        }

        private void BackClick()
        {
            PopBackStack();
        }

        /// <summary>
        /// Reads the card data stored on the comments panel by RecyclerView_OnAdapterBind.
        /// </summary>
        private void CommentsClick(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<ClockPointDetail>();
            // Finds the card row that contains the tapped view and points commentTextView at that
            // row's counter; if no row is found the field keeps its previous target.
            var rowView = recyclerView?.FindContainingItemView(sender as Android.Views.View);
            if (rowView != null)
            {
                commentTextView = rowView.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.btn_Comment);
            }
            ViewModel.ClickForThrottle.Throttle(() => CommentsDialog(viewTag.Item.PointId));
        }

        /// <summary>
        /// Opens the Discuss panel for one point inside fl_indexcatd, dimming the frame; the
        /// back-stack entry lets CityView_CloseClick1 undo it with PopBackStack.
        /// </summary>
        private void CommentsDialog(string id)
        {
            var userFragment = new Discuss();
            userFragment.CloseClick -= CityView_CloseClick1;
            userFragment.CloseClick += CityView_CloseClick1;
            userFragment.Arguments = new Bundle();
            frameLayout.SetBackgroundResource(AndroidResource.Color.qmui_config_color_half_black);
            // The request model is stored under the name of CollectType.PointAdress and asks for
            // page 0 with 10 items.
            userFragment.Arguments.PutSerializable(CollectType.PointAdress.ToString(), new tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<InputCommentModel>(new InputCommentModel
            {
                IsBool = false,
                CommentId = "",
                DataId = id,
                CommentType = (int)CollectType.SpotCollection,
                Content = "",
                Page = new PageInfo(0, 10),
            }));

            var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            ChildFragmentManager.BeginTransaction().SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)
            .Replace(AndroidResource.Id.fl_indexcatd, userFragment).AddToBackStack(userFragment.Class.SimpleName).Commit();
        }

        /// <summary>
        /// Shared close handler for Discuss, DiscussEditInput and Share_Input_Text; it pops the top
        /// child panel, clears the dim and hides the keyboard if it is showing.
        /// </summary>
        private void CityView_CloseClick1(object sender, bool e)
        {
            if (e)
            {
                // When e is true, parses the counter text as an int defaulting to 0 and adds one:
                // "12" becomes "13", and non-numeric text becomes "1".
                commentTextView.Text = ((commentTextView.Text).ToInt32(0) + 1).ToString();
            }
            ChildFragmentManager.PopBackStack();
            frameLayout.SetBackgroundResource(0);
            if (Context.IsKeybordShow(View))
            {
                Activity.CloseKeybord();
            }
        }

        /// <summary>
        /// On each start, pops the top child panel if one is on the child back stack and clears the
        /// dim; only one entry is popped even if several are stacked.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            if (ChildFragmentManager.BackStackEntryCount > 0)
            {
                ChildFragmentManager.PopBackStack();
            }
            frameLayout.SetBackgroundResource(0);
        }

        /// <summary>
        /// Page index arithmetic: a refresh sets 0; each load-more adds one (0, 1, 2, ...), and a
        /// failed load-more subtracts one again so the next attempt asks for the same page.
        /// </summary>
        private void GetLoadingData(bool reload)
        {
            if (reload)
            {
                ViewModel.InputData.Page.Index = 0;
            }
            else
            {
                ViewModel.InputData.Page.Index += 1;
            }

            // The first lambda runs the request with a token; the second handles any exception
            // from it.
            this.CallTokenServiceForFunction(async (token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiClockPoint>(token);

                var result = await client.GetClockPointDetailAsync(ViewModel.InputData);

                // The result is applied through Post on the list view; if recyclerView is already
                // null the whole callback is skipped, including finishing the refresh or load-more
                // animation.
                recyclerView?.Post(() =>
                {

                    // Stores the response before the null check, so the model is updated even if
                    // the list view was released in between.
                    ViewModel.Data = result.Data;

                    if (recyclerView.IsNull())
                    {
                        return;
                    }


                    if (ViewModel.InputData.Status)
                    {
                        smartRefreshLayout?.FinishRefresh(true);
                        recyclerView?.GetAdapter<MvxRecyclerAdapter<ClockPointDetail>>(adapter =>
                        {
                            // 首屏
                            adapter.ItemsSource = result.Data.ClockPointDetailList;
                            // Refresh path: the new page becomes the whole list, and the adapter
                            // is told that all its rows were inserted starting at position 0.
                            adapter.NotifyItemRangeInserted(0, result.Data.ClockPointDetailList.Count);
                        });

                    }
                    else
                    {
                        smartRefreshLayout?.FinishLoadMore(true);

                        // Load-more path: appends in place to the adapter's current list; pos is
                        // the old count, so with 10 rows and 10 new items the insert starts at 10
                        // for 10 rows. If the items source is not a List, nothing is appended,
                        // although the loader was already finished.
                        var itemsSource = recyclerView == null ? null : tourism_android.Tool.AndroidEx.ConvertAdapter<MvxRecyclerAdapter<ClockPointDetail>>(recyclerView.GetAdapter()).ItemsSource;

                        if (itemsSource is List<ClockPointDetail> list)
                        {
                            int pos = list.Count;
                            list.AddRange(result.Data.ClockPointDetailList);
                            recyclerView?.GetAdapter().NotifyItemRangeInserted(pos, result.Data.ClockPointDetailList.Count);
                        }
                    }
                });
            }, (error) =>
            {
                // A failed refresh keeps the page index at 0; a failed load-more reverts the index
                // before finishing the loader with failure.
                error.ShowMsgForException(this, true);
                if (reload)
                {
                    smartRefreshLayout?.FinishRefresh(false);
                }
                else
                {
                    ViewModel.InputData.Page.Index -= 1;
                    smartRefreshLayout?.FinishLoadMore(false);
                }
            });
        }

        /// <summary>
        /// 主页数据
        /// </summary>
        /// <param name="e"></param>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<ClockPointDetail> e)
        {
            // Runs on every bind, including rebinds of recycled holders, so each handler is
            // removed before it is added to avoid double firing; CreateViewTag stores the current
            // card for GetViewTag in the handlers. Views declared with using var have their
            // managed wrappers disposed when this method returns.
            using var userView = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.UserView);
            userView.CreateViewTag(e.DataContext);
            userView.Click -= UserView_Click;
            userView.Click += UserView_Click;

            //  用户头像
            using var userImage = e.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.img_UserPoint);

            //  是否是大V
            using var userIsBigV = e.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.img_IsBigVUserPoint);

            // This field points at the comment counter of the most recently bound row until a tap
            // that opens a comment panel points it at the tapped row; CityView_CloseClick1
            // increments whichever counter it holds.
            commentTextView = e.Holder.ItemView.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.btn_Comment);

            using var commentsView = e.Holder.ItemView.FindViewById<QMUIRoundRelativeLayout>(Resource.Id.rl_comments);

            // CommentsList must not be null here; the comments panel is hidden when the card has
            // no comments.
            if (e.DataContext.CommentsList.Count < 1)
            {
                commentsView.Visibility = ViewStates.Gone;
            }
            else
            {
                commentsView.Visibility = ViewStates.Visible;
            }

            commentsView.Click -= CommentsClick;
            commentsView.Click += CommentsClick;
            commentsView.CreateViewTag(e.DataContext);

            //  点赞
            var llThumb = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.btn_Thumb);
            llThumb.Click -= LikerClick;
            llThumb.Click += LikerClick;
            llThumb.CreateViewTag(e.DataContext);

            var imgThumbNum = e.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.img_UserPoint3);

            // The icon choice must match LikerClick, which toggles IsTipsLiker and swaps between
            // the same two drawables.
            if (e.DataContext.IsTipsLiker)
            {
                imgThumbNum.SetImageResource(Resource.Drawable.gree);
            }
            else
            {
                imgThumbNum.SetImageResource(Resource.Drawable.Point_card_fabulous);
            }

            var thumbView = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.btn_Thumb_More);
            thumbView.Click -= ThumbClick;
            thumbView.Click += ThumbClick;
            thumbView.CreateViewTag(e.DataContext);

            //  是否点赞
            var imgThumb = e.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.img_UserPoint2);
            // Must match ThumbClick, which toggles IsThumbNum and swaps between the red and
            // redhear drawables.
            if (e.DataContext.IsThumbNum)
            {
                imgThumb.SetImageResource(Resource.Drawable.red);
            }
            else
            {
                imgThumb.SetImageResource(Resource.Drawable.redhear);
            }

            // This tap opens the comment editor through CommentClick.
            var enter = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.btn_Points);
            enter.Click -= CommentClick;
            enter.Click += CommentClick;
            enter.CreateViewTag(e.DataContext);


            using var focusOnButton = e.Holder.ItemView.FindViewById<Button>(Resource.Id.btn_FocusOn);
            focusOnButton.Click -= FaseOnClikc;
            focusOnButton.Click += FaseOnClikc;
            focusOnButton.CreateViewTag(e.DataContext);

            // The follow button is hidden on the user's own cards; otherwise its label reflects
            // IsAttention, which FaseOnClikc flips along with the text.
            if (e.DataContext.IsUsersPoint)
            {
                focusOnButton.Visibility = ViewStates.Gone;
            }
            else
            {

                if (e.DataContext.IsAttention)
                {
                    focusOnButton.Text = "已关注";
                }
                else
                {
                    focusOnButton.Text = "关注";
                }

                focusOnButton.Visibility = ViewStates.Visible;
            }

            var moreButton = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.btn_More);
            moreButton.Click -= MoreClick;
            moreButton.Click += MoreClick;
            moreButton.CreateViewTag(e.DataContext);

            //  发布内容
            var content = e.Holder.ItemView.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.tv_Create);
            // The text body and the mapping-target button both open the map page through
            // PushCardClick.
            content.Click -= PushCardClick;
            content.Click += PushCardClick;
            content.CreateViewTag(e.DataContext);

            //  映射目标
            var btnMappingTarget = e.Holder.ItemView.FindViewById<Button>(Resource.Id.btn_Imag_MappingTarget);
            btnMappingTarget.Click -= PushCardClick;
            btnMappingTarget.Click += PushCardClick;
            btnMappingTarget.CreateViewTag(e.DataContext);

            //  评论列表
            var commentRecyclerView = e.Holder.ItemView.FindViewById<RecyclerView>(Resource.Id.comment_recycler_item);
            // The inline comment list is reconfigured, and given a new adapter, on every bind of
            // the row.
            commentRecyclerView.SetItemAnimator(new DefaultItemAnimator());

            commentRecyclerView.HasFixedSize = true;

            commentRecyclerView.NestedScrollingEnabled = false;

            commentRecyclerView.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,

            });


            //  头像
            userImage.LoadImage(e.DataContext.UserPic);

            //  是否是大V
            userIsBigV.SetImageIsBigV(e.DataContext.IsBigVType);

            // Shows at most the first three comments; Skip(0) leaves the list unchanged. Tapping a
            // comment points commentTextView at this row's counter and opens the comment panel for
            // this card's point.
            commentRecyclerView.SetAdapter(new MvxRecyclerAdapter<CommentsInfo>(tourism_android.Tool.AndroidEx.ConvertToAndroid(BindingContext))
            {
                ItemTemplateId = Resource.Layout.content,
                ItemsSource = e.DataContext.CommentsList.Skip(0).Take(3).ToList(),
                ItemClick = new MvxCommand<CommentsInfo>(T =>
                {
                    commentTextView = e.Holder.ItemView.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.btn_Comment);
                    ViewModel.ClickForThrottle.Throttle(() => CommentsDialog(e.DataContext.PointId));
                })
            });

            // Subscribes to the new adapter's bind event; the handler has an empty body.
            tourism_android.Tool.AndroidEx.ConvertAdapter<MvxRecyclerAdapter<CommentsInfo>>(commentRecyclerView.GetAdapter()).MvxViewHolderBound += Comments_OnAdapterBind;

            var ImageView = e.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.img_CardImage);

            // Each early return below also skips the image click setup that follows.
            if (e.DataContext.DetailsImageList.IsNull())
            {
                return;
            }

            if (e.DataContext.DetailsImageList.Count < 1)
            {
                return;
            }

            if (e.DataContext.DetailsImageList[0].RemoteFilePath.IsNullOrEmpty())
            {
                return;
            }

            if (ImageView.IsNull())
            {
                return;
            }

            var data = e.DataContext.DetailsImageList[0];

            recyclerView.SetImageViewSize(ImageView, e.DataContext.DetailsImageList[0], 1, 0);
            ImageView.LoadImage(e.DataContext.DetailsImageList[0]);

            // Unknown dimensions get the fallback style. Otherwise the height is scaled to screen
            // width: on a 1080-wide screen a 540x1200 image gives 2400, which exceeds 1080 and
            // gets the style, while a 1080x720 image gives 720 and does not.
            if (data.Width == 0 || data.Height == 0)
            {
                Context.ImageViewStytle(ImageView);
            }
            else
            {
                float height = ((float)(QMUIDisplayHelper.GetScreenWidth(Context)) / (float)(data.Width)) * (float)(data.Height);

                if (height > QMUIDisplayHelper.GetScreenWidth(Context))
                {
                    Context.ImageViewStytle(ImageView);
                }
            }

            // Tapping the image opens the full-screen viewer through Image_Click.
            ImageView.Click -= Image_Click;
            ImageView.Click += Image_Click;
            ImageView.CreateViewTag(e.DataContext);
        }

        /// <summary>
        /// 用户点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserView_Click(object sender, EventArgs e)
        {
            // Opens the user's page with Index 0 and an empty IsAuthentication value; the user id
            // is serialized under the page's class simple name.
            var viewTag = sender.GetViewTag<ClockPointDetail>();

            User_Tips page = new User_Tips
            {
                Arguments = new Bundle()
            };

            #region 设置参数
            page.CreateRequestParam(new MvxViewModelRequest<User_Tips.Model>
            {
                ParameterValues = new Dictionary<string, string>
                {
                    {nameof(User_Tips.Model.Index),Convert.ToString(0) },
                    {nameof(User_Tips.Model.IsAuthentication), ""},
                },
            }); ;

            #endregion

            page.Arguments.PutSerializable(page.Class.SimpleName, new tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<string>(viewTag.Item.UserId));

            StartFragment(page);
        }

        /// <summary>
        /// Only fills views of type PhotoView2 that are ImageViews, loading the file carried by the
        /// photo item.
        /// </summary>
        private void ImageViewer_OnLoad(object sender, ImageViewerLoadEventArgs<ImageDetails> e)
        {
            if (e.ImageViewerViewType == Controls.ImageViewerViewType.PhotoView2)
            {
                if (e.View is ImageView imageView)
                {
                    imageView.LoadImage(e.Item.ImageForFile);
                }
            }
        }

        /// <summary>
        /// Rebuilds the viewer's photo list from the tapped card's images, with ids 0 to n-1 in
        /// list order, then opens it.
        /// </summary>
        private void Image_Click(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<ClockPointDetail>();

            if (imageViewer.IsNull())
            {
                imageViewer = new ImageViewer<ImageDetails>(this, tourism_android.Tool.AndroidEx.ConvertToAndroid(BindingContext))
                {
                    Photos = new List<ImageDetails>(),
                };
            }

            // Clears the previous card's photos so the viewer never mixes images from two cards.
            imageViewer.Photos.RemoveRange(0, imageViewer.Photos.Count);

            int pos = 0;

            foreach (var item in viewTag.Item.DetailsImageList)
            {
                imageViewer.Photos.Add(new ImageDetails
                {
                    Id = pos,
                    ImageForFile = item,
                });

                pos++;
            }

            // Removing before adding keeps one OnLoad subscription on the reused viewer.
            imageViewer.OnLoad -= ImageViewer_OnLoad;
            imageViewer.OnLoad += ImageViewer_OnLoad;

            if (imageViewer.IsNull())
            {
                return;
            }

            // The viewer object fills three builder roles; the last argument is the point id
            // parsed to a long, or 0 when it is null or cannot be parsed. The builder is disposed
            // right after Show.
            using (var photoTour = new ImageViewerBuilder(Context, imageViewer, imageViewer, imageViewer, viewTag.Item.PointId?.ToInt64(0) ?? 0))
            {
                //  Memory加载优化
                photoTour.SetViewerCallback(imageViewer.MemoryManager);

                photoTour.Show();
            }
        }

        /// <summary>
        /// 评论
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommentClick(object sender, EventArgs e)
        {
            // The sender is the tapped btn_Points layout, so the counter lookup below searches
            // only that view's subtree.
            var view = sender as Android.Views.View;
            var viewTag = sender.GetViewTag<ClockPointDetail>();
            ViewModel.ClickForThrottle.Throttle(() =>
            {
                // Opens the comment editor for this card with the whole card serialized under the
                // editor's class simple name; closing it goes through CityView_CloseClick1.
                var userFragment = new DiscussEditInput();
                userFragment.CloseClick -= CityView_CloseClick1;
                userFragment.CloseClick += CityView_CloseClick1;
                userFragment.Arguments = new Bundle();
                userFragment.Arguments.PutSerializable(userFragment.Class.SimpleName, new SerializableModel<ClockPointDetail>(viewTag.Item));

                var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;

                commentTextView = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.btn_Comment);

                ChildFragmentManager.BeginTransaction().SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)
                .Replace(AndroidResource.Id.fl_indexcatd, userFragment).AddToBackStack(userFragment.Class.SimpleName).Commit();
            });

        }

        /// <summary>
        /// 更多设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoreClick(object sender, EventArgs e)
        {
            // Remembers the point id for Sharing_CloseClick, then opens the Sharing panel in the
            // dimmed frame.
            ViewModel.ClickForThrottle.Throttle(() =>
            {
                var viewTag = sender.GetViewTag<ClockPointDetail>();

                ViewModel.SelectPointId = viewTag.Item.PointId;

                //  分享
                #region 分享弹出框
                var showType = viewTag.Item.IsUsersPoint ? ShareDialogType.MyselfShare.ToString() : ShareDialogType.OtherTypeShare.ToString();

                Sharing control = new Sharing
                {
                    Arguments = new Bundle()
                };

                #region 映射参数
                // ImageUrl is the first image's path, or an empty string when the card has no
                // images.
                control.CreateRequestParam(new MvxViewModelRequest<Sharing.SharingModel>
                {
                    ParameterValues = new Dictionary<string, string>
                {

                    {nameof(Sharing.SharingModel.ImageUrl), (viewTag.Item.DetailsImageList.IsNull() || viewTag.Item.DetailsImageList.Count < 1)?"":viewTag.Item.DetailsImageList[0].RemoteFilePath },
                },
                });
                #endregion
                control.CloseClick -= Sharing_CloseClick;
                control.CloseClick += Sharing_CloseClick;
                control.Arguments.PutSerializable(showType, new tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<InputDeleteDataidModel>(new InputDeleteDataidModel
                {
                    DeleteId = viewTag.Item.PointId,
                    DeleteType = (int)CollectType.SpotCollection,
                }));

                frameLayout.SetBackgroundResource(AndroidResource.Color.qmui_config_color_half_black);

                var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;

                ChildFragmentManager.BeginTransaction().SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)
                .Replace(AndroidResource.Id.fl_indexcatd, control).AddToBackStack(control.Class.SimpleName).Commit();

                #endregion
            });
        }

        /// <summary>
        /// Codes from the Sharing panel: 0 closes it; 1 closes it and also pops this fragment; 2
        /// opens the share text input; 3 opens the report dialog. The keyboard check runs for every
        /// code.
        /// </summary>
        private void Sharing_CloseClick(object sender, int e)
        {
            if (e == 0)
            {
                ChildFragmentManager.PopBackStack();
                frameLayout.SetBackgroundResource(0);
            }

            if (e == 1)
            {
                ChildFragmentManager.PopBackStack();
                frameLayout.SetBackgroundResource(0);
                PopBackStack();
            }

            if (Context.IsKeybordShow(View))
            {
                Activity.CloseKeybord();
            }

            //  分享
            if (e == 2)
            {

                // For code 2 the Sharing entry stays on the child back stack, and Replace swaps in
                // the share input for the selected point with the MyShare type.
                Share_Input_Text page = new Share_Input_Text
                {
                    Arguments = new Bundle()
                };

                #region 设置参数
                page.CreateRequestParam(new MvxViewModelRequest<Share_Input_Text.DiscussEditInputModel>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        {nameof(Share_Input_Text.DiscussEditInputModel.Id),ViewModel.SelectPointId},
                        {"ShareType", Convert.ToString((int)ShareType.MyShare) },
                    },
                });

                #endregion

                page.CloseClick -= CityView_CloseClick1;
                page.CloseClick += CityView_CloseClick1;

                frameLayout.SetBackgroundResource(Resource.Color.qmui_config_color_half_black);

                var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;

                ChildFragmentManager.BeginTransaction().SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)
                .Replace(AndroidResource.Id.fl_indexcatd, page).AddToBackStack(page.Class.SimpleName).Commit();
            }

            if (e == 3)
            {
                // For code 3 the report dialog replaces the panel and reports the selected point
                // as a spot collection; its close goes to Report_Click.
                ReportDialog report = new ReportDialog
                {
                    Arguments = new Bundle(),
                };

                report.CloseClick -= Report_Click;
                report.CloseClick += Report_Click;

                #region 设置参数
                report.CreateRequestParam(new MvxViewModelRequest<ReportDialog.Model>
                {
                    ParameterValues = new Dictionary<string, string>
                    {
                        {nameof(ReportDialog.Model.ReportId),ViewModel.SelectPointId},
                        {nameof(ReportDialog.Model.type), Convert.ToString((int)CollectType.SpotCollection) },
                    },
                });

                #endregion

                frameLayout.SetBackgroundResource(Resource.Color.qmui_config_color_half_black);

                var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;

                ChildFragmentManager.BeginTransaction().SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)
                .Replace(AndroidResource.Id.fl_indexcatd, report).AddToBackStack(report.Class.SimpleName).Commit();
            }
        }

        /// <summary>
        /// Only code 0 is acted on: pop the top child panel and clear the dim.
        /// </summary>
        private void Report_Click(object sender, int e)
        {
            if (e == 0)
            {
                ChildFragmentManager.PopBackStack();
                frameLayout.SetBackgroundResource(0);
            }
        }
        /// <summary>
        /// 点赞
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ThumbClick(object sender, EventArgs e)
        {
            // Guard for a tap that arrives when there is no view model.
            if (ViewModel.IsNull())
            {
                return;
            }

            var viewTag = sender.GetViewTag<ClockPointDetail>();

            var view = sender as Android.Views.View;

            // The sender is the btn_Thumb_More layout, and the count and icon are looked up inside
            // it.
            using var thumbNum = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.btn_UserPoint);
            //  是否点赞
            var imgThumb = view.FindViewById<ImageView>(Resource.Id.img_UserPoint2);

            // Updates the UI optimistically: flips the flag, changes the count by one (parsed as a
            // long, defaulting to 0) and swaps the icon before notifying the server.
            var isBool = viewTag.Item.IsThumbNum;

            if (isBool)
            {
                //  不点赞
                viewTag.Item.IsThumbNum = false;
                thumbNum.Text = tourism_android.Tool.AndroidEx.ConventNumUnitThouSand(thumbNum.Text.ToInt64(0) - 1);
                imgThumb.SetImageResource(Resource.Drawable.redhear);
            }
            else
            {
                //  点赞
                viewTag.Item.IsThumbNum = true;
                thumbNum.Text = tourism_android.Tool.AndroidEx.ConventNumUnitThouSand(thumbNum.Text.ToInt64(0) + 1);
                imgThumb.SetImageResource(Resource.Drawable.red);

            }

            // Sent after the flip, so IsCollection carries the new state.
            this.EnshrineModel(new InputEnshrineDataModel
            {
                Dataid =viewTag.Item.PointId,
                DataType = (int)CollectType.SpotCollection,
                IsCollection = viewTag.Item.IsThumbNum,
            });


        }

        /// <summary>
        /// 喜欢
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LikerClick(object sender, EventArgs e)
        {
            // Same optimistic pattern as ThumbClick, for the IsTipsLiker flag and the
            // btn_UserPoint1 counter.
            var viewTag = sender.GetViewTag<ClockPointDetail>();
            var view = sender as Android.Views.View;
            using var thumbTextView = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.btn_UserPoint1);

            //  点赞
            var img_Thumb = view.FindViewById<ImageView>(Resource.Id.img_UserPoint3);

            var isBool = viewTag.Item.IsTipsLiker;
            if (isBool)
            {
                viewTag.Item.IsTipsLiker = false;
                thumbTextView.Text = tourism_android.Tool.AndroidEx.ConventNumUnitThouSand(thumbTextView.Text.ToInt64(0) - 1);
                img_Thumb.SetImageResource(Resource.Drawable.Point_card_fabulous);
            }
            else
            {
                viewTag.Item.IsTipsLiker = true;
                thumbTextView.Text = tourism_android.Tool.AndroidEx.ConventNumUnitThouSand(thumbTextView.Text.ToInt64(0) + 1);
                img_Thumb.SetImageResource(Resource.Drawable.gree);
            }

            // IsBool carries the flag's new value, which was set above.
            this.GiveLikeDatal(new UsersCollectModel
            {
                ThumbId = viewTag.Item.PointId,

                Type = (int)CollectType.SpotCollection,

                IsBool = viewTag.Item.IsTipsLiker,
            });
        }

        /// <summary>
        /// 关注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FaseOnClikc(object sender, EventArgs e)
        {
            // Flips IsAttention and the button label, then sends the card owner's user id with the
            // new follow state.
            var viewTag = sender.GetViewTag<ClockPointDetail>();

            var view = sender as Button;

            var isBool = viewTag.Item.IsAttention;

            if (isBool == true)
            {
                //  取消关注
                viewTag.Item.IsAttention = false;

                view.Text = "关注";
            }
            else
            {
                //  关注
                viewTag.Item.IsAttention = true;

                view.Text = "已关注";
            }

            this.AttentionDataModel(new InputAttentionModel
            {
                FocusOnId = viewTag.Item.UserId,
                Type = viewTag.Item.IsAttention,
            });
        }

        /// <summary>
        /// 点击卡片事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PushCardClick(object sender, EventArgs e)
        {
            // Opens the map page for this card, passing the address id, address text and
            // coordinates as strings.
            var viewTag = sender.GetViewTag<ClockPointDetail>();
            Push_Card_TargetMap  pageInstance = new Push_Card_TargetMap
            {
                Arguments = new Bundle()
            };

            #region 映射参数
            pageInstance.CreateRequestParam(new MvxViewModelRequest<Push_Card_TargetMap.Model>
            {

                ParameterValues = new Dictionary<string, string>
                {
                    {"pointAdressId", viewTag.Item.PointAdressId },
                    {"addr", viewTag.Item.PointPosition },
                    {"lng", Convert.ToString(viewTag.Item.Lng) },
                    {"lat", Convert.ToString(viewTag.Item.Lat) }
                },
            });

            #endregion

            StartFragment(pageInstance);
        }

        /// <summary>
        /// 评论子项绑定
        /// </summary>
        /// <param name="e"></param>
        private void Comments_OnAdapterBind(MvxViewHolderBoundEventArgs<CommentsInfo> e)
        {
        }

        /// <summary>
        /// 创建子项图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraView_OnAdapterBind(object sender, MvxAdapterBindEventArgs<TempFileInfo> e)
        {
            var imgSpots = e.View.FindViewById<ImageView>(Resource.Id.img_spots_current);

            imgSpots.SetAdjustViewBounds(true);
            imgSpots.SetMaxWidth(375);
            imgSpots.SetMaxHeight(450);
            imgSpots.SetScaleType(ImageView.ScaleType.CenterCrop);

            imgSpots.LoadImage(e.Item);
        }
    }
}
