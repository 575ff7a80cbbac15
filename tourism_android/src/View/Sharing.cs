/*
 * Runs a share panel whose actions report back to the host through CloseClick with an integer
 * code. OnCreateView wires the two close views and the view-model commands, then reads up to three
 * serializable arguments that set visibility flags and supply either a ready bitmap or the model
 * used for deletion. The WeChat and QQ actions share the cached bitmap when one exists. Otherwise
 * they record the chosen target in SelectShare, load ImageUrl through Glide, and re-enter
 * themselves from the ResourceReady callback once the bitmap arrives. Free unhooks handlers and
 * disposes the views and the bitmap.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Fragment.App;
using Bumptech.Glide.Request.Transition;
using Com.Qmuiteam.Qmui.Widget.Textview;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using NetCore;
using System;
using System.Collections.Generic;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    public class Sharing : FragmentBase<Sharing.SharingModel>
    {

        /// <summary>
        /// The int argument is 0 for close, edit, copy, back-home and completed shares, 1 after a
        /// successful delete, 2 for BuildCard and 3 for ReportClick.
        /// </summary>
        public event EventHandler<int> CloseClick;

        QMUILinkTextView close;

        RelativeLayout fragrment;

        /// <summary>
        /// Taken from whichever of the MyselfShare or OtherTypeShare arguments was supplied, and
        /// sent as-is by DeleteClick.
        /// </summary>
        InputDeleteDataidModel DeleteModel;
        
        /// <summary>
        /// Cached image to share, owned by this fragment: it comes from the OnlyImageShare argument
        /// or from a Glide load, and is disposed before each replacement and in Free.
        /// </summary>
        Bitmap bitmap;

        ImageView imageView;
       
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            Android.Views.View baseView = this.BindingInflate(Resource.Layout.Share_Fragment_Layout, null);
            imageView = baseView.FindViewById<ImageView>(Resource.Id.img);
            close = baseView.FindViewById<QMUILinkTextView>(Resource.Id.close);
            fragrment = baseView.FindViewById<RelativeLayout>(Resource.Id.fragrment);

            // Unsubscribing before subscribing means a handler is never attached twice to the same
            // view.
            fragrment.Click -= Close_Click;
            close.Click -= Close_Click;
            fragrment.Click += Close_Click;
            close.Click += Close_Click;

            ViewModel.DeleteClick = new MvxCommand(DeleteClick);
            ViewModel.BackHome = new MvxCommand(BackHome);
            ViewModel.CopyUrl = new MvxCommand(CopyUrl);
            ViewModel.BuildCard = new MvxCommand(BuildCard);
            ViewModel.EditClick = new MvxCommand(EditClick);
            ViewModel.QQClick = new MvxCommand(QQClick);
            ViewModel.WechatF = new MvxCommand(WechatF);
            ViewModel.WechatP = new MvxCommand(WechatP);
            ViewModel.ReportClick = new MvxCommand(ReportClick);

            // Each argument is stored under its enum member's name. The blocks below run in order,
            // so if both MyselfShare and OtherTypeShare are present, OtherTypeShare wins:
            // DeleteModel comes from it and IsShowMyselfShare ends up false.
            var OnlyImageShare = Arguments.GetSerializable(ShareDialogType.OnlyImageShare.ToString());
            var MyselfShare = Arguments.GetSerializable(ShareDialogType.MyselfShare.ToString());
            var OtherTypeShare = Arguments.GetSerializable(ShareDialogType.OtherTypeShare.ToString());

            if(!OnlyImageShare.IsNull())
            {
                ViewModel.IsShowShareModel = true;

                ViewModel.IsNotShowMore = false;

                // The previous bitmap is released before the field is overwritten.
                bitmap.DisposeEx();

                bitmap = null;
                
                bitmap = OnlyImageShare.IsNull() ? null : ((tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<Bitmap>)OnlyImageShare).Model;
            }

            if (!MyselfShare.IsNull())
            {
                ViewModel.IsShowShareModel = true;

                ViewModel.IsShowMyselfShare = true;

                DeleteModel = ((tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<InputDeleteDataidModel>)MyselfShare).Model;
            }

            if (!OtherTypeShare.IsNull())
            {
                ViewModel.IsShowShareModel = true;

                ViewModel.IsShowMyselfShare = false;

                DeleteModel = ((tourism_android.Tool.PublicFragmentSerializableMode.SerializableModel<InputDeleteDataidModel>)OtherTypeShare).Model;
            }

            return baseView;
        }

        void ReportClick()
        {
            CloseClick?.Invoke(this, 3);
        }
        
        /// <summary>
        /// With a cached bitmap it shares at once. Without one it sets SelectShare to 1 and starts
        /// a load, and SimpleTarget_ResourceReady calls this method again after filling bitmap, so
        /// the second pass takes the share branch.
        /// </summary>
        void WechatP()
        {
            if (!bitmap.IsNull())
            {
                // InsertImage writes the bitmap into the device's media store with no title or
                // description and returns a content URI string. That string is parsed and handed
                // to the share helper, so every share adds a new gallery entry.
                Context.ShareImageToWeChatFriend(Android.Net.Uri.Parse(MediaStore.Images.Media.InsertImage(Context.ContentResolver, bitmap, null, null)));

                
                CloseClick?.Invoke(this, 0);
                
            }
            else
            {
                ViewModel.SelectShare = 1;

                ImageToBitmap();
            }
        }

        /// <summary>
        /// Each call creates a fresh target and subscribes to it. The image view is hidden, so the
        /// loaded image only feeds the share and is never displayed.
        /// </summary>
        void ImageToBitmap()
        {
            var target = new EventSourceImageViewTarget(imageView);

            target.ResourceReady += SimpleTarget_ResourceReady;

            Context.GlideForRequestBuilderRelativeUrl(ViewModel.ImageUrl).Into(target);

            imageView.Visibility = ViewStates.Gone;
        }

        void SimpleTarget_ResourceReady(EventSourceImageViewTarget target, Java.Lang.Object resource, ITransition transition)
        {
            // Only a BitmapDrawable can be shared; any other drawable type is ignored and no share
            // happens.
            if(!(resource is BitmapDrawable bitmapDrawable))
            {
                return;
            }

            bitmap.DisposeEx();

            bitmap = null;

            bitmap = bitmapDrawable.Bitmap;

            // Dispatches to the action that started the load: 0 to WechatF, 1 to WechatP, 2 to
            // QQClick. Because bitmap is now set, the called method shares instead of loading
            // again. Any other value only caches the bitmap.
            switch(ViewModel.SelectShare)
            {
                case 0:
                    WechatF();
                    break;
                case 1:
                    WechatP();
                    break;
                case 2:
                    QQClick();
                    break;
            }
        }

        void WechatF()
        {
            if (!bitmap.IsNull())
            {

                Context.ShareImageToWeChat(Android.Net.Uri.Parse(MediaStore.Images.Media.InsertImage(Context.ContentResolver, bitmap, null, null)));

                CloseClick?.Invoke(this, 0);
            }
            else
            {
                ViewModel.SelectShare = 0;

                ImageToBitmap();
            }
        }

        /// <summary>
        /// Same cached-or-load pattern as the WeChat actions, using SelectShare value 2.
        /// </summary>
        void QQClick()
        {

            if (!bitmap.IsNull())
            {
                Context.ShareImageToQQ(Android.Net.Uri.Parse(MediaStore.Images.Media.InsertImage(Context.ContentResolver, bitmap, null, null)));

                CloseClick?.Invoke(this, 0);
            }
            else
            {
                ViewModel.SelectShare = 2;
                ImageToBitmap();
            }
        }

        void EditClick()
        {
            CloseClick?.Invoke(this, 0);
        }

        void BuildCard()
        {
            CloseClick?.Invoke(this, 2);
        }

        /// <summary>
        /// Copies through the CopyToBoard extension, shows a toast, then closes with code 0.
        /// </summary>
        void CopyUrl()
        {
            Context.CopyToBoard();

            ShowErrToast("链接复制成功");

            CloseClick?.Invoke(this, 0);
        }

        /// <summary>
        /// Replaces the current fragment with a new Index fragment, passing showIgnoringBattery as
        /// the string "False", then raises CloseClick with 0.
        /// </summary>
        void BackHome()
        {
            var index = new Index() { Arguments = new Bundle() };

            var request = new MvxViewModelRequest<Index.IndexModel>()
            {
                ParameterValues = new Dictionary<string, string>() { { "showIgnoringBattery", false.ToString() } }
            };

            StartFragmentAndDestroyCurrent(ToolEx.CreateRequestParam(index, request));

            CloseClick?.Invoke(this, 0);
        }

        /// <summary>
        /// Gets a token through CallTokenServiceForFunction and calls the delete endpoint with
        /// DeleteModel. The toast and the close code 1 are posted to the view's thread because the
        /// await may resume elsewhere. If the view is gone, View?.Post skips them. Failures go to
        /// ShowMsgForException.
        /// </summary>
        void DeleteClick()
        {
            this.CallTokenServiceForFunction(async (MyTokenResponseInfo token) =>
            {
                var clien = HttpApi.CreateClient<ClientForPhoneApiPublic>(token);

                var result = await clien.DeleteDataAsync(DeleteModel);

                View?.Post(() =>
                {
                    ShowErrToast("删除成功");

                    CloseClick?.Invoke(this, 1);
                });

            }, (error) =>
            {
                error.ShowMsgForException(this, true);
            });
        }

        private void Close_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this, 0);
        }

        /// <summary>
        /// Click handlers are removed before each view is disposed, and every field is nulled so
        /// later calls see no stale objects.
        /// </summary>
        public override void Free()
        {
            fragrment.DisposeEx(T =>
            {
                T.Click -= Close_Click;
            });

            fragrment = null;

            close.DisposeEx(T =>
            {
                T.Click -= Close_Click;
            });

            close = null;

            bitmap.DisposeEx();

            bitmap = null;

            imageView.DisposeEx();

            imageView = null;
        }
        public class SharingModel : MvxViewModel
        {
            public string ImageUrl { get; set; }

            /// <summary>
            /// Remembers which share target (0, 1 or 2) is waiting for a bitmap load to finish.
            /// </summary>
            public int SelectShare { get; set; }

            /// <summary>
            /// Starts true; only an OnlyImageShare argument sets it false.
            /// </summary>
            private bool _IsNotShowMore = true;
            public bool IsNotShowMore { get => _IsNotShowMore; set => SetProperty(ref _IsNotShowMore, value); }

            MvxCommand _DeleteClick; public MvxCommand DeleteClick { get => _DeleteClick; set => SetProperty(ref _DeleteClick, value); }

            MvxCommand _BackHomek; public MvxCommand BackHome { get => _BackHomek; set => SetProperty(ref _BackHomek, value); }

            MvxCommand _EditClickk; public MvxCommand EditClick { get => _EditClickk; set => SetProperty(ref _EditClickk, value); }

            MvxCommand _BuildCard; public MvxCommand BuildCard { get => _BuildCard; set => SetProperty(ref _BuildCard, value); }

            MvxCommand _CopyUrl; public MvxCommand CopyUrl { get => _CopyUrl; set => SetProperty(ref _CopyUrl, value); }

            MvxCommand _QQClick; public MvxCommand QQClick { get => _QQClick; set => SetProperty(ref _QQClick, value); }

            MvxCommand _WechatP; public MvxCommand WechatP { get => _WechatP; set => SetProperty(ref _WechatP, value); }


            MvxCommand _WechatF; public MvxCommand WechatF { get => _WechatF; set => SetProperty(ref _WechatF, value); }


            MvxCommand _ReportClick; public MvxCommand ReportClick { get => _ReportClick; set => SetProperty(ref _ReportClick, value); }

            private bool _IsShowShareModel;

            public bool IsShowShareModel { get => _IsShowShareModel; set => SetProperty(ref _IsShowShareModel, value); }

            private bool _IsShowMyselfShare;

            public bool IsShowMyselfShare { get => _IsShowMyselfShare; set => SetProperty(ref _IsShowMyselfShare, value); }

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // Falls back to an empty string when the "ImageUrl" parameter is missing or null.
                ImageUrl = !parameters.Data.TryGetValue("ImageUrl", out var imageUrl) || imageUrl.IsNull() ? "" : imageUrl;
            }
        }
    }
}
