/*
 * Shows one fixed layout through MvvmCross binding inflation and has no events, commands or data
 * loading of its own.
 */
using Android.App;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System.Dynamic;
using Tourism.STD.Models.Phone.SceniceMap;
using tourism_android.Mvvm;
using Di = System.IO;
using static System.ExtSystem;
using Android.Content;
using Android.Runtime;


using Android.Graphics;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Newtonsoft.Json;
using MvvmCross.Binding.Attributes;
using static Xamarin.Essentials.Permissions;
using tourism_android.Tool;
using MultiplePlatform.Tool;
using NetStd.Interface.Entity;
using NetCore;
using Tourism.STD.Models;
using AndroidX.RecyclerView.Widget;
using tourism_android.Controls.Zoom;
using Com.Tmall.Ultraviewpager.Transformer;
using Com.Tmall.Ultraviewpager;
using Android.Widget;
using Android.Animation;
using tourism_android.MvxAdapterEx;
using Android.Util;

namespace tourism_android.View
{
    /// <summary>
    /// Only inflates its layout; the empty view model and Free hold no state to bind or release.
    /// </summary>
    public class ExploreTaskProgress : FragmentBase<ExploreTaskProgress.Model>
    {
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            // The p0 container is ignored and the root is inflated with no parent, so its layout
            // parameters are not measured against a container.
            var T = this.BindingInflate(Resource.Layout._002_3_exploretask_progress, null);
            return T;
        }

        /// <summary>
        /// No views are kept in fields, so there is nothing to dispose; a view field added later
        /// would need disposing and nulling here, as the other screens do.
        /// </summary>
        public override void Free()
        {

        }

        /// <summary>
        /// With no properties, bindings in the layout that target this model have nothing to read.
        /// </summary>
        public class Model : MvxViewModel
        {
        }
    }
}
