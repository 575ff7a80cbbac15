using System;
using Android.Runtime;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace tourism_android.Mvvm
{
    /// <summary>
    /// QMUI fragment activity as an MvvmCross view: the activity's data context is its view model.
    /// </summary>
    public abstract class MvxQMUIFragmentActivity : MvxEventSourceQMUIFragmentActivity, IMvxAndroidView
    {
        protected MvxQMUIFragmentActivity()
        {
        }

        protected MvxQMUIFragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public object DataContext { get; set; }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => DataContext = value;
        }
    }
}
