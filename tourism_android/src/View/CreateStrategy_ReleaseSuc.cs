/*
 * A dialog after a successful release whose three commands each close it and report a code through
 * CloseClick: 1 for details, 2 for share, 3 for close. Closing it any other way also reports 3, so
 * listeners always get a code.
 */
using Android.App;
using Android.OS;
using Android.Views;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using tourism_android.Mvvm;

namespace tourism_android.View
{
    public class CreateStrategy_ReleaseSuc : DialogFragmentBase<CreateStrategy_ReleaseSuc.Model>
    {
        public class Model : MvxViewModel
        {
            private MvxCommand _GoDetails;
            private MvxCommand _Share;
            private MvxCommand _CloseExit;
            public MvxCommand GoDetails { get => _GoDetails; set => SetProperty(ref _GoDetails, value); }
            public MvxCommand Share { get => _Share; set => SetProperty(ref _Share, value); }
            public MvxCommand CloseExit { get => _CloseExit; set => SetProperty(ref _CloseExit, value); }
        }

        /// <summary>
        /// true 代表用户自己关闭的窗体，为false，则代表强制关闭了窗体，需要回退
        /// </summary>
        bool Status;

        public override void Free()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Normal dialog style with the fade animation style resource.
            SetStyle((int)DialogFragmentStyle.Normal, Resource.Style.dialog_fade_animStyle);
        }

        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.CreateStrategy_Improve_releaseSuc, null);
            var model = new Model();
            model.GoDetails = new MvxCommand(GoDetails);
            model.Share = new MvxCommand(Share);
            model.CloseExit = new MvxCommand(CloseExit);
            // The new model carries the commands bound to this dialog's methods.
            ViewModel = model;

            return view;
        }

        void GoDetails()
        {
            Status = true;
            Dismiss();
            CloseClick?.Invoke(null, 1);
        }
        void Share()
        {
            Status = true;
            Dismiss();
            CloseClick?.Invoke(null, 2);
        }

        void CloseExit()
        {
            Status = true;
            Dismiss();
            CloseClick?.Invoke(null, 3);
        }
        public override void OnDismiss(global::Android.Content.IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            // Status is still false only when no command closed the dialog, for example a back
            // press, and that case is reported as 3.
            if (Status == false)
            {
                CloseClick?.Invoke(null, 3);
            }
        }

        public event EventHandler<int> CloseClick;
    }

}
