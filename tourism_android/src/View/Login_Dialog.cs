/*
 * Shows a consent dialog whose text holds a tappable link and reports the user's choice through
 * the AgreeWithApp event as an int code: 0 for the link, 1 for agree, 2 for close. Each of the
 * three paths dismisses the dialog after raising the event, and each passes an empty string as the
 * sender. OnCreateView inflates the bound layout, finds the text view, builds a LoginModel holding
 * the two commands and the text, assigns it as ViewModel, and then styles the link.
 */
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Xamarin.Essentials;

namespace tourism_android.View
{
    public class Login_Dialog : DialogFragmentBase<Login_Dialog.LoginModel>
    {
        TextView text;

        public override void Free()
        {

        }
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.MakingLogin, null);
            text = view.FindViewById<TextView>(Resource.Id.LoginHitText);
            LoginModel loginModel = new LoginModel();
            loginModel.AgreeClick = new MvxCommand(() => CloseFragment());
            loginModel.CloseClick = new MvxCommand(() => CloseClick());
            loginModel.ContentText = "请你务必审慎阅读、充分理解使用条款和隐私政策，包括但不限于:为了向你提供即时通讯、内容分享等服务，我们需要收集你的设备信息、操作日志等个人信息，你可阅读《使用条款和隐私政策》了解详细信息。如你同意，请点击“我同意”开始接受我们的服务。";
            ViewModel = loginModel;
            // This must run after the text view is found above, because createLink writes into
            // that field.
            createLink(ViewModel.ContentText);




            return view;
        }
        public void createLink(string link)
        {
            SpannableString spannableString = new SpannableString(link);
            // The span covers characters 76 through 86 (the end index 87 is exclusive), which are
            // fixed offsets into the content text, so changing that text means recounting them.
            // Passing the event field hands the span the handler list as it is now: handlers added
            // to AgreeWithApp after this line do not receive code 0.
            spannableString.SetSpan(new CustomUrlSpan(AgreeWithApp, this), 76, 87, SpanTypes.ExclusiveExclusive);
            text.SetText(spannableString, TextView.BufferType.Editable);
            // Without LinkMovementMethod the TextView does not route taps to the ClickableSpan,
            // and OnClick would never fire.
            text.MovementMethod = LinkMovementMethod.Instance;

        }
        private void CloseClick()
        {
            AgreeWithApp?.Invoke("", 2);
            Dismiss();
        }
        public event EventHandler<int> AgreeWithApp;
        private void CloseFragment()
        {
            AgreeWithApp?.Invoke("", 1);
            Dismiss();
        }


        /// <summary>
        /// A clickable span that raises the given handler with code 0 and then dismisses the dialog
        /// it was given.
        /// </summary>
        public class CustomUrlSpan : ClickableSpan
        {
            EventHandler<int> AgreeWithApp;
            private MvxDialogFragment mvxDialog;

            public CustomUrlSpan(EventHandler<int> action, MvxDialogFragment mvxDialog)
            {
                this.AgreeWithApp = action;
                this.mvxDialog = mvxDialog;
            }
            public override void OnClick(Android.Views.View widget)
            {
                AgreeWithApp?.Invoke("", 0);
                mvxDialog.Dismiss();
            }

            public override void UpdateDrawState(TextPaint ds)
            {
                base.UpdateDrawState(ds);
                // Colours the link text blue instead of the theme's default link colour.
                var RGB = Color.ParseColor("#4D7DF9");
                ds.Color = RGB;
                ds.UnderlineText = false;//去下划线
            }
        }


        /// <summary>
        /// ContentText is a plain auto-property with no change notification, so it has to be set
        /// before the model is assigned and read.
        /// </summary>
        public class LoginModel : MvxViewModel
        {
            MvxCommand _AgreeClick;
            public MvxCommand AgreeClick { get => _AgreeClick; set => SetProperty(ref _AgreeClick, value); }

            MvxCommand _CloseClick;
            public MvxCommand CloseClick { get => _CloseClick; set => SetProperty(ref _CloseClick, value); }

            public string ContentText { get; set; }
        }
    }
}
