/*
 * Shows a text box for a share message with the soft keyboard raised, and on send opens a
 * Push_Card_Share fragment carrying the typed text plus the share Id and type read from the
 * navigation bundle. OnCreateView wires the outer layout's tap to close and binds the view model's
 * send command to Scend_Click, while OnStart and OnStop raise and drop the keyboard. Both the
 * close tap and a send raise CloseClick with false, and Free unhooks the click handler and
 * releases both views.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Util;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Droid.Shared.Attributes;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators;
using Google.Android.Material.TextField;
using System;
using tourism_android.Model;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models.Phone.User;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Com.Scwang.Smart.Refresh.Layout.Constant;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using NetCore;
using static MultiplePlatform.Tool.ToolEx;
using Tourism.STD.Models;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    using View = Android.Views.View;
    [MvxChildPresentation]
    public class Share_Input_Text : FragmentBase<Share_Input_Text.DiscussEditInputModel>
    {
        TextInputEditText inputView;
        RelativeLayout elativeLayout;

        protected override View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            View view = this.BindingInflate(Resource.Layout.fragment_discuss_input, null);
            elativeLayout = view.FindViewById<RelativeLayout>(Resource.Id.relativeLayout);
            // Removing first keeps Close_Click from being attached twice to the same layout
            // object.
            elativeLayout.Click -= Close_Click;
            elativeLayout.Click += Close_Click;

            inputView = view.FindViewById<TextInputEditText>(Resource.Id.reply_input);
            inputView.SetFocusable(ViewFocusability.Focusable);
            inputView.RequestFocus();
            // Scend_Click reads inputView, so the command is created here, after the view has been
            // found.
            ViewModel.ScendClick = new MvxCommand(Scend_Click);

            return view;
        }

        public override void OnStart()
        {
            // The window mode is set before base.OnStart so the keyboard is requested and the
            // layout resizes above it; OpenKeybord then runs only when the keyboard is not already
            // up.
            this.Activity.Window.SetSoftInputMode(Android.Views.SoftInput.StateVisible | Android.Views.SoftInput.AdjustResize);
            base.OnStart();
            if (!this.Context.IsKeybordShow(this.View))
            {
                Activity.OpenKeybord();
            }
        }
        void SendComment(string msg)
        {
            Push_Card_Share dataRequest = new Push_Card_Share();
            dataRequest.Arguments = new Bundle();
            // The model is stored under the target fragment's simple class name as the bundle key;
            // Scale is the pixel size of 1 dp, for example 3 on a screen of density 3.
            dataRequest.Arguments.PutSerializable(dataRequest.Class.SimpleName, new Tool.PublicFragmentSerializableMode.SerializableModel<Push_Card_Share.ShareModel>(new Push_Card_Share.ShareModel()
            {
                Id = ViewModel.Id,
                ShareType = ViewModel.Type,
                ShareText = msg,
                Scale =  QMUIDisplayHelper.Dp2px(Context,1)
            }));
            // Listeners are told to close this input before the next fragment starts.
            CloseClick?.Invoke(this, false);
            this.StartFragment(dataRequest);
        }
        void Scend_Click()
        {
            var msg = this.inputView.Text;
            SendComment(msg);
        }
        public event EventHandler<bool> CloseClick;
        void Close_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this, false);
        }
        public override void OnStop()
        {
            base.OnStop();
            if (this.Context.IsKeybordShow(this.View))
            {
                Activity.CloseKeybord();
            }
        }
        public override void Free()
        {
            inputView.DisposeEx();
            inputView = null;
            // The click handler is detached during disposal so the layout keeps no delegate
            // pointing back at this fragment.
            elativeLayout.DisposeEx(T => { T.Click -= Close_Click; });
            elativeLayout = null;
        }
        public class DiscussEditInputModel : MvxViewModel
        {
            MvxCommand _ScendClick;
            public MvxCommand ScendClick { get => _ScendClick; set => SetProperty(ref _ScendClick, value); }
            public string Id { get; set; }
            public int Type { get; set; }

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                Id = parameters.Data["Id"].IsNull() ? "" : parameters.Data["Id"];
                // A null Id becomes an empty string and a null ShareType becomes 0; any other
                // ShareType value is converted with ToInt32Ex.
                Type = parameters.Data["ShareType"].IsNull() ? 0 : parameters.Data["ShareType"].ToInt32Ex();
            }
        }
    }

}
