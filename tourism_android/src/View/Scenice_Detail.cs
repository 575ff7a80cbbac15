/*
 * Shows a scenic spot's detail screen, with an image, a vertical list of content items, and
 * buttons that open picture and video screens. Each time the fragment starts, it requests the
 * details for the id that the view model reads from its navigation parameters. The result is then
 * applied on the UI thread: it is stored, the image is loaded, and the content list is fed to the
 * recycler adapter. Every bound row gets a click handler and a tag holding its item, and a tap
 * opens a dialog fragment given that item's details id. Free undoes what OnCreateView set up.
 */
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Qmuiteam.Qmui.Layout;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;
using NetStd.Interface.Entity;
using System;
using System.Collections.Generic;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded.TourismWeb;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;


namespace tourism_android.View
{
    class Scenice_Detail : Mvvm.FragmentBase<Scenice_Detail.Model>
    {
        RecyclerView scenicView;

        Scenice_Detail_Dialog itemDialog;

        QMUIRoundButton video;
        QMUIRoundButton picture;
        ImageView sceniceImage;

        /// <summary>
        /// Detaches the picture and video Click handlers attached in OnCreateView as part of
        /// disposing each button, and sets every view field and the dialog to null afterwards.
        /// </summary>
        public override void Free()
        {
            sceniceImage.DisposeEx();
            sceniceImage = null;

            video.DisposeEx(t => t.Click -= Video_Detail);
            video = null;

            picture.DisposeEx(t => t.Click -= Picture_Detail);
            picture = null;

            scenicView.DisposeEx();
            scenicView = null;

            itemDialog.DisposeEx();
            itemDialog = null;

        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.Activity_Scenice_Details, null);

            this.picture = view.FindViewById<QMUIRoundButton>(Resource.Id.scenice_picture);
            picture.Click += Picture_Detail;

            this.video = view.FindViewById<QMUIRoundButton>(Resource.Id.scenice_video);
            video.Click += Video_Detail;


            this.sceniceImage = view.FindViewById<ImageView>(Resource.Id.scenice_image);


            scenicView = view.FindViewById<RecyclerView>(Resource.Id.scenice_view);

            var _linearLayoutManager = new LinearLayoutManager(this.Context) { Orientation = LinearLayoutManager.Vertical };
            _linearLayoutManager.SmoothScrollbarEnabled = true;
            _linearLayoutManager.AutoMeasureEnabled = true;
            scenicView.HasFixedSize = true;
            // Nested scrolling is turned off, so the list does not take part in nested scrolling
            // with a scrolling parent.
            scenicView.NestedScrollingEnabled = false;
            scenicView.SetLayoutManager(_linearLayoutManager);



            // The adapter starts with no items; DetailsScenice sets its ItemsSource later, and
            // each row is inflated from Item_Scenice_Details_text.
            scenicView.SetAdapter(new MvxRecyclerAdapter<SceniceContent>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Item_Scenice_Details_text
            });

            // Subscribing to MvxViewHolderBound lets every row that is bound get its click handler
            // and item tag in ScenicView_OnAdapterBind.
            scenicView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SceniceContent>>().MvxViewHolderBound += ScenicView_OnAdapterBind;

            return view;

        }

        void ScenicView_OnAdapterBind(MvxViewHolderBoundEventArgs<SceniceContent> e)
        {
            using (var item = e.Holder.ItemView.FindViewById<QMUILinearLayout>(Resource.Id.scenice_details_item_url))
            {
                // Rows are recycled, so the handler is removed before it is added; without the
                // removal, a reused row would gain one more handler per bind and open several
                // dialogs per tap.
                item.Click -= Scenic_ItemClick;
                item.Click += Scenic_ItemClick;

                // The tag is replaced on every bind, so a recycled row points at its current item,
                // which Scenic_ItemClick reads back.
                item.CreateViewTag(e.DataContext);
            }
        }


        void Scenic_ItemClick(object sender, EventArgs e)
        {

            // The tag is the item stored on the tapped row, and its SceniceDetailsId goes to the
            // dialog under the "SceniceDetailsId" key that Scenice_Detail_Dialog reads.
            var tag = sender.GetViewTag<SceniceContent>();



            this.itemDialog = new Scenice_Detail_Dialog();
            itemDialog.Arguments = new Bundle();
            itemDialog.Arguments.PutString("SceniceDetailsId", tag.Item.SceniceDetailsId);

            Activity.SupportFragmentManager.BeginTransaction().Remove(this.itemDialog).Commit();
            // The dialog class's simple name is used as the fragment tag.
            this.itemDialog.Show(Activity.SupportFragmentManager, this.itemDialog.Class.SimpleName);

        }


        public override void OnStart()
        {
            // The load runs on every OnStart, so coming back to this screen fetches the details
            // again.
            DetailsScenice();

            base.OnStart();
        }

        void DetailsScenice()
        {
            // The loading dialog shown here is hidden by HideDialog after the request has been
            // made.
            ShowDialog("加载中...", 1);
            this.CallTokenServiceForFunction(async token =>
            {

                var api = token.CreateClient<ClientForPhoneApiSceniceMap>();



                var data = await api.SceniceDetailsAsync(ViewModel.SceniceId);

                // View and view-model updates are posted to the view so they run on the UI thread,
                // and if View is null the update is skipped.
                this.View?.Post(() =>
                {

                    ViewModel.SceniceDetails = data.Data;

                    this.sceniceImage.LoadImage(ViewModel.SceniceDetails.SceniceImageUrl);

                    // 刷新适配器
                    scenicView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<SceniceContent>>().ItemsSource = ViewModel.SceniceDetails.ContentList;
                    scenicView.GetAdapter().NotifyDataSetChanged();

                });

                HideDialog();

            }, error =>
            {

                error.ShowMsgForException(this);

            });
        }









        /// <summary>
        /// Passes the current SceniceId under "sceniceId", the same key that Model.InitFromBundle
        /// reads, and Picture_Detail builds its fragment the same way.
        /// </summary>
        void Video_Detail(object sender, EventArgs e)
        {
            var fragment = new Scenice_Video
            {
                Arguments = new Bundle()
            };
            fragment.CreateRequestParam(new MvxViewModelRequest<Scenice_Video.Model>()
            {
                ParameterValues = new Dictionary<string, string>()
                {
                    { "sceniceId", ViewModel.SceniceId }
                }
            });
            base.StartFragment(fragment);
        }

        void Picture_Detail(object sender, EventArgs e)
        {
            var fragment = new Scenice_Picture
            {
                Arguments = new Bundle()
            };
            fragment.CreateRequestParam(new MvxViewModelRequest<Scenice_Picture.Model>()
            {
                ParameterValues = new Dictionary<string, string>()
                {
                    { "sceniceId", ViewModel.SceniceId }
                }
            });
            base.StartFragment(fragment);
        }



        /// <summary>
        /// Holds the scenic id taken from the navigation parameters and the fetched details;
        /// SetProperty raises a change notification when SceniceDetails changes.
        /// </summary>
        public class Model : MvvmCross.ViewModels.MvxViewModel
        {
            private SceniceDetails _SceniceDetails;

            public SceniceDetails SceniceDetails
            {
                get => _SceniceDetails;
                set => SetProperty(ref _SceniceDetails, value);
            }

            public string SceniceId { get; set; }

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // A missing "sceniceId" gives an empty string instead of an exception, and
                // DetailsScenice then makes its request with that value.
                SceniceId = parameters.Data.ContainsKey("sceniceId") ? parameters.Data["sceniceId"] : "";
            }

        }


    }
}
