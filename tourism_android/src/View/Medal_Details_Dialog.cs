/*
 * Shows one medal's details in a full-window dialog. OnCreateView inflates the bound layout and
 * reads a MedalDetailsInfo from the fragment arguments into the view model's Data. OnStart then
 * uses that Data to load the medal image into the image view found during inflation. Free disposes
 * the image view and drops the reference.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using Tourism.STD.Models.Phone.User;

using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    public class Medal_Details_Dialog : DialogFragmentBase<Medal_Details_Dialog.Medal_Details_DialogModel>
    {
        private ImageView image;

        public override void Free()
        {
            image.DisposeEx();
            image = null;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNormal, Resource.Style.Full_Window_Dialog);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.Medal_Details_dialog, null);
            image = view.FindViewById<ImageView>(Resource.Id.image);
            // The key is this dialog's Class.SimpleName, so the caller must store a
            // SerializableModel<MedalDetailsInfo> under that same key. With no such argument, Data
            // is set to null.
            ViewModel.Data = Arguments.GetSerializable(Class.SimpleName).IsNull() ? null : ((PublicFragmentSerializableMode.SerializableModel<MedalDetailsInfo>)Arguments.GetSerializable(Class.SimpleName)).Model;

            return view;
        }

        public override void OnStart()
        {
            base.OnStart();
            // Post queues the image load on the view's message queue, so it runs after OnStart
            // returns. If no view exists, nothing is queued.
            View?.Post(() =>
            {
                image.LoadImage(ViewModel.Data.MedalImage);
            });
        }

        public class Medal_Details_DialogModel : MvxViewModel
        {
            private MedalDetailsInfo _Data;
            /// <summary>
            /// 勋章详情
            /// </summary>
            public MedalDetailsInfo Data
            {
                get => _Data;
                set => SetProperty(ref _Data, value);
            }
        }
    }
}
