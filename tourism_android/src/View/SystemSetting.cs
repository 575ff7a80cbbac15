/*
 * Shows the settings screen and turns its bound commands into actions: opening the profile editor
 * or the permissions page, clearing the cache, signing out, and reporting on app updates.
 * OnCreateView builds the Model with one MvxCommand per action, plus the app version and the
 * current cache size, and the layout binds to these. Clearing the cache and signing out each go
 * through a Prompt_Common_Dialog. That dialog is created on first use, kept in a field and shown
 * again on later taps, and its Clicksure event runs the real work. Signing out calls the user API,
 * then clears the back stack down to Index and opens Login.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Com.Qmuiteam.Qmui.Arch;
using Com.Qmuiteam.Qmui.Layout;
using Com.Qmuiteam.Qmui.Widget.Textview;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using NetStd;
using NetStd.Interface.Entity;
using Tourism.STD;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.User;
using tourism_android.Controls;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    public class SystemSetting : FragmentBase<SystemSetting.Model>
    {
        /// <summary>
        /// Created on the first cache-clear tap and reused on every later tap; Free disposes it and
        /// sets it back to null.
        /// </summary>
        private Prompt_Common_Dialog prompt_Common_Dialog;
        /// <summary>
        /// Same lifecycle as the cache dialog, but for the sign-out confirmation.
        /// </summary>
        private Prompt_Common_Dialog OutUserAdmin_Dialog;
        private System_Update_Dialog system_Update_Dialog;
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var layout = this.BindingInflate(Resource.Layout.layout_system_setting, null);
            var toolBar = layout.FindViewById<ImageView>(Resource.Id.back);
            // The back arrow is wired with a plain Click handler rather than through a bound
            // command.
            toolBar.Click += Back_Click;

            // Each command wraps a method of this fragment. DataUtils holds the cache size text
            // computed once here, so it changes again only when the cache is cleared.
            ViewModel = new Model()
            {
                PersonalClick = new MvxCommand(PersonalClick),
                Prompt_Common = new MvxCommand(SysteamClick),
                OutUserAdminClick = new MvxCommand(OutUserAdmin),
                SystemUpdate = new MvxCommand(System_Update),
                AppVersion = this.Context.AppVersion(),
                PermissionsChange = new MvxCommand(PermissionsChange),
                DataUtils = CleanDataUtils.GoToCacheSize(this.Context)
            };

            return layout;
        }

        private void PermissionsChange()
        {
            this.StartFragment(new System_Setting_Permissions_Page());
        }

        private void Back_Click(object sender, EventArgs e)
        {
            this.PopBackStack();
        }

        /// <summary>
        /// 个人资料点击事件
        /// </summary>
        public void PersonalClick()
        {
            this.StartFragment(new User_Edit());
        }

        /// <summary>
        /// 清除缓存点击事件
        /// </summary>
        public void SysteamClick()
        {
            // The size text is compared to the literal "0MB", the same text written back after
            // clearing, so a tap right after clearing shows the toast instead of the dialog.
            if (ViewModel.DataUtils == "0MB")
            {
                Toast.MakeText(this.Context, "当前没有缓存哦！", ToastLength.Short)?.Show();
                return;
            }

            if (prompt_Common_Dialog.IsNull())
            {
                prompt_Common_Dialog = new Prompt_Common_Dialog("您确定要清除缓存吗？");
            }

            // Removing the handler before adding it keeps exactly one subscription, even though
            // the same dialog instance is shown again on every tap.
            prompt_Common_Dialog.Clicksure -= Prompt_Common_Dialog_Clicksure;
            prompt_Common_Dialog.Clicksure += Prompt_Common_Dialog_Clicksure;
            // Queues removal of the reused instance, so that Show, whose own transaction is
            // committed after this one, adds it afresh rather than adding a fragment that is still
            // attached.
            this.Activity.SupportFragmentManager.BeginTransaction().Remove(prompt_Common_Dialog).Commit();
            prompt_Common_Dialog.Show(this.Activity.SupportFragmentManager, prompt_Common_Dialog.Class.SimpleName);
        }

        /// <summary>
        /// Runs only when the user confirms. Setting DataUtils through SetProperty refreshes the
        /// bound size text without measuring the cache again.
        /// </summary>
        private void Prompt_Common_Dialog_Clicksure(object sender, bool e)
        {
            CleanDataUtils.ClearAllCache(this.Context);
            ViewModel.DataUtils = "0MB";
        }


        /// <summary>
        /// 退出当前账户事件
        /// </summary>
        public void OutUserAdmin()
        {
            if (OutUserAdmin_Dialog.IsNull())
            {
                OutUserAdmin_Dialog = new Prompt_Common_Dialog("您确定要退出当前账号？");
            }
            // Same one-subscription pattern as the cache dialog, applied to the sign-out dialog.
            OutUserAdmin_Dialog.Clicksure -= OnSureClick;
            OutUserAdmin_Dialog.Clicksure += OnSureClick;
            this.Activity.SupportFragmentManager.BeginTransaction().Remove(OutUserAdmin_Dialog).Commit();
            OutUserAdmin_Dialog.Show(this.Activity.SupportFragmentManager, OutUserAdmin_Dialog.Class.SimpleName);
        }

        private void OnSureClick(object sender, bool e)
        {
            // The request runs with a token supplied by CallTokenServiceForFunction. Any exception
            // goes to the error callback, which shows it for this fragment.
            ToolEx.CallTokenServiceForFunction(this, async (token) =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiUser>(token);
                var result = await client.ExitLoginAccountAsync();

                // The await may resume off the UI thread, so the fragment changes are posted to
                // the view; if the view is already gone, nothing runs.
                View?.Post(() =>
                {
                    // A false result leaves the user on this page with no message.
                    if (!result.Data) return;

                    // Pops every entry down to and including Index, so the signed-in pages are
                    // removed before Login is pushed.
                    PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Index)));

                    //跳转到登录页面   
                    var loginFragment = new Login { Arguments = new Bundle() };

                    // Passes isJump=true to Login through the fragment's arguments, as a
                    // view-model request parameter.
                    ToolEx.CreateRequestParam(loginFragment, new MvxViewModelRequest<Login.LoginModel>()
                    {
                        ParameterValues = new Dictionary<string, string> { { "isJump", "true" } }
                    });

                    this.StartFragment(loginFragment);
                });
            }, (error) => error.ShowMsgForException(this));
        }

        /// <summary>
        /// APP更新事件
        /// </summary>
        public void System_Update()
        {
            // Shows a fixed no-new-version toast without any version check.
            Toast.MakeText(this.Context, "当前暂无新版本！", ToastLength.Short)?.Show();
        }

        /// <summary>
        /// Disposes the kept dialogs and clears the fields, so the IsNull checks in the click
        /// handlers create new instances on the next tap.
        /// </summary>
        public override void Free()
        {
            system_Update_Dialog.DisposeEx();
            system_Update_Dialog = null;

            prompt_Common_Dialog.DisposeEx();
            prompt_Common_Dialog = null;

            OutUserAdmin_Dialog.DisposeEx();
            OutUserAdmin_Dialog = null;
        }


        /// <summary>
        /// ViewModel类
        /// </summary>
        public class Model : MvxViewModel
        {
            #region=============  属性  =================            

            /// <summary>
            /// Has no change notification, so it is given its value only in the initializer.
            /// </summary>
            public string AppVersion { get; set; }

            /// <summary>
            /// 个人资料点击事件
            /// </summary>
            private ICommand _PersonalClick;

            public new MvxCommand PersonalClick
            {
                get => (MvxCommand)_PersonalClick;
                set => SetProperty(ref _PersonalClick, value);
            }

            /// <summary>
            /// 清除缓存点击事件
            /// </summary>
            private ICommand _Prompt_Common;
            public new MvxCommand Prompt_Common
            {
                get => (MvxCommand)_Prompt_Common;
                set => SetProperty(ref _Prompt_Common, value);
            }

            /// <summary>
            /// 退出当前账号点击事件
            /// </summary>
            private ICommand _OutUserAdminClick;

            public new MvxCommand OutUserAdminClick
            {
                get => (MvxCommand)_OutUserAdminClick;
                set => SetProperty(ref _OutUserAdminClick, value);
            }

            /// <summary>
            /// APP更新点击事件
            /// </summary>
            private ICommand _SystemUpdate;

            public new MvxCommand SystemUpdate
            {
                get => (MvxCommand)_SystemUpdate;
                set => SetProperty(ref _SystemUpdate, value);
            }

            private MvxCommand _PermissionsChange;

            public MvxCommand PermissionsChange
            {
                get => _PermissionsChange;
                set => SetProperty(ref _PermissionsChange, value);
            }

            /// <summary>
            /// Display text for the cache size, such as "0MB"; its format comes from
            /// CleanDataUtils.GoToCacheSize.
            /// </summary>
            private string _DataUtils;

            public string DataUtils
            {
                get => _DataUtils;
                set => SetProperty(ref _DataUtils, value);
            }

            #endregion
        }

    }
}
