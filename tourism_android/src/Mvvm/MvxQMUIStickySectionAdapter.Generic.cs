/*
 * Typed view over the section adapter: ItemsSource reads the base source as IEnumerable<T> and
 * forwards sets to the base property, which builds the sections and tracks changes.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using tourism_android.Mvvm.Model;
namespace tourism_android.Mvvm
{
    public class MvxQMUIStickySectionAdapter<T> : MvxQMUIStickySectionAdapter where T : IQMUIStickySectionDataModel
    {
        public MvxQMUIStickySectionAdapter() { }

        public MvxQMUIStickySectionAdapter(IMvxAndroidBindingContext bindingContext)
            : base(bindingContext) { }

        protected MvxQMUIStickySectionAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        public new IEnumerable<T> ItemsSource
        {
            // The cast throws if the source was set through the untyped base property with
            // something other than an IEnumerable<T>; null passes through.
            get => (IEnumerable<T>)base.ItemsSource;
            set => base.ItemsSource = value;
        }
    }
}
