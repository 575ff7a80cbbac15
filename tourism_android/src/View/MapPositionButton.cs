/*
 * Hosts a single position button. OnCreateView inflates the layout and hooks the button's click,
 * and Free unhooks that handler and disposes the button. The click only writes a line to the
 * console, and the view model holds no state.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using NetCore;
using System;
using tourism_android.Mvvm;
using tourism_android.Tool;
using tourism_android;
using Tourism.STD.Models.Phone;
using Tourism.STD.Models.Phone.Scenice;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using NetStd;
using Com.Amap.Api.Services.Route;
using Com.Amap.Api.Services.Core;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MultiplePlatform.Services;
using MultiplePlatform.Tool;
using Android.Content.PM;
using Java.Util;
using Android.Graphics.Drawables;
using AndroidX.Core.App;
using Xamarin.Essentials;
using Environment = Android.OS.Environment;
using Android.Provider;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Com.Amap.Api.Services.Weather;
using System.Net.Http;
using TourismEmbedded.TourismWeb;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace tourism_android.View
{
    using View = Android.Views.View;

    public class MapPositionButton : FragmentBase<MapPositionButton.Model>
    {
        
        /// <summary>
        /// Set in OnCreateView, then released and nulled in Free.
        /// </summary>
        Button position;

        private void FindMePosition(object sender, EventArgs eventArgs)
        {
            Console.WriteLine("我现在的位置是...");
        }
        protected override View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.MapPositionButtonFragment, null);
            position = view.FindViewById<Button>(Resource.Id.position);
            position.Click += FindMePosition;
            return view;
        }

        /// <summary>
        /// The click handler is removed inside the DisposeEx callback before the button is
        /// released, so no handler stays attached to the disposed view.
        /// </summary>
        public override void Free()
        {
            position.DisposeEx(T =>
            {
                T.Click -= FindMePosition;
            });
            position = null;
        }


        /// <summary>
        /// Empty view model that only fills the FragmentBase type parameter.
        /// </summary>
        public class Model : MvxViewModel
        {
        }
    }
}
