/*
 * Ties an AMap TextureMapView to the lifecycle of a fragment that raises MvvmCross event-source
 * events. The constructor subscribes to the fragment's create, resume, pause, save-state, destroy
 * and dispose events. SetCreateInstance then binds a view found in the fragment's layout, and each
 * later event is forwarded to that view. Destroy and dispose both run Clear, which destroys the
 * view and drops both it and the map, so later pause, resume or save events reach nothing.
 */
using System;
using Android.OS;
using Android.Views;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Platforms.Android.Views;

namespace tourism_android.Mvvm
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    public class AMapManager
    {
        private readonly IMvxEventSourceFragment mvxEventSourceFragment;

        private TextureMapView textureMapView;
        public TextureMapView TextureMapView => textureMapView;

        private AMap aMap;
        /// <summary>
        /// Read lazily from the map view, so it is null before SetCreateInstance has bound a view
        /// and again after Clear.
        /// </summary>
        public AMap AMap { get
            {
                if (aMap.IsNull())
                {
                    aMap = textureMapView?.Map;
                }
                return aMap;
            } }

        public AMapManager(IMvxEventSourceFragment mvxEventSource)
        {
            this.mvxEventSourceFragment = mvxEventSource;
            this.mvxEventSourceFragment.DestroyCalled += MvxEventSource_DestroyCalled;
            this.mvxEventSourceFragment.ResumeCalled += MvxEventSource_ResumeCalled;
            this.mvxEventSourceFragment.PauseCalled += MvxEventSource_PauseCalled;
            mvxEventSourceFragment.SaveInstanceStateCalled += MvxEventSource_SaveInstanceStateCalled;
            mvxEventSourceFragment.DisposeCalled += MvxEventSourceFragment_DisposeCalled;
            mvxEventSourceFragment.CreateCalled += MvxEventSourceFragment_CreateCalled;
        }

        private void MvxEventSourceFragment_CreateCalled(object sender, MvxValueEventArgs<Bundle> e)
        {
            // Does nothing until SetCreateInstance has bound a view.
            textureMapView?.OnCreate(e.Value);
        }

        private void Clear()
        {
            textureMapView.DisposeEx(T =>
            {
                T.OnDestroy();
            });
            textureMapView = null;

            aMap.DisposeEx();
            aMap = null;
        }

        private void MvxEventSourceFragment_DisposeCalled(object sender, EventArgs e)
        {
            Clear();
        }

        public void SetCreateInstance(View view, int res, Bundle savedInstanceState)
        {
            // Any view bound earlier is released first, so calling this again for a new layout
            // leaves no earlier map behind.
            Clear();
            textureMapView = view.FindViewById<TextureMapView>(res);
            // This is a local, not the field; the AMap property fills the field from the view on
            // its first read.
            var aMap = textureMapView.Map;
            var latLng = new LatLng(26.653325, 106.636577);
            // The camera opens on fixed coordinates at zoom level 11.
            aMap.MoveCamera(CameraUpdateFactory.NewLatLngZoom(latLng, 11f));
            textureMapView.OnCreate(savedInstanceState);
        }

        private void MvxEventSource_SaveInstanceStateCalled(object sender, MvxValueEventArgs<Bundle> e)
        {
            TextureMapView?.OnSaveInstanceState(e.Value);
        }

        private void MvxEventSource_PauseCalled(object sender, EventArgs e)
        {
            TextureMapView?.OnPause();
        }

        private void MvxEventSource_ResumeCalled(object sender, EventArgs e)
        {
            TextureMapView?.OnResume();
        }

        private void MvxEventSource_DestroyCalled(object sender, EventArgs e)
        {
            Clear();
        }
    }
}
