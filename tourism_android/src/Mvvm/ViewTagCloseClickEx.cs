using System;
using Android.Views;

namespace tourism_android.Mvvm
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View

    public static class ViewTagCloseClickEx
    {
        extension(View view)
        {
            /// <summary>
            /// Sets the close callback on the view's tag; a view without a tag keeps none.
            /// </summary>
            public EventHandler<int> CloseClick
            {
                set
                {
                    if (view?.GetTag(Resource.Id.viewtag) is ViewTag tag)
                        tag.CloseClick = value;
                }
            }
        }
    }
}
