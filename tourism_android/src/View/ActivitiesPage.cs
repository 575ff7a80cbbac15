/*
 * Shows the activities layout as a bound fragment. Its only behaviour is a back command that pops
 * the fragment back stack.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;
using tourism_android.Mvvm;
using Xamarin.Essentials;

namespace tourism_android.View
{
    class ActivitiesPage : FragmentBase<ActivitiesPage.Model>
    {
        public class Model : MvvmCross.ViewModels.MvxViewModel
        {
            private MvxCommand _BackClick;
            public MvxCommand BackClick
            {
                set { SetProperty(ref _BackClick, value); }
                get { return _BackClick; }
            }
        }


        /// <summary>
        /// Left empty because the page keeps no fields of its own that need releasing.
        /// </summary>
        public override void Free()
        {
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.ActivitiesPage, null);


            // A fresh Model is built on every OnCreateView call, with BackClick wired to the
            // private method below.
            ViewModel = new Model()
            {
                BackClick = new MvxCommand(BackClick),
            };


            return view;
        }

        /// <summary>
        /// Runs through Model.BackClick and leaves the page by calling PopBackStack.
        /// </summary>
        private void BackClick()
        {
            PopBackStack();
        }
    }
}
