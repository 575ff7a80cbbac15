/*
 * Page for one user achievement whose only behaviour is a back command that pops the fragment back
 * stack. OnCreateView inflates the layout and then installs a new Model whose BackClick calls
 * Back_Click.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AndroidX;

using NetStd.Interface.Entity;


using tourism_android.Tool;
using tourism_android.Mvvm;
using MultiplePlatform;
using TourismEmbedded.TourismWeb;

using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding;
using MvvmCross.Base;
using MvvmCross.Commands;

namespace tourism_android.View
{
    public class User_AchievementDetails : FragmentBase<User_AchievementDetails.Model>
    {


        public override void Free()
        {

        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {


            var views = this.BindingInflate(Resource.Layout.User_AchievementDetails, null);
            // The view model is replaced after inflating, so it is a fresh Model with only
            // BackClick set, not one supplied from outside.
            ViewModel = new Model()
            {
                BackClick = new MvxCommand(Back_Click)
            };
          
          
            return views;
        }


        private void Back_Click() 
        {
            // Returns to the previous entry on the fragment back stack.
            PopBackStack();
        }




        public class Model : MvxViewModel
        {

            private MvxCommand _BackClick;
            public MvxCommand BackClick
            {
                get { return _BackClick; }
                set { SetProperty(ref _BackClick, value); }
            }

        }
    }
}
