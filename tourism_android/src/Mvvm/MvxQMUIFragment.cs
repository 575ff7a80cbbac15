/*
 * Implements MvvmCross's IMvxFragmentView on top of the QMUI event-source fragment. It keeps a
 * binding context and a data context, treats the data context as the view model, and reports each
 * lifecycle step to that view model after the base call. The generic subclass only exposes the
 * view model typed as TViewModel.
 */
using System;
using Android.OS;
using Android.Runtime;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using AndroidX.Fragment.App;
using Com.Qmuiteam.Qmui.Arch;

namespace tourism_android.Mvvm
{
    // MMP..androidx.fragment.app傻傻分不清楚，注意引入nuget包
    public abstract class MvxQMUIFragment : MvxEventSourceQMUIFragment, IMvxFragmentView
    {
        public static T NewInstance<T>(Bundle bundle) where T : MvxQMUIFragment, new()
        {
            // Arguments are set before the fragment is added anywhere, as Android requires.
            T fragment = new T();
            fragment.Arguments = bundle;
            return fragment;
        }

        protected MvxQMUIFragment()
        {
            // The adapter is not kept in a field; the handlers it subscribes to this fragment's
            // events hold it for the fragment's lifetime. Only this constructor attaches an
            // adapter, not the JNI one.
            var source = new MvxBindingQMUIFragmentAdapter(this);
        }

        protected MvxQMUIFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        public IMvxBindingContext BindingContext { get; set; }

        private object _dataContext;

        public object DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                // The value is pushed to the binding context only when one is already set.
                if (BindingContext != null)
                    BindingContext.DataContext = value;
            }
        }

        public virtual IMvxViewModel ViewModel
        {
            // Null when the data context is not a view model.
            get => DataContext as IMvxViewModel;
            set
            {
                DataContext = value;
                // Called after DataContext has been updated, so overrides see the new view model.
                OnViewModelSet();
            }
        }

        public virtual void OnViewModelSet()
        {
        }

        public virtual string UniqueImmutableCacheTag => Tag;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ViewModel?.ViewCreated();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // viewFinishing is true when the fragment is being removed, has no activity, or its
            // activity is finishing.
            ViewModel?.ViewDestroy(IsRemoving || Activity == null || Activity.IsFinishing);
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        public override void OnPause()
        {
            base.OnPause();
            ViewModel?.ViewDisappearing();
        }

        public override void OnStop()
        {
            base.OnStop();
            ViewModel?.ViewDisappeared();
        }
    }

    public abstract class MvxQMUIFragment<TViewModel> : MvxQMUIFragment, IMvxFragmentView<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        protected MvxQMUIFragment()
        {
        }

        protected MvxQMUIFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        public new TViewModel ViewModel
        {
            // A view model of another type throws InvalidCastException here; null passes through.
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }
}
