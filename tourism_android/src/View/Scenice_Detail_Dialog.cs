/*
 * Dialog that shows one scenic detail item's full content in a web view. OnCreate applies the
 * dialog style, and OnCreateView inflates the layout and reads the detail id from the fragment
 * arguments. Each OnStart fetches that item's content and, on the UI thread, stores it in a fresh
 * Model and loads its content text into the web view. The Model's ClickCommand closes the dialog
 * through DismissAllowingStateLoss.
 */
using Android.OS;
using Android.Views;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using NetStd.Interface.Entity;
using System;
using System.Windows.Input;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded.TourismWeb;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    class Scenice_Detail_Dialog : DialogFragmentBase<Scenice_Detail_Dialog.Model>
    {
        Com.Qmuiteam.Qmui.Widget.Webview.QMUIWebView webview;

        /// <summary>
        /// Set from the "SceniceDetailsId" argument in OnCreateView, which runs before OnStart, so
        /// GetLoadingData has it when it makes its request.
        /// </summary>
        string sceniceDetailsId;




        public override void Free()
        {
            webview.DisposeEx();
            webview = null;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetStyle(AndroidX.Fragment.App.DialogFragment.StyleNormal, Resource.Style.Handover_Dialog);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {


            // The base result is discarded; the view returned is the one inflated next.
            base.OnCreateView(inflater, container, savedInstanceState);


            var view = this.BindingInflate(Resource.Layout.Dialog_Scenice_Details, null);

            this.webview = view.FindViewById<Com.Qmuiteam.Qmui.Widget.Webview.QMUIWebView>(Resource.Id.dialog_scenice_details);

            // This model holds the close command, and GetLoadingData gives the new Model it creates
            // when the dialog starts the same command, so it stays on the active model.
            ViewModel = new Model()
            {
                ClickCommand = new MvxCommand(Click)
            };

            // Scenice_Detail puts this key into Arguments before showing the dialog.
            sceniceDetailsId = this.Arguments.GetString("SceniceDetailsId");

            return view;
        }

        public override void OnStart()
        {
            // Runs on every start, so the content is fetched again each time the dialog becomes
            // visible.
            GetLoadingData();
            base.OnStart();
        }

        void GetLoadingData()
        {
            // Replacing ViewModel drops any SceniceDetails left from an earlier start.
            ViewModel = new Model()
            {
                ClickCommand = new MvxCommand(Click)
            };
            this.CallTokenServiceForFunction(async token =>
            {

                var api = token.CreateClient<ClientForPhoneApiSceniceMap>();



                var data = await api.SceniceDetailsOfContentAsync(sceniceDetailsId);

                // The update is posted so the model and web view change on the UI thread, and it
                // is skipped if the dialog no longer has a view.
                this.View?.Post(() =>
                {

                    ViewModel.SceniceDetails = data.Data;

                    this.webview.LoadingWebViewText(ViewModel.SceniceDetails.SceniceDetailsContent, "");


                });


            }, error =>
            {


                error.ShowMsgForException(this);

            });
        }




        void Click()
        {
            // Allowing state loss lets the dismissal go ahead even after the host's state has been
            // saved.
            this.DismissAllowingStateLoss();
        }

        public override void DismissAllowingStateLoss()
        {



            base.DismissAllowingStateLoss();
        }


        public class Model : MvvmCross.ViewModels.MvxViewModel
        {
            private ICommand _eventHandler;
            private SceniceContentFullInfo _SceniceDetails;

            /// <summary>
            /// The command is kept in an ICommand field and cast back to MvxCommand on read;
            /// SetProperty raises a change notification when it is replaced.
            /// </summary>
            public MvxCommand ClickCommand
            {
                get => (MvxCommand)_eventHandler;
                set => SetProperty(ref _eventHandler, value);
            }

            public SceniceContentFullInfo SceniceDetails
            {
                get => _SceniceDetails;
                set => SetProperty(ref _SceniceDetails, value);
            }


        }



    }
}
