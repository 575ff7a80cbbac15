/*
 * Shows a paged list of comments with pull-to-refresh and load-more, a text box for posting a new
 * comment, like toggling per row, a tap-through to the commenter's details, and a long-press popup
 * offering copy and report. OnCreateView wires the views, creates the view model and its commands,
 * takes the request model from the fragment arguments and loads page 0. GetLoadingData is the
 * single path to the server: posting a comment sets Content and IsBool on the same InputModel and
 * reloads, so one request both sends the comment and refreshes the list. The long-press popup is
 * shared state: User_LongClick creates it and records the pressed text and comment id, CopyClick
 * and ReportClick use and dismiss it, and OnDismiss releases it.
 */
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Widget.Popup;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Com.Scwang.Smart.Refresh.Layout;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using MvvmCross.Binding.BindingContext;
using System;
using Android.Widget;
using tourism_android.MvxAdapterEx;
using Google.Android.Material.TextField;
using tourism_android.Mvvm;
using Tourism.STD.Models.Phone.Public;
using tourism_android.Tool;
using TourismEmbedded.TourismWeb;
using Android.Content;
using System.Collections.Generic;
using System.Linq;
using MvvmCross;
using MultiplePlatform;
using MultiplePlatform.Tool;
using NetCore;

namespace tourism_android.View
{
    /// <summary>
    /// Acts as its own refresh, load-more and popup-dismiss listener, so the SmartRefreshLayout and
    /// the QMUIPopup call back straight into this fragment.
    /// </summary>
    public class Discuss : FragmentBase<Discuss.DiscussModel>, IOnRefreshListener, IOnLoadMoreListener, global::Android.Widget.PopupWindow.IOnDismissListener
    {
        RecyclerView diclist;
        RelativeLayout elativeLayout;
        TextInputEditText inputView;
        SmartRefreshLayout smartRefreshLayout;
        FrameLayout frameLayout;
        /// <summary>
        /// A new popup is built on every long press and set to null in OnDismiss, so it is only
        /// non-null while a popup is open.
        /// </summary>
        QMUIPopup mNormalPopup;//弹出

        public override void OnStart()
        {
            base.OnStart();
            // Keeps the keyboard up for the input box that OnCreateView focuses, and pans the
            // window rather than resizing it when the keyboard opens.
            Activity.Window.SetSoftInputMode(SoftInput.StateVisible | SoftInput.AdjustPan);//可见
        }

        protected override global::Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.Discuss, null);

            frameLayout = view.FindViewById<FrameLayout>(Resource.Id.FrameLayout);

            inputView = view.FindViewById<TextInputEditText>(Resource.Id.inputView);
            inputView.SetFocusable(ViewFocusability.Focusable);
            inputView.RequestFocus();//获取焦点

            diclist = view.FindViewById<RecyclerView>(Resource.Id.diclist);
            diclist.SetLayoutManager(new LinearLayoutManager(Context)
            {
                Orientation = LinearLayoutManager.Vertical,
            });
            // Rows are bound through this fragment's binding context using the Discuss_Item
            // template, and ItemsSource is filled later by GetLoadingData.
            var adapter = new MvxRecyclerAdapter<CommentInfoForPublicInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Discuss_Item
            };
            diclist.SetAdapter(adapter);
            // Per-row wiring that bindings do not cover (images, click handlers, view tags) is
            // done in Diclist_OnAdapterBind each time a holder is bound.
            diclist.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<CommentInfoForPublicInfo>>().MvxViewHolderBound += Diclist_OnAdapterBind;

            elativeLayout = view.FindViewById<RelativeLayout>(Resource.Id.RelativeLayout);
            // Removing the handler before adding it keeps a single subscription if this runs
            // again.
            elativeLayout.Click -= Close_Click;
            elativeLayout.Click += Close_Click;


            // The view model has to exist before the arguments are read and before GetLoadingData
            // runs, because both write to ViewModel.InputModel.
            ViewModel = new DiscussModel
            {
                CloseClick = new MvxCommand(Close_Click),
                ScendClick = new MvxCommand(Scend_Click),
                ReportClick = new MvxCommand(ReportClick),
                CopyClick = new MvxCommand(CopyClick),
            };

            var type = Arguments.GetSerializable(CollectType.Tips.ToString());//动态
            var coommentschild = Arguments.GetSerializable(CollectType.Intangible.ToString());//子评论
            var pointadress = Arguments.GetSerializable(CollectType.PointAdress.ToString());//点位
            // Child-comment arguments win over the Tips ones, which win over PointAdress; all
            // three hold the same wrapper around an InputCommentModel. One of them must be
            // present, since GetLoadingData reads InputModel.Page straight away.
            if (coommentschild != null)
            {
                ViewModel.InputModel = ((Tool.PublicFragmentSerializableMode.SerializableModel<InputCommentModel>)coommentschild).Model;
            }
            else if (type != null)
            {
                ViewModel.InputModel = ((Tool.PublicFragmentSerializableMode.SerializableModel<InputCommentModel>)type).Model;
            }
            else if (pointadress != null)
            {
                ViewModel.InputModel = ((Tool.PublicFragmentSerializableMode.SerializableModel<InputCommentModel>)pointadress).Model;
            }

            smartRefreshLayout = view.FindViewById<SmartRefreshLayout>(Resource.Id.sa);
            smartRefreshLayout.SetOnRefreshListener(this);
            smartRefreshLayout.SetOnLoadMoreListener(this);

            // The first load is a reload, so it starts at page 0 and fills the adapter.
            GetLoadingData(true);

            return view;
        }

        /// <summary>
        /// 复制到剪切板
        /// </summary>
        void CopyClick()
        {
            // textview is only set by User_LongClick, so without a prior long press there is
            // nothing to copy.
            if (ViewModel.textview.IsNull())
            {
                return;
            }
            this.Context.CopyToBoard(ViewModel.textview.Text);
            // Dismissing fires OnDismiss, which disposes the popup and clears the field.
            mNormalPopup.Dismiss();
        }
        /// <summary>
        /// Holders are recycled, so each handler is removed before it is added again, and the row's
        /// item is stored as a view tag so the shared handlers can find the comment behind the view
        /// that was clicked.
        /// </summary>
        void Diclist_OnAdapterBind(MvxViewHolderBoundEventArgs<CommentInfoForPublicInfo> e)
        {
            var image = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.userpic);
            image.LoadImage(e.DataContext.UserPic);


            var authenticationImage = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.isauthentication);
            authenticationImage.SetImageIsBigV(e.DataContext.IsBigVType);

            var user_detailsView = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.user_detailsView);
            user_detailsView.Click -= UserDetailsClick;
            user_detailsView.Click += UserDetailsClick;
            user_detailsView.CreateViewTag(e.DataContext);

            var user = e.Holder.ItemView.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.user);
            user.LongClick -= User_LongClick;
            user.LongClick += User_LongClick;
            user.CreateViewTag(e.DataContext);

            var linearView = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.linear);
            // The icon is reset on every bind so a recycled row never keeps the previous item's
            // like state.
            if (e.DataContext.IsThumbNum)
            {
                linearView.SetImageResource(Resource.Mipmap.like);
            }
            else
            {
                linearView.SetImageResource(Resource.Mipmap.dislike);
            }

            var linearContent = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.relinear);
            linearContent.Click -= linearView_Click;
            linearContent.Click += linearView_Click;
            linearContent.CreateViewTag(e.DataContext);
        }
        /// <summary>
        /// Opens the commenter's details with Index "0" and an empty IsAuthentication, passing the
        /// user id taken from the tapped row's tag under User_Tips' class name as the key.
        /// </summary>
        void UserDetailsClick(object sender, EventArgs e)
        {
            var userTips = new User_Tips
            {
                Arguments = new Bundle(),
            };
            userTips.CreateRequestParam(new MvxViewModelRequest<User_Tips.Model>()
            {
                ParameterValues = new Dictionary<string, string>
                {
                    {nameof(User_Tips.Model.Index), "0" },
                    {nameof(User_Tips.Model.IsAuthentication), string.Empty },
                },
            });
            userTips.Arguments.PutSerializable(userTips.Class.SimpleName, new Tool.PublicFragmentSerializableMode.SerializableModel<string>(ViewTagEx.GetViewTag<CommentInfoForPublicInfo>(sender).Item.UserId));
            StartFragment(userTips);

            // Dims the container behind the opened page with the translucent colour.
            frameLayout.SetBackgroundResource(Resource.Color.F9F9F9_66000000);
        }
        /// <summary>
        /// Remembers the pressed comment's id for reporting and the pressed text view for copying,
        /// then shows the popup anchored on that text view.
        /// </summary>
        void User_LongClick(object sender, global::Android.Views.View.LongClickEventArgs e)
        {
            var view = ViewTagEx.GetViewTag<CommentInfoForPublicInfo>(sender);

            // When the view has no tag, ReportId keeps whatever value it held before.
            if (!view.IsNull())
                ViewModel.ReportId = view.Item.CommentsId;

            mNormalPopup = new QMUIPopup(this.Context, QMUIPopup.DirectionNone);
            var popupView = this.BindingInflate(Resource.Layout.ReportPopupText, null);
            popupView.LayoutParameters = new ViewGroup.LayoutParams(mNormalPopup.GenerateLayoutParam(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));
            mNormalPopup.SetContentView(popupView);
            mNormalPopup.SetAnimStyle(QMUIPopup.AnimGrowFromCenter);
            mNormalPopup.SetPreferredDirection(QMUIPopup.DirectionTop);

            ViewModel.textview = sender as TextView;
            mNormalPopup.Show(ViewModel.textview);

            // Registers this fragment so OnDismiss releases the popup however it closes.
            mNormalPopup.SetOnDismissListener(this);
        }
        /// <summary>
        /// 评论点赞/踩
        /// </summary>
        void linearView_Click(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<CommentInfoForPublicInfo>();
            var view = sender as global::Android.Views.View;
            var linearView = view.FindViewById<ImageView>(Resource.Id.linear);
            var text = view.FindViewById<QMUISpanTouchFixTextView>(Resource.Id.text);

            bool isThumb = viewTag.Item.IsThumbNum;
            if (isThumb)
            {
                viewTag.Item.IsThumbNum = false;
                text.Text = (text.Text.ToInt64(0) - 1).ConventNumUnitThouSand();
                linearView.SetImageResource(Resource.Mipmap.dislike);
            }
            else
            {
                viewTag.Item.IsThumbNum = true;
                text.Text = (text.Text.ToInt64(0) + 1).ConventNumUnitThouSand();
                linearView.SetImageResource(Resource.Mipmap.like);
            }

            //点赞/踩
            this.GiveLikeDatal(new UsersCollectModel { ThumbId = viewTag.Item.CommentsId, Type = (int)CollectType.CommentThumbUp, IsBool = viewTag.Item.IsThumbNum });
        }

        /// <summary>
        /// reload = true resets to page 0 and replaces the list. false advances the page index by
        /// one and appends. The index moves before the request, and a failed load-more moves it
        /// back.
        /// </summary>
        void GetLoadingData(bool reload)
        {
            //分页处理
            if (reload)
            {
                ViewModel.InputModel.Page.Index = 0;
            }
            else
            {
                ViewModel.InputModel.Page.Index += 1;
            }

            // The first callback runs on success and the second on failure; both post their UI
            // work to the list view's thread.
            this.CallTokenServiceForFunction(async (Token) =>
           {
               var client = Token.CreateClient<ClientForPhoneApiPublic>();
               var result = await client.GetCreateCommentAsync(ViewModel.InputModel);
               // The comment went with this request; later pages only read the list.
               ViewModel.InputModel.IsBool = false;

               // The null-conditional calls skip the UI update if Free has already cleared the
               // views while the request was in flight.
               diclist?.Post(() =>
               {
                   if (reload)//刷新
                   {
                       // On reload the count is just the size of the first page returned, not a
                       // server total.
                       ViewModel.CommentsCout = result.Data.CommentInfoForPublicList.Count;

                       smartRefreshLayout?.FinishRefresh(true);

                       diclist?.GetAdapter<MvxRecyclerAdapter<CommentInfoForPublicInfo>>((adapter) =>
                       {
                           adapter.ItemsSource = result.Data.CommentInfoForPublicList;
                           adapter.NotifyItemRangeInserted(0, result.Data.CommentInfoForPublicList.Count);
                       });
                   }
                   else//加载更多
                   {
                       ViewModel.CommentsCout += result.Data.CommentInfoForPublicList.Count;

                       smartRefreshLayout?.FinishLoadMore(true);

                       // Load-more appends to the existing List in place. If ItemsSource is not a
                       // List, nothing is appended, but the page index has already moved and
                       // FinishLoadMore has already run.
                       var commentAdapter = diclist?.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<CommentInfoForPublicInfo>>();
                       List<CommentInfoForPublicInfo> comment = commentAdapter?.ItemsSource as List<CommentInfoForPublicInfo>;
                       if (comment.IsNull())
                       {
                           return;
                       }
                       var s = comment.Count;
                       comment.AddRange(result.Data.CommentInfoForPublicList);//添加
                       // With 20 rows already shown and 10 arriving, this notifies an insert of 10
                       // items starting at position 20.
                       diclist?.GetAdapter().NotifyItemRangeInserted(s, result.Data.CommentInfoForPublicList.Count);
                   }
               });
           }, (error) =>
           {
               diclist?.Post(() =>
               {
                   if (reload)
                   {
                       smartRefreshLayout?.FinishRefresh(false);
                   }
                   else
                   {
                       ViewModel.InputModel.Page.Index -= 1;
                       smartRefreshLayout?.FinishLoadMore(false);
                   }
                   // Shown in both cases, after the refresh layout has been told the load failed.
                   error.ShowMsgForException(this, true);
               });
           });
        }

        /// <summary>
        /// The command and the RelativeLayout click both raise CloseClick with false; Scend_Click
        /// raises it with true.
        /// </summary>
        void Close_Click()
        {
            CloseClick?.Invoke(this, false);
        }

        public event EventHandler<bool> CloseClick;
        void Close_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this, false);
        }

        /// <summary>
        /// Releases the views and sets the fields to null, which the null-conditional calls in the
        /// load callbacks rely on.
        /// </summary>
        public override void Free()
        {
            inputView.DisposeEx();
            inputView = null;

            diclist.DisposeEx();
            diclist = null;

            elativeLayout.DisposeEx();
            elativeLayout = null;

            smartRefreshLayout.DisposeEx();
            smartRefreshLayout = null;

            mNormalPopup.DisposeEx();
            mNormalPopup = null;

            frameLayout.DisposeEx();
            frameLayout = null;
        }

        /// <summary>
        /// Load-more advances to the next page and appends; refresh below restarts at page 0.
        /// </summary>
        public void OnLoadMore(IRefreshLayout p0)
        {
            GetLoadingData(false);
        }

        public void OnRefresh(IRefreshLayout p0)
        {
            GetLoadingData(true);
        }

        /// <summary>
        /// The command, count and input properties raise change notifications through SetProperty
        /// for bindings; textview and ReportId are plain properties used only by this fragment's
        /// code.
        /// </summary>
        public class DiscussModel : MvxViewModel
        {
            private MvxCommand _CloseClick;
            private MvxCommand _ScendClick;
            private int _CommentsCout;
            private InputCommentModel _InputModel;
            private MvxCommand _ReportClick;
            private MvxCommand _CopyClick;

            public MvxCommand CloseClick
            {
                get => _CloseClick;
                set => SetProperty(ref _CloseClick, value);
            }
            public MvxCommand ScendClick
            {
                get => _ScendClick;
                set => SetProperty(ref _ScendClick, value);
            }

            public int CommentsCout
            {
                get => _CommentsCout;
                set => SetProperty(ref _CommentsCout, value);
            }

            public InputCommentModel InputModel
            {
                get => _InputModel;
                set => SetProperty(ref _InputModel, value);
            }

            public MvxCommand ReportClick
            {
                get => _ReportClick;
                set => SetProperty(ref _ReportClick, value);
            }

            public MvxCommand CopyClick
            {
                get => _CopyClick;
                set => SetProperty(ref _CopyClick, value);
            }

            /// <summary>
            /// popup文本
            /// </summary>
            public TextView textview { get; set; }

            /// <summary>
            /// 举报Id
            /// </summary>
            public string ReportId { get; set; }
        }
        public class TypeName
        {
            public int commentNumber { get; set; }
        }
        /// <summary>
        /// Empty input shows an error toast and sends nothing. Otherwise CloseClick is raised with
        /// true, the text is put on InputModel with IsBool set, and a reload both sends the comment
        /// and refreshes the list from page 0.
        /// </summary>
        void Scend_Click()
        {
            if (inputView.Text.IsNullOrEmpty())
            {
                ShowErrToast("您想说点什么？");
                return;
            }
            CloseClick?.Invoke(this, true);
            ViewModel.InputModel.Content = inputView.Text;
            ViewModel.InputModel.IsBool = true;

            GetLoadingData(true);
        }

        /// <summary>
        /// Opens the report dialog in the child FrameLayout for the comment recorded by the last
        /// long press, with the comment report type passed as its number in string form.
        /// </summary>
        void ReportClick()
        {
            var reportDialog = new ReportDialog
            {
                Arguments = new Bundle(),
            };
            reportDialog.CloseClick -= Report_Click;
            reportDialog.CloseClick += Report_Click;
            reportDialog.CreateRequestParam(new MvxViewModelRequest<ReportDialog.Model>()
            {
                ParameterValues = new Dictionary<string, string>
                {
                    {nameof(ReportDialog.Model.ReportId),ViewModel.ReportId },
                    {nameof(ReportDialog.Model.type),((int)ReportlType.评论).ToString() },
                },
            });
            frameLayout.SetBackgroundResource(Resource.Color.F9F9F9_66000000);
            var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            // Adding to the back stack lets Report_Click remove the dialog again with
            // PopBackStack.
            ChildFragmentManager.BeginTransaction()

                .SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout)//动画

                .Replace(Resource.Id.FrameLayout, reportDialog)
                .AddToBackStack(reportDialog.Class.SimpleName)
                .Commit();

            // Closing the popup runs OnDismiss, which releases it.
            mNormalPopup.Dismiss();
        }
        /// <summary>
        /// Only a value of 0 removes the dialog and clears the dimmed background; any other value
        /// leaves both in place.
        /// </summary>
        void Report_Click(object sender, int e)
        {
            if (e == 0)
            {
                ChildFragmentManager.PopBackStack();
                frameLayout.SetBackgroundResource(0);
            }
        }
        /// <summary>
        /// Runs on every popup dismissal, so the next long press always builds a fresh popup.
        /// </summary>
        public void OnDismiss()
        {
            mNormalPopup.DisposeEx();
            mNormalPopup = null;
        }
    }
}
