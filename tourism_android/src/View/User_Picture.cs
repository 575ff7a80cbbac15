/*
 * Bottom-sheet dialog fragment that shows a user's public profile. The user id comes from the
 * navigation bundle key "userId". OnStart fetches the profile with PullUserInfoAsync. On the
 * view's thread it stores the result in ViewModel.UserData, which also refreshes NotBigV, and
 * loads UserImage into the image view. A click on the blank area runs ClickCommand and dismisses
 * the dialog.
 */
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using System;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Com.Qmuiteam.Qmui.Widget;
using System.Windows.Input;

using Xamarin.Essentials;
using Android.Provider;
using Android.Text;
using Android.Content;

using TourismEmbedded;
using MultiplePlatform.Entity;
using Tourism.STD.Models.Phone.Public;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    class User_Picture : DialogFragmentBase<User_Picture.Model>
    {
        private ImageView userPic;
        /// <summary>
        /// Releases the image view and clears the field. The load callback checks for null, so it
        /// does not touch a freed view.
        /// </summary>
        public override void Free()
        {
            userPic.DisposeEx();
            userPic = null;
        }
        public class Model : MvxViewModel
        {
            private ICommand _eventHandler;
            private UserInfoForPublic _UserData;
            private string userId;

            /// <summary>
            /// The command is stored in an ICommand field and cast back to MvxCommand when read.
            /// </summary>
            public MvxCommand ClickCommand
            {
                get { return (MvxCommand)_eventHandler; }
                set { SetProperty(ref _eventHandler, value); }
            }
            public UserInfoForPublic UserData
            {
                get { return _UserData; }
                // NotBigV is computed from UserData, so it is raised by hand here to keep its
                // bindings current.
                set
                {
                    SetProperty(ref _UserData, value);
                    RaisePropertyChanged(nameof(NotBigV));
                }
            }
            public bool NotBigV
            {
                // False when no profile has loaded yet, so any binding on it stays off until data
                // arrives.
                get { return !_UserData.IsNull() && !_UserData.IsBigV; }
            }
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // Expects the bundle to contain the "userId" key.
                UserId = parameters.Data["userId"];
            }
            public string UserId
            {
                get { return userId; }
                set { SetProperty(ref userId, value); }
            }
        }
        public User_Picture() : base()
        {
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNormal, Resource.Style.QMUI_BottomSheet);
        }
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.activity_UserPicture, null);
            userPic = view.FindViewById<ImageView>(Resource.Id.iv_UserPicture);
            // The command is created here, after inflation, so the blank-area binding has a
            // handler once the view exists.
            ViewModel.ClickCommand = new MvxCommand(Click);//空白处点击
            return view;
        }

        public override void OnStart()
        {
            // The fetch is started before the base OnStart runs.
            GetLodingData();
            base.OnStart();
        }
        void Click()//空白处点击
        {
            DismissAllowingStateLoss();
        }
        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();
        }
        #region 个人信息
        void GetLodingData()
        {
            ToolEx.CallTokenServiceForFunction(this, async (token) =>
            {
                var clientApi = HttpApi.CreateClient<ClientForPhoneApiPublic>(token);
                var callResult = await clientApi.PullUserInfoAsync(ViewModel?.UserId);
                View?.Post(() =>
                {
                    var result = callResult.Data;
                    ViewModel.UserData = result;
                    // The image is only loaded while the view still exists. After Free, userPic is
                    // null.
                    if (userPic != null)
                        AndroidEx.LoadImage(userPic, result.UserImage);
                });
                return;
            }, (error) =>
            {
                error.ShowMsgForException(this, true);
            });
        }
        #endregion
    }
}
