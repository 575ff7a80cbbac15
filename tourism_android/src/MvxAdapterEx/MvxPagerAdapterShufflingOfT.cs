using System;
using Android.Content;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace tourism_android.MvxAdapterEx
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    /// <summary>
    /// 图片轮播适配器 over items of one type, telling each bind with the typed item.
    /// </summary>
    public class MvxPagerAdapterShuffling<T> : MvxPagerAdapterShuffling, IMvxAdapterBindEvent<T> where T : class
    {
        public MvxPagerAdapterShuffling(Context context, IMvxAndroidBindingContext bindingContext) : base(context, bindingContext)
        {
        }

        public event EventHandler<MvxAdapterBindEventArgs<T>> OnAdapterBind;

        protected override void OnBinding(object source, View view, int position)
        {
            OnAdapterBind?.Invoke(this, new MvxAdapterBindEventArgs<T>(source as T, view));
        }
    }
}
