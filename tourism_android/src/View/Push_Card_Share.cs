/*
 * Shows a server-drawn share card for the item given in the fragment arguments, and lets the user
 * save it to the gallery or pass it to a child sharing fragment. OnCreateView reads a ShareModel
 * from the arguments and calls LoadingData. LoadingData fetches the image data through the token
 * service, then on the UI thread shows and sizes the image and starts a second Glide load. That
 * second load fills the bitmap field through SimpleTarget_ResourceReady. SaveImage and ShareImage
 * both use that field, so they have a bitmap only after the load completes.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Bumptech.Glide.Request.Transition;
using Com.Qmuiteam.Qmui.Util;
using Java.Lang;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using System;
using System.Collections.Generic;
using TourismEmbedded.TourismWeb;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.ShareImage;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    public class Push_Card_Share : FragmentBase<Push_Card_Share.Model>
    {
        /// <summary>
        /// Bound view model: ImageData holds the server response, and OnCreateView wires the two
        /// commands to this fragment's private SaveImage and ShareImage methods.
        /// </summary>
        public class Model : MvxViewModel
        {
            private ShareImageModel _Image;

            public ShareImageModel ImageData
            {
                get { return _Image; }
                set { SetProperty(ref _Image, value); }
            }

            private MvxCommand _SaveImage;

            public MvxCommand SaveImage
            {
                get { return _SaveImage; }
                set { SetProperty(ref _SaveImage, value); }
            }

            private MvxCommand _ShareImage;

            public MvxCommand ShareImage
            {
                get { return _ShareImage; }
                set { SetProperty(ref _ShareImage, value); }
            }
        }

        private ImageView image;
        private ImageView imageBitmap;
        private FrameLayout frameLayout;
        /// <summary>
        /// Set from the fragment arguments in OnCreateView and read by LoadingData for the request
        /// fields.
        /// </summary>
        private ShareModel inputTipsDetailsModel;
        /// <summary>
        /// Bitmap delivered by the Glide target in SimpleTarget_ResourceReady; each delivery
        /// disposes and replaces the previous one, and Free releases it.
        /// </summary>
        private Bitmap bitmap;

        /// <summary>
        /// Disposes the views and the bitmap and clears the references; because LoadingData uses
        /// image?.Post, a response that arrives after this skips the UI update.
        /// </summary>
        public override void Free()
        {
            image.DisposeEx();
            image = null;
            frameLayout.DisposeEx();
            frameLayout = null;
            imageBitmap.DisposeEx();
            imageBitmap = null;
            bitmap.DisposeEx();
            bitmap = null;
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            Android.Views.View view = this.BindingInflate(Resource.Layout.view_push_card_share, null);

            this.image = view.FindViewById<ImageView>(Resource.Id.view_push_card_share_image);
            this.imageBitmap = view.FindViewById<ImageView>(Resource.Id.view_push_card_share_imageBitmap);
            this.frameLayout = view.FindViewById<FrameLayout>(Resource.Id.view_push_card_share_frameLayout);


            this.ViewModel = new Model()
            {
                SaveImage = new MvxCommand(SaveImage),
                ShareImage = new MvxCommand(ShareImage)
            };
            var arguments = Arguments;
            // The arguments carry the ShareModel in a serializable holder keyed by this class's
            // simple name; a missing key or another type makes the cast null and leaves
            // inputTipsDetailsModel unset.
            var serializable = arguments.GetSerializable(this.Class.SimpleName) as Tool.PublicFragmentSerializableMode.SerializableModel<ShareModel>;
            if (serializable.IsNull() == false)
            {
                inputTipsDetailsModel = serializable.Model;
            }
            // The request starts right away, which is why ViewModel is assigned first: the posted
            // callback writes ImageData into it.
            LoadingData();

            return view;
        }

        private void SaveImage()
        {

            // Saves whichever bitmap the Glide target delivered last.
            this.Context.SaveImageToGallery(bitmap);
        }

        private void ShareImage()
        {
            // The bitmap is set only once the second Glide load finishes, so tapping share earlier
            // shows an error toast instead.
            if (bitmap.IsNull())
            {
                ShowErrToast("图片没找到哦，请稍后再试");
                return;
            }

            var sharing = new Sharing { Arguments = new Bundle() };
            sharing.CloseClick -= Sharing_CloseClick;
            sharing.CloseClick += Sharing_CloseClick;
            // Dims the container behind the sharing fragment; Sharing_CloseClick resets the
            // background with resource 0.
            frameLayout.SetBackgroundResource(Resource.Color.black_40);

            // The sharing fragment gets an empty ImageUrl parameter; the image itself goes in its
            // arguments as a bitmap under the OnlyImageShare key.
            ToolEx.CreateRequestParam<Sharing>(sharing, new MvxViewModelRequest<Sharing.SharingModel>() { ParameterValues = new Dictionary<string, string>() { { "ImageUrl", "" } } });
            // A mutable ARGB_8888 copy is passed so the sharing fragment holds its own bitmap,
            // separate from the field that SimpleTarget_ResourceReady and Free dispose.
            var bitmapCopy = bitmap.Copy(Bitmap.Config.Argb8888, true);
            sharing.Arguments.PutSerializable(ShareDialogType.OnlyImageShare.ToString(), new Tool.PublicFragmentSerializableMode.SerializableModel<Bitmap>(bitmapCopy));

            var transition = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            // Replaces the frame layout's content with the sharing fragment and adds it to the
            // child back stack, which the PopBackStack in Sharing_CloseClick undoes.
            ChildFragmentManager.BeginTransaction().SetCustomAnimations(transition.Enter, transition.Exit, transition.Popenter, transition.Popout).Replace(Resource.Id.view_push_card_share_frameLayout, sharing).AddToBackStack(sharing.Class.SimpleName).Commit();
        }

        /// <summary>
        /// When e is 0, this only closes the sharing fragment, restores the background and hides
        /// the keyboard; when e is 1, it does the same and then also pops this fragment; other
        /// values are ignored.
        /// </summary>
        private void Sharing_CloseClick(object sender, int e)
        {
            if (e == 0)
            {
                ChildFragmentManager.PopBackStack();
                frameLayout.SetBackgroundResource(0);
                if (this.Context.IsKeybordShow(this.View))
                {
                    this.Activity.CloseKeybord();
                }
            }
            if (e == 1)
            {
                ChildFragmentManager.PopBackStack();
                frameLayout.SetBackgroundResource(0);
                if (this.Context.IsKeybordShow(this.View))
                {
                    this.Activity.CloseKeybord();
                }
                PopBackStack();
            }
        }

        private void LoadingData()
        {
            // The dialog is hidden after the posted UI work and also in the error callback.
            ShowDialog("绘制图片中...", 1);
            ToolEx.CallTokenServiceForFunction(this, async (MultiplePlatform.Entity.MyTokenResponseInfo Token) =>
            {
                var client = MultiplePlatform.Tool.HttpApi.CreateClient<ClientForPhoneApiUser>(Token);
                var info = await client.ShareImageAsync(inputTipsDetailsModel.ShareText, inputTipsDetailsModel.Id, inputTipsDetailsModel.ShareType, inputTipsDetailsModel.Scale);
                image?.Post(() =>
                {
                    ViewModel.ImageData = info.Data;
                    image.LoadImage(ViewModel.ImageData.Image);
                    if (ViewModel.ImageData.CompressedImage.Width == 0 || ViewModel.ImageData.CompressedImage.Height == 0)
                    {
                        this.Context.ImageViewStytle(image);
                    }
                    else
                    {
                        // Scales to the screen width and keeps the compressed image's aspect
                        // ratio, e.g. a 1080 px screen and a 540 x 960 image give 1080 / 540 * 960
                        // = 1920 px; the zero check above avoids dividing by zero.
                        var height = (float)QMUIDisplayHelper.GetScreenWidth(this.Context) / (float)ViewModel.ImageData.CompressedImage.Width * ViewModel.ImageData.CompressedImage.Height;
                        using (var layoutParams = image.LayoutParameters)
                        {
                            layoutParams.Width = QMUIDisplayHelper.GetScreenWidth(this.Context);
                            layoutParams.Height = (int)height;
                            image.LayoutParameters = layoutParams;
                            image.SetScaleType(ImageView.ScaleType.CenterCrop);
                        }

                    }
                    // A second load of the same image into imageBitmap, whose ResourceReady event
                    // supplies the bitmap used for saving and sharing.
                    var simpleTarget = new EventSourceImageViewTarget(this.imageBitmap);
                    simpleTarget.ResourceReady += SimpleTarget_ResourceReady;
                    this.Context.GlideForRequestBuilderRelativeUrl(info.Data.Image).Into(simpleTarget);
                    HideDialog();
                });
            }, error =>
            {
                HideDialog();
            });
        }


        protected override void OnBackPressed()
        {
            base.OnBackPressed();

        }
        private void SimpleTarget_ResourceReady(EventSourceImageViewTarget target, Java.Lang.Object resource, ITransition transition)
        {
            // Only a bitmap drawable carries a Bitmap to keep; any other resource leaves the
            // current bitmap in place.
            if (resource is Android.Graphics.Drawables.BitmapDrawable == false) return;
            bitmap.DisposeEx();
            bitmap = null;
            bitmap = (resource as Android.Graphics.Drawables.BitmapDrawable).Bitmap;
        }

        /// <summary>
        /// Request fields that LoadingData passes straight to ShareImageAsync.
        /// </summary>
        public class ShareModel
        {

            public string ShareText { get; set; }
            public string Id { get; set; }
            public int ShareType { get; set; }
            public int Scale { get; set; }
        }
    }
}
