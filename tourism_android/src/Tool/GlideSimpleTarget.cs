/*
 * A Glide target that carries a caller-supplied value alongside the load, so a ResourceReady
 * handler gets the target, and through its Data the item the image belongs to, with the resource
 * and transition.
 */
using Android.Graphics;
using Bumptech.Glide.Load.Resource.Drawable;
using Bumptech.Glide.Request.Target;
using Bumptech.Glide.Request.Transition;
using Java.Lang;

namespace tourism_android.Tool
{
    public class GlideSimpleTarget<T> : SimpleTarget
    {
        public GlideSimpleTarget(T data) => Data = data;
        /// <summary>
        /// 提供数据
        /// </summary>
        public T Data { get; }
        /// <summary>
        /// 获取资源
        /// </summary>
        public override void OnResourceReady(Java.Lang.Object resource, ITransition transition)
        {
            ResourceReady?.Invoke(this, resource, transition);
        }
        /// <summary>
        /// 获取资源后
        /// </summary>
        public event ResourceReadyDelegate<GlideSimpleTarget<T>> ResourceReady;
    }
}
