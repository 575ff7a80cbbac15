/*
 * A feedback screen that sends a text message plus up to three photos. A photo picked from the
 * album or taken with the camera comes back through OnActivityResult. It is added to the view
 * model, shown in a three-column grid, and uploaded on its own; the server's file location is then
 * stored in the feedback input. The grid's items and the full-screen viewer's photos are both
 * rebuilt from the view model's list by RefreshRv. Each photo's Id is its 1-based grid position,
 * and the adapter item change, the viewer lookup and the removal all depend on that.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Com.Github.Iielse.Imageviewer;
using Com.Github.Iielse.Imageviewer.Core;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using NetCore;
using NetStd.Interface.Entity;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.User;
using TourismEmbedded;
using TourismEmbedded.TourismWeb;
using tourism_android.Controls;
using tourism_android.Tool;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using Android.Graphics.Drawables;

namespace tourism_android.View
{
    /// <summary>
    /// Fragment holding the feedback form; its nested Model keeps the input and the picked photos,
    /// and the nested UploadImageBitmap wraps one photo.
    /// </summary>
    public class User_FeedBack : FragmentBase<User_FeedBack.Model>
    {
        RecyclerView recyclerView;
        /// <summary>
        /// Full-screen photo viewer; it asks ImageViewer_OnGetView for the grid thumbnail of a
        /// photo and ImageViewer_OnLoad to fill its large view.
        /// </summary>
        ImageViewer<UploadImageBitmap> imageViewer;
        /// <summary>
        /// Container the photo-source chooser is placed into; it gets a dimmed background while the
        /// chooser is open.
        /// </summary>
        FrameLayout frameLayout;
        /// <summary>
        /// Choice returned by the chooser's close event, kept so the permission callback can pass
        /// it to AndroidEx.PutCamera.
        /// </summary>
        int SelectIndex;
        /// <summary>
        /// Bindable state of the form: the feedback input, the last camera output path and the
        /// private photo list.
        /// </summary>
        public class Model : MvxViewModel
        {
            public Model()
            {
                // ImageList starts empty so AddUploadImageBitmap can append the file info of each
                // photo without a null check.
                InOutputUser = new InPutFeedBackModel { ImageList = new List<TempFileInfo>() };
            }
            InPutFeedBackModel inOutputUser;
            /// <summary>
            /// 输入输出
            /// </summary>
            public InPutFeedBackModel InOutputUser
            {
                get => inOutputUser;
                set => SetProperty(ref inOutputUser, value);
            }

            /// <summary>
            /// 拍摄照片存储路径
            /// </summary>
            public string CarmareTempFile { get; set; }
            /// <summary>
            /// Real photos only, with Ids 1..Count; the public getters return copies, so callers
            /// cannot change this list directly.
            /// </summary>
            List<UploadImageBitmap> uploadImageBitmap = new List<UploadImageBitmap>();
            /// <summary>
            /// 上传的图片
            /// </summary>
            public List<UploadImageBitmap> UploadImageBitmap
            {
                // Returns a new list every time: the real photos followed by an Id 0 entry that
                // the grid shows as the "add" tile. With two photos the result has three items and
                // the add tile sits at position 2.
                get
                {
                    List<UploadImageBitmap> UploadImageBitmap = new List<UploadImageBitmap>();
                    UploadImageBitmap.AddRange(uploadImageBitmap);
                    UploadImageBitmap.Add(new UploadImageBitmap { Id = 0 });
                    return UploadImageBitmap;
                }
            }
            /// <summary>
            /// 移除图片
            /// </summary>
            /// <param name="id"></param>
            public void RemoveUploadImageBitmap(int id)
            {
                // Rebuilds the list rather than removing in place, so the surviving photos can be
                // renumbered while iterating.
                List<UploadImageBitmap> newValue = new List<UploadImageBitmap>();
                foreach (var item in uploadImageBitmap)
                {
                    if (item.Id == id)
                    {
                        item.DisposeEx();
                        InOutputUser?.ImageList?.Remove(item.ImageForFile);
                    }
                    else
                    {
                        // Renumbering keeps Id equal to position plus one. Removing Id 2 from Ids
                        // 1,2,3 leaves 1 unchanged and makes the old 3 become 2.
                        item.Id = newValue.Count + 1;
                        newValue.Add(item);
                    }
                }

                // Nothing is removed when no photo has the given Id, but the Ids are still
                // rewritten to 1..Count.
                uploadImageBitmap = newValue;
            }
            /// <summary>
            /// 添加图片
            /// </summary>
            /// <param name="value"></param>
            public void AddUploadImageBitmap(UploadImageBitmap value)
            {
                // Ids are 1-based and equal the list position plus one; UploadFile relies on this
                // to call NotifyItemChanged(Id - 1) and ImageViewer_OnGetView subtracts one to
                // find the holder. Removing a photo renumbers the rest, so Count + 1 is always a
                // new Id.
                value.Id = uploadImageBitmap.Count + 1;
                uploadImageBitmap.Add(value);
                // The photo's TempFileInfo object itself goes into the feedback input, so the
                // server path set on it later by UploadFile is what gets submitted.
                InOutputUser.ImageList.Add(value.ImageForFile);
            }
            /// <summary>
            /// 上传图片
            /// </summary>
            public List<UploadImageBitmap> UploadImageBitmapSourceOfInitial
            {
                // Copy of the real photos without the add tile; this is the list handed to the
                // full-screen viewer.
                get
                {
                    List<UploadImageBitmap> UploadImageBitmap = new List<UploadImageBitmap>();
                    UploadImageBitmap.AddRange(uploadImageBitmap);
                    return UploadImageBitmap;
                }
            }

            public void Clear()
            {
                // Recycles and disposes each bitmap, then empties the list; the file info entries
                // in InOutputUser.ImageList are left in place.
                if (uploadImageBitmap.IsNull())
                {
                    return;
                }

                foreach (var item in uploadImageBitmap)
                {
                    item.DisposeEx();
                }

                uploadImageBitmap.Clear();
            }

            /// <summary>
            /// 提交按钮
            /// </summary>
            MvxCommand _SubmitClick;
            /// <summary>
            /// 提交按钮
            /// </summary>
            public MvxCommand SubmitClick
            {
                get => _SubmitClick;
                set => SetProperty(ref _SubmitClick, value);
            }
            /// <summary>
            /// 返回按钮
            /// </summary>
            MvxCommand _BackClick;
            /// <summary>
            /// 返回按钮
            /// </summary>
            public MvxCommand BackClick
            {
                get => _BackClick;
                set => SetProperty(ref _BackClick, value);
            }
        }
        /// <summary>
        /// Teardown: disposes the grid, the container and the viewer, and frees the photo bitmaps
        /// held by the view model.
        /// </summary>
        public override void Free()
        {
            System.ExtSystem.DisposeEx(recyclerView);
            recyclerView = null;
            System.ExtSystem.DisposeEx(frameLayout);
            frameLayout = null;
            System.ExtSystem.DisposeEx(imageViewer);
            imageViewer = null;
            if (!System.ExtSystem.IsNull(ViewModel))
            {
                ViewModel.Clear();
            }
        }
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {

            Android.Views.View view = this.BindingInflate(Resource.Layout.fragment_feedback, null);
            frameLayout = view.FindViewById<FrameLayout>(Resource.Id.push_card_select_details_fl);
            // The viewer starts with no photos; RefreshRv gives it the view model's photos after
            // each add or remove.
            imageViewer = new ImageViewer<UploadImageBitmap>(this, this.BindingContext.ConvertToAndroid()) { Photos = new List<UploadImageBitmap>() };
            // Unsubscribing before subscribing keeps one handler per event if the view is created
            // again.
            imageViewer.OnGetView -= ImageViewer_OnGetView;
            imageViewer.OnGetView += ImageViewer_OnGetView;
            imageViewer.OnLoad -= ImageViewer_OnLoad;
            imageViewer.OnLoad += ImageViewer_OnLoad;
            // The view model is created here with the commands bound to this fragment's handlers,
            // so it is replaced on each view creation.
            ViewModel = new Model
            {
                SubmitClick = new MvxCommand(SubmitClick),
                BackClick = new MvxCommand(BackClick)
            };
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.feedback_rv);
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            // Three columns, which matches the three-photo limit plus the add tile wrapping onto a
            // second row.
            recyclerView.SetLayoutManager(new StaggeredGridLayoutManager(3, StaggeredGridLayoutManager.Vertical));
            // The first ItemsSource holds only the add tile, because the new view model has no
            // photos yet.
            MvxRecyclerAdapter<UploadImageBitmap> adapter = new MvxRecyclerAdapter<UploadImageBitmap>(this.BindingContext.ConvertToAndroid()) { ItemTemplateId = Resource.Layout.item_tourismphoto_card_details, ItemsSource = ViewModel.UploadImageBitmap };
            adapter.MvxViewHolderBound += ImageCard_OnAdapterBind;
            recyclerView.SetAdapter(adapter);
            return view;
        }

        private void BackClick()
        {
            PopBackStack();
        }

        private void SubmitClick()
        {
            // Blank content stops the submit with an error toast and makes no network call.
            if (ViewModel.InOutputUser.Content.IsNullOrEmpty())
            {
                ShowErrToast("请输入您的意见及建议");
                return;
            }
            ShowDialog("反馈中", 1);
            // The feedback call runs with a service token; the server reply is not inspected, and
            // any exception goes to the error callback.
            this.CallTokenServiceForFunction(async (token) =>
            {
                ClientForPhoneApiUser webClient = HttpApi.CreateClient<ClientForPhoneApiUser>(token);
                var result = await webClient.FeedBackAsync(ViewModel.InOutputUser);
                // UI work is posted to the view's thread; if the view is gone by then, no toast or
                // navigation happens.
                this.View?.Post(() =>
                {
                    Toast.MakeText(this.Context, "感谢您的宝贵意见及建议，星途会变得更加美好", ToastLength.Long)?.Show();
                    this.PopBackStack();
                    HideDialog();
                });
            }, error =>
            {
                // Failure closes the progress dialog and shows the error, leaving the form open so
                // the user can try again.
                HideDialog();
                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }

        #region 图片处理

        private ImageView ImageViewer_OnGetView(long arg)
        {
            // The viewer passes a photo Id, which is 1-based; subtracting one gives the grid
            // layout position. Id 2 maps to position 1, and the add tile's Id 0 gives -1, which
            // returns null.
            arg--;
            if (recyclerView.IsNull())
            {
                return null;
            }
            if (arg < 0)
            {
                return null;
            }
            // Only holders currently laid out are found; a scrolled-off or not yet bound item
            // returns null.
            var holder = recyclerView.FindViewHolderForLayoutPosition((int)arg);
            if (holder.IsNull())
            {
                return null;
            }
            var item = holder.ItemView.FindViewById<ImageView>(Resource.Id.card_image);
            return item;
        }

        async void ImageViewer_OnLoad(object sender, ImageViewerLoadEventArgs<UploadImageBitmap> e)
        {
            // Only the large PhotoView2 view is filled here; other view types are left to the
            // viewer.
            if (e.ImageViewerViewType == ImageViewerViewType.PhotoView2)
            {
                var imageView = e.View as ImageView;
                if (!e.Item.LocalPath.IsNullOrEmpty())
                {
                    // Local photos are decoded again from the file, scaled to 1920, instead of
                    // reusing the half-size preview bitmap.
                    using (var bit = await AndroidEx.ScaleImage(e.Item.LocalPath, 1920))
                    {
                        imageView?.SetImageBitmap(bit);
                    }
                }
                else
                {
                    // Without a local path the image is loaded from the photo's file info.
                    imageView.LoadImage(e.Item.ImageForFile);
                }
            }
        }

        void ImageCard_OnAdapterBind(MvxViewHolderBoundEventArgs<UploadImageBitmap> e)
        {
            var imageview = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.card_image);
            // Holders are recycled between the add tile and photos, so both click handlers are
            // removed before the right one is attached.
            imageview.Click -= AddImageUpload;
            imageview.Click -= Image_Click;
            imageview.CreateViewTag(e.DataContext);
            var image_close = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.card_close);
            image_close.Visibility = e.DataContext.Visibility ? ViewStates.Visible : ViewStates.Gone;
            // The add tile shows the add icon, opens the source chooser when clicked, and returns
            // before the delete button is wired.
            if (e.DataContext.Id == 0)
            {
                imageview.SetImageResource(Resource.Drawable.card_add__01);
                imageview.Click += AddImageUpload;
                return;
            }
            else
                if (!e.DataContext.LocalPath.IsNullOrEmpty())
            {
                //图片
                //根据角度进行处理

                using (Matrix matrix = new Matrix())
                {
                    matrix.PostRotate(e.DataContext.Degree);
                    // The preview is copied to a mutable Rgb565 bitmap and then rotated by Degree,
                    // so the file's orientation is applied only on display.
                    using (Bitmap temp = e.DataContext.Bitmap.Copy(Bitmap.Config.Rgb565, true))
                    {
                        using (Bitmap bitmap = Bitmap.CreateBitmap(temp, 0, 0, temp.Width, temp.Height, matrix, true))
                        {
                            imageview.SetImageBitmap(bitmap);
                            imageview.Click += Image_Click;
                            imageview.CreateViewTag(e.DataContext);
                        }
                    }
                }
            }
            else
                    if (!e.DataContext.ImageForFile.IsNull())
            {
                //图片
                imageview.LoadImage(e.DataContext.ImageForFile);
                imageview.Click += Image_Click;
                imageview.CreateViewTag(e.DataContext);
            }
            // Same remove-then-add pattern keeps one delete handler on a recycled close button.
            image_close.Click -= DeleteImage;
            image_close.Click += DeleteImage;
            image_close.CreateViewTag(e.DataContext);


        }

        void DeleteImage(object sender, EventArgs e)
        {
            var item = sender.GetViewTag<UploadImageBitmap>();
            if (item.IsNull())
            {
                return;
            }
            // Deleting renumbers the remaining photos, so the whole grid and the viewer are
            // refreshed, not just one item.
            ViewModel.RemoveUploadImageBitmap(item.Item.Id);
            RefreshRv();

        }

        void RefreshRv()
        {
            if (!imageViewer.IsNull())
            {
                // The viewer gets a copy without the add tile, so its indexes match the real
                // photos.
                imageViewer.Photos = ViewModel.UploadImageBitmapSourceOfInitial;
            }
            recyclerView?.GetAdapter<MvxRecyclerAdapter<UploadImageBitmap>>(adapter =>
            {
                // A fresh list from the getter is needed here; the old ItemsSource was a copy and
                // does not see the change.
                adapter.ItemsSource = ViewModel.UploadImageBitmap;
                adapter.NotifyDataSetChanged();
            });
            // Bindings are notified of every property, since the photo list has no change
            // notification of its own.
            ViewModel.RaiseAllPropertiesChanged();
        }
        void AddImageUpload(object sender, EventArgs e)
        {
            // The count includes the add tile, so with three photos it is four and further adding
            // is refused.
            if (ViewModel.UploadImageBitmap.Count > 3)
            {
                ShowErrToast("最多只能选取3张图片");
                return;
            }
            Push_Card_Select_Details coupon = new Push_Card_Select_Details();
            coupon.CloseClick -= PushCard_CloseClick;
            coupon.CloseClick += PushCard_CloseClick;
            // The container is dimmed while the chooser sits in it; PushCard_CloseClick clears the
            // background again.
            frameLayout.SetBackgroundResource(Resource.Color.dialog);
            var transitionConfig = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            // The chooser is added to the child back stack, so PushCard_CloseClick can remove it
            // with PopBackStack.
            this.ChildFragmentManager.BeginTransaction().SetCustomAnimations(transitionConfig.Enter, transitionConfig.Exit, transitionConfig.Popenter, transitionConfig.Popout).Replace(Resource.Id.push_card_select_details_fl, coupon).AddToBackStack(coupon.Class.SimpleName).Commit();

            // The keyboard is closed when it is open, so it does not cover the chooser.
            if (AndroidEx.IsKeybordShow(this.Context, this.View))
            {
                AndroidEx.CloseKeybord(this.Activity);
            }
        }

        void Image_Click(object sender, EventArgs e)
        {
            if (imageViewer.IsNull())
            {
                return;
            }

            var item = sender.GetViewTag<UploadImageBitmap>();
            using (var builder = new ImageViewerBuilder(this.Context, imageViewer, imageViewer, imageViewer, item.Item.Id))
            {
                builder.SetViewerCallback(imageViewer.MemoryManager);
                builder.Show();
            }
        }

        void PushCard_CloseClick(object sender, int e)
        {
            // The chooser's choice is kept for the permission callback, which runs later.
            SelectIndex = e;
            this.ChildFragmentManager.PopBackStack();
            // Resource 0 removes the dimmed background set in AddImageUpload.
            frameLayout.SetBackgroundResource(0);
            if (AndroidEx.IsKeybordShow(this.Context, this.View))
            {
                AndroidEx.CloseKeybord(this.Activity);
            }
            // A choice of 0 only closes the chooser; any other value asks for permissions and then
            // starts capture.
            if (e != 0)
            {
                //打开相册
                openAlbum();
            }
        }

        void openAlbum()
        {
            // Request code 1002 links this request to the check in OnRequestPermissionsResult.
            RequestPermissions(new string[]{
                 Android.Manifest.Permission.WriteExternalStorage,  //存储
                 Android.Manifest.Permission.Camera
                 }, 1002);

        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            if (requestCode == 1002)
            {
                if (grantResults.Length > 0)
                {

                    // Any denied permission shows an error and starts nothing; when all are
                    // granted, the path returned by AndroidEx.PutCamera is stored for the 1004
                    // result.
                    if (grantResults.Where(T => T == Android.Content.PM.Permission.Denied).Count() > 0)
                    {
                        //拒绝
                        ShowErrToast("请同意所有授权后再使用");
                    }
                    else
                    {
                        //都 OK
                        ViewModel.CarmareTempFile = AndroidEx.PutCamera(this, this.Context, SelectIndex).UrlForString;
                    }
                }

            }
            // The base handler runs for every request code, after this fragment's own handling.
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public override void OnActivityResult(int requestCode, int resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Cancelled or failed picks are ignored.
            if (resultCode == (int)Android.App.Result.Ok)
            {
                string imagepath = "";
                //重拍
                if (requestCode == 1004)
                {
                    // The stored camera path is used once and cleared, so a later result cannot
                    // reuse it.
                    imagepath = ViewModel.CarmareTempFile;
                    ViewModel.CarmareTempFile = null;
                }
                else if (requestCode == 1005)//打开相册
                {
                    var uri = data.Data;
                    // The album result gives a content URI, which has to be turned into a file
                    // path before the file check below.
                    imagepath = CameraExcepImageUrl.GetFilePathByUri(this.Context, uri);
                }


                // Covers an unknown request code, a URI that did not resolve to a file path, and
                // a path whose file does not exist.
                if (imagepath.IsNullOrEmpty() || !File.Exists(imagepath))
                {
                    return;
                }

                // Degree is read from the file so the preview and the upload can both be rotated;
                // setting LocalPath also decodes the preview bitmap.
                var upload = new UploadImageBitmap
                {
                    Degree = AndroidEx.GetBitmapDegree(imagepath),
                    LocalPath = imagepath,
                };
                // The photo gets its Id and is shown before the upload starts, so the grid updates
                // at once.
                ViewModel.AddUploadImageBitmap(upload);
                RefreshRv();
                UploadFile(upload);
            }
        }

        void UploadFile(UploadImageBitmap uploadImageBitmap)
        {
            ShowDialog("正在上传图片...", 1);
            this.CallTokenServiceForFunction(async (token) =>
            {
                // If the file has gone by now, nothing is uploaded and the progress dialog stays
                // open.
                FileInfo imageFile = new FileInfo(uploadImageBitmap.LocalPath);
                if (imageFile.Exists)
                {
                    using (var filestream = imageFile.OpenRead())
                    {
                        //根据图片的角度进行处理
                        using (Bitmap bitmap = await filestream.DegreeImage(uploadImageBitmap.Degree))
                        {
                            // The rotated bitmap is scaled to 1920 and sent with a random name and
                            // the image/jpeg type.
                            using (Stream stream = await bitmap.ScaleImage(1920))
                            {
                                ClientForPhoneApiUser webClient = HttpApi.CreateClient<ClientForPhoneApiUser>(token);
                                FileParameter parameter = new FileParameter(stream)
                                {
                                    FileName = $"{Guid.NewGuid()}.jpg",
                                    ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("image/jpeg").MediaType
                                };
                                var result = await webClient.UploadForFeedBackTempFileAsync(parameter);
                                // The server location is written on the UI thread into the photo's
                                // TempFileInfo, which is the same object held in
                                // InOutputUser.ImageList.
                                this.View?.Post(() =>
                                {
                                    if (!result.Data.IsNull())
                                    {
                                        uploadImageBitmap.ImageForFile.ServerDirPath = result.Data.ServerDirPath;
                                        uploadImageBitmap.ImageForFile.ServerFileName = result.Data.ServerFileName;
                                        // The Id is 1-based, so Id 3 refreshes grid position 2; an
                                        // Id of 0 would point at no real photo.
                                        if (uploadImageBitmap.Id > 0)
                                        {
                                            recyclerView?.GetAdapter<MvxRecyclerAdapter<UploadImageBitmap>>(adapter =>
                                            {
                                                adapter.NotifyItemChanged(uploadImageBitmap.Id - 1);
                                            });
                                        }
                                    }
                                    // The dialog closes whether or not the reply carried data;
                                    // without data the photo keeps no server location.
                                    HideDialog();
                                });
                            }
                        }
                    }
                }

            }, error =>
            {
                HideDialog();
                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }
        /// <summary>
        /// One photo for the grid and the viewer: a half-size preview bitmap, its rotation, and the
        /// TempFileInfo sent with the feedback.
        /// </summary>
        public class UploadImageBitmap : Java.Lang.Object, IPhoto
        {
            Bitmap bitmap;
            public TempFileInfo ImageForFile { get; } = new TempFileInfo();
            public int Id { get; set; }

            public Bitmap Bitmap => bitmap;
            protected override void Dispose(bool disposing)
            {
                Clear();
                base.Dispose(disposing);
            }

            void Clear()
            {

                if (bitmap != null && !bitmap.IsRecycled)
                {
                    bitmap.Recycle();
                }
                // Runs even when the bitmap was never decoded; the field is then cleared so Clear
                // can be called again.
                bitmap.DisposeEx();
                bitmap = null;
            }
            public string LocalPath
            {
                get => ImageForFile.LocalFileName;
                set
                {
                    // A missing or empty path keeps the old bitmap, but the path is still stored
                    // below.
                    if (!value.IsNullOrEmpty())
                    {
                        FileInfo fileInfo = new FileInfo(value);
                        if (fileInfo.Exists)
                        {
                            Clear();
                            // InSampleSize 2 halves each side, so a 4000x3000 photo decodes to
                            // 2000x1500; Rgb565 uses two bytes per pixel.
                            BitmapFactory.Options options = new BitmapFactory.Options();
                            options.InPurgeable = true;
                            options.InPreferredConfig = Bitmap.Config.Rgb565;
                            options.InSampleSize = 2;
                            bitmap = BitmapFactory.DecodeFile(value, options);
                        }
                    }
                    // The path is stored in the file info, so LocalPath reads back whatever was
                    // last assigned.
                    ImageForFile.LocalFileName = value;
                }
            }

            public int Degree { get; set; }

            long IPhoto.Id()
            {
                return Id;
            }

            /// <summary>
            /// Every photo reports the same item type, 1.
            /// </summary>
            public int ItemType()
            {
                return 1;
            }

            /// <summary>
            /// Hidden only for the add tile: Id 0 with no local path. Every real photo has an Id
            /// from 1 up, so its close button is shown.
            /// </summary>
            public bool Visibility
            {
                get
                {
                    var value = Id == 0 && LocalPath.IsNullOrEmpty();
                    return !value;
                }
            }
        }
        #endregion
    }
}
