/*
 * Typed variant of IMvxAdapterBindEvent whose bind event carries arguments of reference type T.
 */
using System;

namespace tourism_android.MvxAdapterEx
{
    public interface IMvxAdapterBindEvent<T> : IMvxAdapterBindEvent where T : class
    {
        event EventHandler<MvxAdapterBindEventArgs<T>> OnAdapterBind;
    }
}
