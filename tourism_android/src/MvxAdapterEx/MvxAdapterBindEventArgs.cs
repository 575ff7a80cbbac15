using System;

namespace tourism_android.MvxAdapterEx
{
    /// <summary>
    /// An adapter that tells when it binds an item to its view.
    /// </summary>
    public interface IMvxAdapterBindEvent
    {
    }

    /// <summary>
    /// The item just bound and the view it was bound to.
    /// </summary>
    public class MvxAdapterBindEventArgs<T> : EventArgs
    {
        public MvxAdapterBindEventArgs(T item, Android.Views.View view)
        {
            Item = item;
            View = view;
        }

        public T Item { get; }

        public Android.Views.View View { get; }
    }
}
