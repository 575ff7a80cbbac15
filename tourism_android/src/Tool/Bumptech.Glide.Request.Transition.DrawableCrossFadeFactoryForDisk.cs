/*
 * Glide cross-fade factory that skips the fade when an image is loaded from Glide's disk resource
 * cache. Every other source gets the base cross-fade, which the public constructor sets to 300 ms.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Bumptech.Glide.Load;
using Bumptech.Glide.Request.Transition;
using Java.Interop;


namespace tourism_android.Tool
{
    public class DrawableCrossFadeFactoryForDisk : global::Bumptech.Glide.Request.Transition.DrawableCrossFadeFactory
    {
        /// <summary>
        /// The base factory takes the duration in milliseconds (300) and whether cross-fading is
        /// enabled (false).
        /// </summary>
        public DrawableCrossFadeFactoryForDisk() : this(300, false) { }

        protected DrawableCrossFadeFactoryForDisk(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected DrawableCrossFadeFactoryForDisk(int p0, bool p1) : base(p0, p1)
        {
        }

        public override global::Bumptech.Glide.Request.Transition.ITransition Build(global::Bumptech.Glide.Load.DataSource dataSource, bool isFirstResource)
        {
            // Only ResourceDiskCache gets NoTransition. Memory-cache, remote and data-disk-cache
            // loads still go to base.Build.
            if (DataSource.ResourceDiskCache == dataSource)
            {
                return NoTransition.Get();
            }
            return base.Build(dataSource, isFirstResource);
        }
    }
}
