/*
 * Runs a dialog fragment whose only behaviour is raising CloseClick with the value 0 when the
 * roundlinear layout is tapped. The code that opens it subscribes to the event and decides how to
 * react. The bound Model is empty.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using Android.Views;
using Android.Content;
using Android.OS;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Com.Qmuiteam.Qmui.Util;
using Behavior = AndroidX.CoordinatorLayout.Widget.CoordinatorLayout.Behavior;
using AndroidX.RecyclerView.Widget;
using Android.Widget;
using Com.Scwang.Smart.Refresh.Layout.Api;
using Com.Scwang.Smart.Refresh.Layout.Listener;
using tourism_android.Mvvm;
using Android.Graphics;

namespace tourism_android.View
{
    public class Tips_Select_Emun_Dialog : DialogFragmentBase<Tips_Select_Emun_Dialog.Model>
    {

        public override void Free()
        {

        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base call runs only for its side effects. The view returned is the bound layout
            // inflated on the next line.
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.Tips_Select_Emun_Dialog_Layout, null);
            var close = view.FindViewById<RelativeLayout>(Resource.Id.roundlinear);
            // Tapping the layout does not dismiss the dialog itself. It only raises CloseClick.
            close.Click += Roundlinear_Click; 
            ViewModel = new Model();
            return view;
        }



        private void Roundlinear_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this,0);
        }

        public override void DismissAllowingStateLoss()
        {
            base.DismissAllowingStateLoss();

        }

        /// <summary>
        /// Every raise in this class passes 0 as the argument.
        /// </summary>
        public event EventHandler<int> CloseClick;
        private void Close_Click(object sender, System.EventArgs e)
        {
            CloseClick?.Invoke(this,0);
        }


        public class Model : MvxViewModel
        {

        }

    }

}
