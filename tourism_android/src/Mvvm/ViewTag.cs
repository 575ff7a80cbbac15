using System;
using Android.Views;
using Java.Lang;

namespace tourism_android.Mvvm
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    /// <summary>
    /// Derives from Java.Lang.Object so it can be stored with View.SetTag.
    /// </summary>
    public class ViewTag : Java.Lang.Object,IViewTag
    {
        public ViewTag(object item)
        {
            Item = item;
        }
        public object Item { get; set; }

        /// <summary>
        /// The close callback kept with the tag (a dialog's root view: view.CreateViewTag(item).CloseClick = …).
        /// </summary>
        public EventHandler<int> CloseClick { get; set; }
    }

    public static class ViewTagEx
    {
        /// <summary>
        /// A null view is returned unchanged. An existing tag of the same item type is reused by
        /// overwriting Item, so a recycled view allocates its tag only once.
        /// </summary>
        public static V CreateViewTag<T,V>(this V view, T item) where V : View
        {
            if (view.IsNull())
                return view;

            var tag = view.GetTag(Resource.Id.viewtag);
            // Reused only when made for the same item type; a tag of another type is replaced, so
            // GetViewTag<T> finds the new item.
            if (tag is IViewTag<T> viewTags)
                viewTags.Item = item;
            else 
                view.SetTag(Resource.Id.viewtag, new ViewTag<T>(item));

            return view;
        }

        public static IViewTag<T> GetViewTag<T>(this object sender)
        {
            var view = sender as View;
            return view.GetViewTag<T>();
        }

        public static IViewTag<T> GetViewTag<T>(this View view)
        {
            var tag = view.GetTag(Resource.Id.viewtag);
             // Null when no tag is set or the tag was created for a different T.
             return tag as IViewTag<T>;
        }
    }
}
