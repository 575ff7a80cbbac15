/*
 * Shows a comment input popup for the ClockPointDetail passed in the fragment arguments and posts
 * the typed text as a comment on that point. OnCreateView inflates the layout, focuses the input,
 * builds the view model whose ScendClick runs Scend_Click, and turns a tap on the surrounding
 * layout into a close request. Scend_Click rejects empty text, then SendComment calls the public
 * comment API with a token. On success it raises CloseClick with true. OnStart shows the soft
 * keyboard, OnStop hides it, and Free unhooks and releases the kept views.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using Google.Android.Material.Button;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.TextField;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using tourism_android.Controls;
using tourism_android.Mvvm;
using tourism_android.Tool;
using static Xamarin.Essentials.Permissions;
using static System.ExtSystem;
using static Google.Android.Material.BottomNavigation.BottomNavigationView;
using MvvmCross.Binding.Attributes;
using Tourism.STD.Models.Phone.ClockPoint;
using Java.IO;
using Xamarin.Essentials;
using NetCore;
using MultiplePlatform.Entity;
using Tourism.STD.Models.Phone.Public;

namespace  tourism_android.View
{
    public class DiscussEditInput : FragmentBase<DiscussEditInput.DiscussEditInputModel>
    {
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            // Inflating with a null root means no parent layout parameters are applied to the
            // returned view.
            var T = this.BindingInflate(Resource.Layout._003_3_discuss_edit_input, null);
            elativeLayout = T.FindViewById<RelativeLayout>(Resource.Id._003_3_discuss_edit_input_pop_layout);
            inputView  = T.FindViewById<TextInputEditText>(Resource.Id._003_3_discuss_edit_input_input);
            inputView.SetFocusable(ViewFocusability.Focusable);
            inputView.RequestFocus();
            // Removing the handler before adding it keeps exactly one Close_Click subscription on
            // this view.
            elativeLayout.Click -= Close_Click;
            elativeLayout.Click += Close_Click;
            // A new view model is assigned here rather than filled in, so ScendClick is wired to
            // Scend_Click for this instance.
            ViewModel = new DiscussEditInputModel()
            {
                ScendClick = new MvxCommand(Scend_Click)
            };
            // The caller stores the point wrapped in a SerializableModel under this class's simple
            // Java name; an absent value leaves inputTipsDetailsModel null.
            var value = Arguments.GetSerializable(Class.SimpleName);
            inputTipsDetailsModel = value.IsNull() ? null : value.As<PublicFragmentSerializableMode.SerializableModel<ClockPointDetail>>().Model;
            return T;
        }

        /// <summary>
        /// Point being commented on; its PointId becomes DataId in the request built by
        /// SendComment.
        /// </summary>
        ClockPointDetail inputTipsDetailsModel;

        public override void OnStart()
        {
            // StateVisible asks for the keyboard to appear and AdjustResize shrinks the window so
            // the input stays above it; it is set before base.OnStart runs.
            Activity.As<Activity>().Window.SetSoftInputMode(SoftInput.StateVisible | SoftInput.AdjustResize);
            base.OnStart();
            // The keyboard is opened only when it is not already showing.
            if (!this.Context.IsKeybordShow(View))
            {                
                Activity.OpenKeybord();
            }
        }

        void SendComment(string msg)
        {
            // The first lambda runs with an access token; failures go to the second lambda, which
            // reports them through ShowMsgForException.
            MultiplePlatform.Tool.ToolEx.CallTokenServiceForFunction(this,async (token) =>
            {
                var client = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiPublic>(token);
                // The returned result is not inspected, so any completed call is treated as
                // success. The fixed fields are an empty CommentId, CommentType 5 and page 0 of
                // size 10.
                var result = await client.GetCreateCommentAsync(new Tourism.STD.Models.Phone.Public.InputCommentModel()
                {
                    CommentId = "",
                    DataId = inputTipsDetailsModel.PointId,
                    Content = msg,
                    CommentType = 5,
                    IsBool = true,
                    Page = new NetCore.PageInfo()
                    {
                        Index = 0,
                        PageSize = 10
                    }
                });
                // The toast and close event run on the UI thread through the view; if the view is
                // already gone, neither happens.
                View?.Post(()=>
                {
                    ShowErrToast("评论成功");
                    // True tells the subscriber that a comment was posted, as opposed to the false
                    // raised by a tap outside the input.
                    CloseClick?.Invoke(this, true);
                });
            }, (error) =>
            {
                ShowMsgEx.ShowMsgForException(error, this);
            });            
        }


        #region 组件   
        /// <summary>
        /// The only bindable member is the send command.
        /// </summary>
        public class DiscussEditInputModel : MvxViewModel
        {
            MvxCommand _ScendClick;
            public MvxCommand ScendClick
            {
                set => SetProperty(ref _ScendClick, value);
                get => _ScendClick;
            }
        }
        void Scend_Click()
        {
            // Null or empty input shows a prompt toast and sends nothing.
            if (inputView.Text.IsNullOrEmpty())
            {
                ShowErrToast("您想说点什么？");
                return;
            }
            SendComment(inputView.Text);
        }
        /// <summary>
        /// The fragment never dismisses itself; the subscriber decides what to do with true (sent)
        /// or false (tapped outside).
        /// </summary>
        public event EventHandler<bool> CloseClick;
        void Close_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this, false);
        }
        public override void OnStop()
        {
            base.OnStop();
            // The keyboard is closed only when it is still visible as the fragment stops.
            if (this.Context.IsKeybordShow(View))
            {                
                Activity.CloseKeybord();
            }
        }
        TextInputEditText inputView;
        RelativeLayout elativeLayout;
        #endregion

        #region 释放
        /// <summary>
        /// The click handler is removed from the layout inside DisposeEx before the field is
        /// cleared.
        /// </summary>
        public override void Free()
        {
            inputView.DisposeEx();
            inputView = null;
            elativeLayout.DisposeEx(T =>
            {
                T.Click -= Close_Click;
            });
            elativeLayout = null;
        }
        #endregion
    }
}
