/*
 * Dialog fragment showing the binding-success layout. Tapping the layout raises CloseClick with
 * the value 0, and the close callback stored on the view tag forwards its own sender and value to
 * the same subscribers.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Google.Android.Material.Dialog;

namespace tourism_android.View
{
    using View = Android.Views.View;

    public class BindingSuc : DialogFragmentBase<BindingSuc.Model>
    {
        public class Model : MvxViewModel
        {
        }

        public event EventHandler<int> CloseClick;

        private LinearLayout layout;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View V = this.BindingInflate(Resource.Layout.binding_suc, null);//视图载入
            layout = V.FindViewById<LinearLayout>(Resource.Id.layout);
            layout.Click -= Close_Click;
            layout.Click += Close_Click;
            // The while loop always breaks after its first pass, so it works as a null check: the
            // event is raised at most once, and only if it has subscribers.
            V.CreateViewTag(layout).CloseClick = delegate (object obj, int value)
            {
                while (CloseClick != null)
                {
                    CloseClick(obj, value);
                    break;
                }
            };
            return V;
        }

        private void Close_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this, 0);
        }

        public override void Free()
        {
        }
    }
}
