/*
 * Runs a settings screen with three bound buttons: back, battery-optimization exemption and app
 * auto-start. OnCreateView inflates the bound layout and then builds a fresh Modle whose commands
 * wrap this fragment's private handlers, which is how taps in the layout reach them. The battery
 * button asks the system for an exemption only when the app is not already exempt. Results that
 * arrive with request code 1006 come back through OnActivityResult and are turned into a toast,
 * chosen by whether the user cancelled.
 */
using System;
using Tourism.STD.Models.Phone.User;
using tourism_android.MvxAdapterEx;
using Android.Widget;
using MultiplePlatform.Tool;
using tourism_android.Mvvm;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using AndroidX.AppCompat.App;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using Java.Lang;
using MultiplePlatform;
using tourism_android.Tool;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using System;
using Tourism.STD.Models.Phone.User;
using Android.Views;
using Android.Widget;
using Android.Content;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using MultiplePlatform;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using System;
using Android.Views;
using Android.Content;
using Android.OS;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Com.Qmuiteam.Qmui.Util;
using Behavior = AndroidX.CoordinatorLayout.Widget.CoordinatorLayout.Behavior;
using ToolEx = MultiplePlatform.Tool.ToolEx;
namespace tourism_android.View
{
	class System_Setting_PermissionsSetup_Page:FragmentBase<System_Setting_PermissionsSetup_Page.Modle>
	{
        /// <summary>
        /// This page keeps no views or subscriptions in fields, so there is nothing to release.
        /// </summary>
        public override void Free()
        {
        }

        protected override Android.Views.View OnCreateView(ViewGroup container, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.System_Setting_PermissionsSetup_Page, null);
            // The view model is created after inflation. Each command points at a method of this
            // fragment, so the page's behaviour lives here and not in Modle.
            ViewModel = new Modle
            {
                BackClick = new MvxCommand(BackClick),
                SetUpBattery = new MvxCommand(SetUpBattery),
                SetSinceLaunch = new MvxCommand(SetSinceLaunch)
            };
            return view;
        }

        private void SetSinceLaunch()
        {
            // The whole auto-start step is left to AndroidEx.JudgePhoneModels. This page passes it
            // only its Context.
            AndroidEx.JudgePhoneModels(Context);
        }

        private void SetUpBattery()
        {
            // The check keeps the user from being sent to the exemption request again once the app
            // is exempt. In that case only a message is shown, through ShowErrToast even though it
            // is not an error.
            if (!AndroidEx.IsIgnoringBatteryOptimizations(Context))
            {
                AndroidEx.RequestIgnoringBatteryOptimizations(this, Context);
            }
            else
            {
                ShowErrToast("树旅已加入白名单");
            }
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // The base call runs first. Only request code 1006 is handled here, and any other code
            // is ignored.
            if (requestCode == 1006)
            {
                // Only Canceled gives the reminder toast. Any other result code, including custom
                // ones, is reported as success.
                if (resultCode == (int)Result.Canceled)
                {
                    ShowErrToast("为了您更好的使用“树旅”，请开启应用自启动");
                }
                else
                {
                    ShowErrToast("设置成功");
                }
            }
        }
        private void BackClick()
        {
            PopBackStack();
        }

        /// <summary>
        /// Modle holds nothing but commands. SetProperty raises a change notification if a command
        /// is replaced after binding.
        /// </summary>
        public class Modle : MvxViewModel
        {
            private MvxCommand _BackClick;

            public MvxCommand BackClick
            {
                get
                { return _BackClick; }
                set
                { SetProperty(ref _BackClick, value); }
            }

            private MvxCommand _SetUpBattery;

            public MvxCommand SetUpBattery
            {
                get
                { return _SetUpBattery; }
                set
                { SetProperty(ref _SetUpBattery, value); }
            }

            private MvxCommand _SetSinceLaunch;

            public MvxCommand SetSinceLaunch
            {
                get
                { return _SetSinceLaunch; }
                set
                { SetProperty(ref _SetSinceLaunch, value); }
            }


        }



    }

}
