/*
 * Runs a settings menu fragment whose three bound commands go back, open the account page or open
 * the permissions setup page. As in the other pages, the view model is built right after
 * BindingInflate, and its commands wrap this fragment's private methods.
 */
using MvvmCross.Commands;
using System;
using Android.Views;
using Android.Content;
using Android.OS;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Com.Qmuiteam.Qmui.Util;
using Behavior = AndroidX.CoordinatorLayout.Widget.CoordinatorLayout.Behavior;
using ToolEx = MultiplePlatform.Tool.ToolEx;
using tourism_android.Mvvm;
using MvvmCross.ViewModels;
using Android.App;

namespace tourism_android.View
{
	class System_Setting_Permissions_Page : FragmentBase<System_Setting_Permissions_Page.Modle>
	{
        /// <summary>
        /// Nothing is held in fields, so Free has nothing to release.
        /// </summary>
        public override void Free()
        {
        }

        protected override Android.Views.View OnCreateView(ViewGroup container, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.System_Setting_Permissions_Page, null);
            ViewModel = new Modle
            {
                BackClick = new MvxCommand(BackClick),
                AccountChange = new MvxCommand(AccountChange),
                PermissionsSetup = new MvxCommand(PermissionsSetup),
            };
            return view;
        }

        private void PermissionsSetup()
        {
            // A new fragment instance is created on each tap, so no state from an earlier visit to
            // that page carries over.
            StartFragment(new System_Setting_PermissionsSetup_Page());
        }

        private void BackClick()
        {
            PopBackStack();
        }

        private void AccountChange()
        {
            // Navigation goes through StartFragment, and BackClick returns with PopBackStack. This
            // page does no work of its own beyond routing.
            StartFragment(new System_Setting_Account_Page());
        }

        /// <summary>
        /// Modle only exposes the three commands. SetProperty notifies bindings if one is swapped.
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


            private MvxCommand _AccountChange;

            public MvxCommand AccountChange
            {
                get
                { return _AccountChange; }
                set
                { SetProperty(ref _AccountChange, value); }
            }

            private MvxCommand _PermissionsSetup;

            public MvxCommand PermissionsSetup
            {
                get
                { return _PermissionsSetup; }
                set
                { SetProperty(ref _PermissionsSetup, value); }
            }


        }



    }

}
