/*
 * Tag contracts for Java objects carrying an untyped item, with a generic variant that hides it
 * behind a typed item.
 */
using Android.Runtime;
using System;

namespace tourism_android.Mvvm
{
    /// <summary>
    /// View或者RecyclerView.ViewHolder 
    /// 的Tag
    /// </summary>
    public interface IViewTag : IJavaObject, IDisposable
    {
        object Item { get; set; }
    }

    public interface IViewTag<T> : IViewTag, IJavaObject, IDisposable
    {
        new T Item { get; set; }
    }
}
