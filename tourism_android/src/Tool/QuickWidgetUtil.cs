/*
 * Glide callback signature taking a contravariant target, a Java resource object and a transition.
 */
using Bumptech.Glide.Request.Transition;

namespace tourism_android.Tool
{
    public delegate void ResourceReadyDelegate<in T>(T target, Java.Lang.Object resource, ITransition transition);
}
