/*
 * A binding adapter that clears a fragment's bindings on DestroyCalled instead of when its view is
 * destroyed. The empty HandleDestroyViewCalled replaces the base handling, so bindings survive
 * OnDestroyView.
 */
using System;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V4.EventSource;
using MvvmCross.Platforms.Android.Views;

namespace tourism_android.Mvvm
{
    public class MvxBindingQMUIFragmentAdapter : MvxBindingFragmentAdapter
    {
        public MvxBindingQMUIFragmentAdapter(IMvxEventSourceFragment eventSource) : base(eventSource)
        {
            eventSource.DestroyCalled += EventSource_DestroyCalled;
        }

        private void EventSource_DestroyCalled(object sender, EventArgs e)
        {
            ((IMvxBindingContextOwner)FragmentView).BindingContext?.ClearAllBindings();
        }

        protected override void HandleDestroyViewCalled(object sender, EventArgs e)
        {
        }
    }
}
