/*
 * Shows one collectible article's details in a styled dialog. OnCreateView inflates a bound
 * layout, keeps the image view and creates the view model with the article id read from the
 * arguments. OnStart calls PullData, which fetches the details with a token and then, on the UI
 * thread, fills Data and Title, refreshes all bindings and loads the image. Because the fetch sits
 * in OnStart it repeats each time the fragment starts.
 */
using Android.Content;
using Android.OS;
using Android.Widget;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using System;
using tourism_android.Mvvm;
using tourism_android.Tool;
using MultiplePlatform.Tool;
using Android.Views;
using TourismEmbedded.TourismWeb;
using Fragment = AndroidX.Fragment.App.Fragment;
using Android.App;


namespace tourism_android.View
{
    /// <summary>
    /// 收集物详情
    /// </summary>
    public class Explore_Map_Collection_Details : DialogFragmentBase<Explore_Map_Collection_Details.Model>
    {

        /// <summary>
        /// Bound view model; Arid comes from the arguments, while Data and Title come from the
        /// details response.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _Close;

            /// <summary>
            /// 关闭
            /// </summary>
            public MvxCommand Close
            {
                get
                { return _Close; }
                set
                { SetProperty(ref _Close, value); }
            }

            private ArticleDetailsInfo _Data;

            public ArticleDetailsInfo Data
            {
                get
                { return _Data; }
                set
                { SetProperty(ref _Data, value); }
            }

            private string _Title;
            public string Title
            {
                get
                { return _Title; }
                set
                { SetProperty(ref _Title, value); }
            }

            private string _Arid;

            public string Arid
            {
                get
                { return _Arid; }
                set
                { SetProperty(ref _Arid, value); }
            }



        }



        /// <summary>
        /// 图片
        /// </summary>
        private ImageView ArticleImage;



        /// <summary>
        /// Disposes the image view kept for direct image loading and drops the reference.
        /// </summary>
        public override void Free()
        {
            ArticleImage.DisposeEx();
            ArticleImage = null;
        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set in OnCreate so the dialog is built with this style.
            SetStyle(DialogFragment.StyleNormal, Resource.Style.Explore_Map_Collection_Details_Dialog);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);



            // Bound inflate, so layout bindings attach to the ViewModel created below.
            var view = this.BindingInflate(Resource.Layout.Fragment_Explore_Map_Collection_Details, null);


            ArticleImage = view.FindViewById<ImageView>(Resource.Id.Image);

            // Explore_Map_Collection writes this argument under this class's simple name as a
            // SerializableModel<string> holding the tapped item's ArId.
            var id = Arguments.GetSerializable(Class.SimpleName);

            ViewModel = new Model
            {
                Close = new MvxCommand(Close),
                Arid = id.IsNull() ? null : ((Tool.PublicFragmentSerializableMode.SerializableModel<string>)id).Model,
            };

            return view;
        }

        /// <summary>
        /// PullData runs on every start, so a dialog that is restarted fetches the details again.
        /// </summary>
        public override void OnStart()
        {
            PullData();
            base.OnStart();
        }

        private void PullData()
        {
            // The first callback gets a token and performs the request; the second shows any error
            // as a message.
            this.CallTokenServiceForFunction(async (token) =>
           {
               var http = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);

               InfoModel<ArticleDetailsInfo> result = await http.GetSceneryInfoAsync(ViewModel.Arid);

               // Posting applies the result on the UI thread; if the view is already gone the
               // result is dropped.
               View?.Post(() =>
               {
                   ViewModel.Data = result.Data;
                   ViewModel.Title = result.Data.ArticleName;
                   // Raising every property refreshes bindings that read fields nested inside Data
                   // as well as Title.
                   ViewModel.RaiseAllPropertiesChanged();
                   // The image is loaded directly rather than through a binding, which is why the
                   // view is kept in a field.
                   ArticleImage.LoadImage(result.Data.ArticleImage);
               });
           }, (error) =>
           {
               error.ShowMsgForException(this, true);
           });
        }


        /// <summary>
        /// 关闭
        /// </summary>
        private void Close()
        {
            Dismiss();
        }


        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }
    }
}
