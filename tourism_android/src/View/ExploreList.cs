/*
 * Shows the task_explore_list layout through MvvmCross binding; its view model has no members and
 * Free has nothing to release because no views are kept.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using tourism_android.Mvvm;

namespace tourism_android.View
{

    public class ExploreListModel : MvvmCross.ViewModels.MvxViewModel
    {     
        
    }
    public class ExploreList : FragmentBase<ExploreListModel>
    {
        public override void Free()
        {
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var T = this.BindingInflate(Resource.Layout.task_explore_list, null); 
            return T;
        }
    }
}
