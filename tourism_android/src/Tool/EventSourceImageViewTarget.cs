/*
 * Makes a Glide image target announce a loaded resource through the ResourceReady event.
 * Subscribers receive the target, the resource and the transition before base processing runs.
 * Because SetResource does nothing, the target itself never shows the image.
 */
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;
using Bumptech.Glide.Request.Target;
using System;

namespace tourism_android.Tool
{
    public delegate void ResourceReadyDelegate<T>(T sender,Java.Lang.Object resource,Bumptech.Glide.Request.Transition.ITransition transition);
    public class EventSourceImageViewTarget : ImageViewTarget
    {
        public event ResourceReadyDelegate<EventSourceImageViewTarget> ResourceReady;
        public EventSourceImageViewTarget(ImageView view) : base(view)
        {
        }

        public EventSourceImageViewTarget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // Dropping all handlers on managed dispose stops this target from holding
                // references to its subscribers.
                ResourceReady = null;
            }
        }

        public override void OnResourceReady(Java.Lang.Object resource, Bumptech.Glide.Request.Transition.ITransition transition)
        {
            if(ResourceReady!=null)
                ResourceReady(this, resource, transition);
            // Handlers have already seen the resource by the time the base target processes it.
            base.OnResourceReady(resource, transition);
        }

        /// <summary>
        /// Left empty so the base target never writes the resource into the ImageView; a
        /// ResourceReady handler must display it.
        /// </summary>
        protected override void SetResource(Java.Lang.Object p0)
        {
            
        }
    }
}
