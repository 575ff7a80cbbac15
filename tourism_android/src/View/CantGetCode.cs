/*
 * Fragment reached when the user cannot get the SMS code. It shows its layout and closes itself
 * when CloseLayout is tapped, by popping the back stack. Its view model holds no state.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using tourism_android.Mvvm;

namespace tourism_android.View
{
    using View = Android.Views.View;

    public class CantGetCode : FragmentBase<CantGetCode.Model>
    {
        private LinearLayout closeLayout;
        public class Model : MvxViewModel
        {
        }

        public override void Free()
        {
        }

        protected override View OnCreateView(ViewGroup p0, Bundle p1)
        {
            View V = this.BindingInflate(Resource.Layout.binding_sign, null);
            // Removing the handler before adding it keeps one Click subscription on this layout.
            closeLayout = V.FindViewById<LinearLayout>(Resource.Id.CloseLayout);
            closeLayout.Click -= CloseLayout_Click;
            closeLayout.Click += CloseLayout_Click;
            ViewModel = new Model();
            return V;
        }

        private void CloseLayout_Click(object sender, EventArgs e)
        {
            this.BackClick();
        }

        private void BackClick()
        {
            this.PopBackStack();
        }
    }
}
