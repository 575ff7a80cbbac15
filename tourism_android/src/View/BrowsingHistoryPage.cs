/*
 * Fragment that shows the browsing-history layout. Its view model only exposes a back command,
 * which pops this fragment off the back stack.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Tabs;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MultiplePlatform.Entity;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    using View = Android.Views.View;

    class BrowsingHistoryPage : FragmentBase<BrowsingHistoryPage.Model>
    {
        public class Model : MvxViewModel
        {
            private MvxCommand _BackClick;
            public MvxCommand BackClick
            {
                get => _BackClick;
                set => SetProperty(ref _BackClick, value);
            }
        }

        public override void Free()
        {
        }

        protected override View OnCreateView(ViewGroup p0, Bundle p1)
        {
            View V = this.BindingInflate(Resource.Layout.browsinghistory, null);
            // The model is created for each new view, and BackClick is its only command.
            this.ViewModel = new Model()
            {
                BackClick = new MvxCommand(BackClick),
            };
            return V;
        }
        /// <summary>
        /// 后退
        /// </summary>
        private void BackClick()
        {
            this.PopBackStack();
        }
    }
}
