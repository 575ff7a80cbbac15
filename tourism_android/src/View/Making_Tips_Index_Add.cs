/*
 * Drives the first step of creating a travel tip: it loads an existing draft by TipsId, lets the
 * user pick one cover image, a set of theme types and a date, then posts the tip and opens the
 * trip screen. OnCreateView builds a fresh Model and starts PullData, whose result fills
 * TemporaryData and, when the server has a head image, the single image slot. The image flow runs
 * AddImageUpload, PushCard_CloseClick, the permission callback, then OnActivityResult through
 * capture or album, crop and UploadFile. The uploaded TempFileInfo is shared by the grid item and
 * MakingTipsNextData.Files, which NextClick checks before submitting
 * TemporaryData.InputCreateTipsInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Com.Github.Iielse.Imageviewer;
using Com.Github.Iielse.Imageviewer.Core;
using Com.Qmuiteam.Qmui.Arch;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using NetStd.Interface.Entity;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Tips;
using TourismEmbedded;
using TourismEmbedded.TourismWeb;
using tourism_android.Controls;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// The fragment implements the date-set listener so SelectData can pass itself to the
    /// DatePickerDialog. Its ViewModel is replaced on every OnCreateView, so state outlives a view
    /// rebuild only when copied over explicitly, as TipsId is.
    /// </summary>
    public class Making_Tips_Index_Add : FragmentBase<Making_Tips_Index_Add.Model>, DatePickerDialog.IOnDateSetListener
    {
        #region 用法
        /// <summary>
        /// Holds the bound commands and the draft data. The private image list is the only store of
        /// picked images; the two list properties hand out copies, so callers must read them again
        /// after each add or remove.
        /// </summary>
        public class Model : MvvmCross.ViewModels.MvxViewModel
        {
            public Model()
            {
                // Files starts non-null so AddUploadImageBitmap and NextClick can use it directly.
                // MakingTipsNextData is get-only, so this is the only place the object is created.
                MakingTipsNextData = new MakingTipsModel() {Files = new List<TempFileInfo>() };
            }

            /// <summary>
            /// 返回
            /// </summary>
            private MvxCommand _BackClick;

            public MvxCommand BackClick
            {
                get { return _BackClick; }
                set { SetProperty(ref _BackClick, value); }
            }


            /// <summary>
            /// 选择类型
            /// </summary>
            private MvxCommand _SelectType;

            public MvxCommand SelectType
            {
                get { return _SelectType; }
                set { SetProperty(ref _SelectType, value); }
            }

            /// <summary>
            /// 选择日期
            /// </summary>
            private MvxCommand _SelectData;

            public MvxCommand SelectData
            {
                get { return _SelectData; }
                set { SetProperty(ref _SelectData, value); }
            }

            /// <summary>
            /// 下一步
            /// </summary>
            private MvxCommand _NextClick;

            public MvxCommand NextClick
            {
                get { return _NextClick; }
                set { SetProperty(ref _NextClick, value); }
            }

            /// <summary>
            /// 选取使用的图片
            /// </summary>
            public string file { get; set; }
            
            /// <summary>
            /// 上传的数据
            /// </summary>
            private InputCreateTipsModel _UploadData;

            public InputCreateTipsModel UploadData
            {
                get { return _UploadData; }
                set { SetProperty(ref _UploadData, value); }
            }


            /// <summary>
            /// 临时数据
            /// </summary>
            private MakingTipsModel _TemporaryData;

            public MakingTipsModel TemporaryData
            {
                get { return _TemporaryData; }
                set { SetProperty(ref _TemporaryData, value); }
            }


            /// <summary>
            /// 创建攻略先决条件数据
            /// </summary>
            private DraftForCreateTipInfo _UserTipsData;

            public DraftForCreateTipInfo UserTipsData
            {
                get { return _UserTipsData; }
                set { SetProperty(ref _UserTipsData, value); }
            }


            /// <summary>
            /// Remove and Add replace this list instead of changing it, so copies handed out
            /// earlier keep their old contents until RefreshRv fetches new ones.
            /// </summary>
            private List<UploadImageBitmap> uploadImageBitmap = new List<UploadImageBitmap>();

            /// <summary>
            /// Set when the camera is opened in OnRequestPermissionsResult and read once by the
            /// camera branch of OnActivityResult, which then clears it.
            /// </summary>
            public PutCameraType CarmareTempFile { get; set; }


            /// <summary>
            /// 获取初始化集合
            /// </summary>
            public List<UploadImageBitmap> UploadImageBitmapSourceOfInitial
            {
                get
                {
                    // Gives the image viewer the real images only, without the upload placeholder
                    // that UploadImageBitmap adds.
                    var temp = new List<UploadImageBitmap>();
                    temp.AddRange(uploadImageBitmap);
                    return temp;
                }
            }

            /// <summary>
            /// 获取图片内存集合
            /// </summary>
            public List<UploadImageBitmap> UploadImageBitmap
            {
                get
                {
                    // Appends a placeholder with Id 0 that the grid draws as the "add" button.
                    // With one picked image (Id 1) the result is [Id 1, Id 0], a count of 2, which
                    // AddImageUpload treats as "slot already used".
                    var temp = new List<UploadImageBitmap>();
                    temp.AddRange(uploadImageBitmap);
                    temp.Add(new UploadImageBitmap()  {Id = 0});
                    return temp;
                }
            }

            public void RemoveUploadImageBitmap(int id)
            {
                // Rebuilds the list without every item whose Id matches. Each removed item's
                // TempFileInfo is also taken out of MakingTipsNextData.Files by reference, so
                // NextClick sees no cover afterwards. The remaining items keep their Ids.
                var rt = new List<UploadImageBitmap>();
                foreach (var item in uploadImageBitmap)
                {
                    if(item.Id == id)
                    {
                        MakingTipsNextData?.Files?.Remove(item.ImageForFile);
                        continue;
                    }

                    rt.Add(item);
                }

                uploadImageBitmap = rt;
            }

            public void AddUploadImageBitmap(UploadImageBitmap value)
            {
                uploadImageBitmap = new List<UploadImageBitmap>();//增加新的图片时，清除之前的图片
                MakingTipsNextData.Files = new List<TempFileInfo>();

                // The list was just emptied, so the Id is always 1. Adapter position 0 equals Id
                // minus 1, and both ImageViewer_OnGetView and UploadFile rely on this.
                value.Id = uploadImageBitmap.Count + 1;
                uploadImageBitmap.Add(value);
                // The same TempFileInfo object goes into Files. Server names that UploadFile later
                // writes to the item therefore appear in Files too.
                MakingTipsNextData.Files.Add(value.ImageForFile);
            }

            public void SetUploadImageBitmapOfTempFileInfo(UploadImageBitmap value, TempFileInfo result)
            {
                // Returns without change when either side is null. Otherwise it copies only the
                // local file name; the server fields stay as they are.
                if (value.ImageForFile.IsNull() || result.IsNull())
                {
                    return;
                }

                value.ImageForFile.LocalFileName = result.LocalFileName;
            }


            /// <summary>
            /// 提交攻略数据
            /// </summary>
            public MakingTipsModel MakingTipsNextData { get; }


            /// <summary>
            /// 攻略Id
            /// </summary>
            private string _TipsId;

            public string TipsId
            {
                get { return _TipsId; }
                set { SetProperty(ref _TipsId, value); }
            }

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // A null bundle leaves TipsId null. OnCreateView copies this value into the Model
                // it creates.
                this.TipsId = parameters?.Data["TipsId"];
            }

        }

        /// <summary>
        /// One picked or server-side cover image. It is a Java object and implements IPhoto, so the
        /// same instance serves as a grid row and as a photo in the image viewer.
        /// </summary>
        public class UploadImageBitmap : Java.Lang.Object, IPhoto
        {
            /// <summary>
            /// Created with the item and never replaced, so every reference to it, including the
            /// one in MakingTipsNextData.Files, sees later updates.
            /// </summary>
            public TempFileInfo ImageForFile { get; } = new TempFileInfo();

            public int Id { get; set; }
            public string LocalPath
            {
                get
                {
                    return ImageForFile.LocalFileName;
                }

                set
                {
                    // Decodes only when the path is non-blank and the file exists, and disposes
                    // any earlier bitmap first. The path is stored either way. InSampleSize 2
                    // halves each side, so a 4000×3000 photo decodes to 2000×1500 at 2 bytes per
                    // pixel (Rgb565).
                    if (!value.IsNullOrEmpty(true))
                    {
                        var file = new System.IO.FileInfo(value);

                        if (file.Exists)
                        {
                            Clear();
                            BitmapFactory.Options options = new BitmapFactory.Options
                            {
                                InPurgeable = true,

                                InPreferredConfig = Bitmap.Config.Rgb565,

                                InSampleSize = 2//缩放比例,1/InSampleSize
                            };
                            this.bitmap = BitmapFactory.DecodeFile(value, options);
                        }
                    }

                    ImageForFile.LocalFileName = value;
                }
            }
            /// <summary>
            /// Rotation in degrees, applied when the card is drawn and again before upload. The
            /// bitmap itself is kept unrotated.
            /// </summary>
            public int Degree { get; set; }

            private Bitmap bitmap = null;
            public Bitmap Bitmap
            {
                get
                {
                    return bitmap;
                }
            }

            private void Clear()
            {
                bitmap.DisposeEx();
                bitmap = null;
            }

            /// <summary>
            /// The viewer identifies photos by this value. ImageViewer_OnGetView maps it back to a
            /// grid position by subtracting 1.
            /// </summary>
            long IPhoto.Id()
            {
                return Id;
            }

            public int ItemType()
            {
                // Every item reports the same view type.
                return 1;
            }

            public bool Visibility
            {
                get
                {
                    // False only for the placeholder (Id 0 with no local path), which hides its
                    // close button. A server-loaded cover has Id 1 and no local path, so it is
                    // still visible and can be deleted.
                    var rt = !(this.Id == 0 && this.LocalPath.IsNullOrEmpty(true));
                    return rt;
                }
            }
        }

        /// <summary>
        /// One shape used two ways: TemporaryData carries the tip input, joined theme names and
        /// date, while MakingTipsNextData carries only the cover Files.
        /// </summary>
        public class MakingTipsModel
        {
            /// <summary>
            /// 攻略数据
            /// </summary>
            public InputCreateTipsModel InputCreateTipsInfo { get; set; }

            /// <summary>
            /// 旅行名称
            /// </summary>
            public string TravelName { get; set; }

            /// <summary>
            /// 旅行时间
            /// </summary>
            public string Date { get; set; }

            /// <summary>
            /// 上传的图片
            /// </summary>
            public List<TempFileInfo> Files { get; set; }

        }

        #endregion

        RecyclerView recyclerView;
        FrameLayout frameLayout;
        /// <summary>
        /// Rebuilt in each OnCreateView; RefreshRv and Image_Click skip it while it is null.
        /// </summary>
        ImageViewer<UploadImageBitmap> imageViewer = null;
        /// <summary>
        /// Nothing is released here; the viewer and adapter handlers are dropped together with the
        /// view.
        /// </summary>
        public override void Free()
        {
        }

        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout._2022_Frg_Making_tips_index_add, null);

            // Read before the assignment below replaces the Model, so the TipsId set by
            // InitFromBundle survives. If there is no Model yet, the id becomes an empty string.
            var tipsId = ViewModel.IsNull() ? "" : ViewModel.TipsId;
            ViewModel = new Model()
            {
                BackClick = new MvxCommand(this.BackClick),
                SelectType = new MvxCommand(this.SelectType),
                SelectData = new MvxCommand(this.SelectData),
                NextClick = new MvxCommand(this.NextClick),
                TemporaryData = new MakingTipsModel() { Date = ConvertEx.ToStringFromDateTime(DateTime.Now, "yyyy/MM/dd"), TravelName = "" },
                TipsId = tipsId,
            };



            imageViewer = new ImageViewer<UploadImageBitmap>(this, BindingContext.ConvertToAndroid())
            {
                Photos = new List<UploadImageBitmap>(),
            };
            // Removing before adding keeps each handler attached once even if the same viewer
            // instance is set up again.
            imageViewer.OnGetView -= ImageViewer_OnGetView;
            imageViewer.OnGetView += ImageViewer_OnGetView;

            imageViewer.OnLoad -= ImageViewer_OnLoad;
            imageViewer.OnLoad += ImageViewer_OnLoad;

            this.frameLayout = view.FindViewById<FrameLayout>(Resource.Id.make_tips_next_edit_select_menu);


            this.recyclerView = view.FindViewById<RecyclerView>(Resource.Id.rv_theme_type_selsct);

            this.recyclerView.SetItemAnimator(new DefaultItemAnimator());
            // A three-column staggered grid. The only items are the cover image and the
            // placeholder.
            this.recyclerView.SetLayoutManager(new StaggeredGridLayoutManager(3, StaggeredGridLayoutManager.Vertical));

            var adapter = new MvxRecyclerAdapter<UploadImageBitmap>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout._2022_Lay_tips_making_add_image_item_card,
                ItemsSource = ViewModel.UploadImageBitmap
            };
            adapter.MvxViewHolderBound += ImageCard_OnAdapterBind;

            recyclerView.SetAdapter(adapter);
            // Runs after the new Model and adapter exist, because its callback writes to both.
            PullData();
            return view;
        }

        public override void OnStart()
        {
            base.OnStart();

        }


        private void PullData()
        {
            // The dialog is hidden by the UI callback on success or by the error handler.
            ShowDialog("加载中");

            ToolEx.CallTokenServiceForFunction(this, async token =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiTips>(token);

                var result = await client.GetTipsForThemeTypeAsync(ViewModel.TipsId);
                // Marshals the result onto the UI thread. If the view has already gone, the update
                // is skipped.
                this.View?.Post(() =>
                {
                    // A non-blank server file name means the draft already has a cover. It becomes
                    // grid item 1 with server paths only, so it is later drawn with LoadImage
                    // rather than from a local bitmap.
                    if (!result.Data.InputCreateTipsInfo.HeadImage.ServerFileName.IsNullOrEmpty(true))
                    {
                        var informationBitmap = new Making_Tips_Index_Add.UploadImageBitmap();
                        informationBitmap.ImageForFile.ServerDirPath = result.Data.InputCreateTipsInfo.HeadImage.ServerDirPath;
                        informationBitmap.ImageForFile.ServerFileName = result.Data.InputCreateTipsInfo.HeadImage.ServerFileName;
                        ViewModel.AddUploadImageBitmap(informationBitmap);
                    }

                    ViewModel.UserTipsData = result.Data;
                    // Shares the server's InputCreateTipsInfo object with UserTipsData, so later
                    // edits here are the data that NextClick submits.
                    ViewModel.TemporaryData.InputCreateTipsInfo = result.Data.InputCreateTipsInfo;
                    ViewModel.TemporaryData.TravelName = "";
                    // Joins the names of the selected themes in selection order with "·", skipping
                    // ids missing from the theme list. Ids a and b named Sea and Hill give
                    // "Sea·Hill".
                    foreach (var item in result.Data.InputCreateTipsInfo.SelectThemeList)
                    {
                        var themeType = result.Data.TipsForThemeTypeList.FirstOrDefault(T => T.Id == item);
                        if (!themeType.IsNull())
                        {
                            if (ViewModel.TemporaryData.TravelName.Length > 0)
                            {
                                ViewModel.TemporaryData.TravelName += "·" + themeType.Name;
                            }
                            else
                            {
                                ViewModel.TemporaryData.TravelName += themeType.Name;
                            }

                        }
                    }

                    // Posted again so the grid refresh runs after the current UI callback
                    // finishes.
                    this.View?.Post(() =>
                    {
                        RefreshRv();
                    });
                    ViewModel.RaiseAllPropertiesChanged();

                    this.HideDialog();
                });
            }, (Exception error) =>
            {
                // Any exception from the token call or the request is shown and the loading dialog
                // is closed.
                error.ShowMsgForException(this, true); this.HideDialog();
            });
        }

        private void RefreshRv()
        {
            if (!imageViewer.IsNull())
            {
                // The viewer gets the list without the placeholder, so photo indices match real
                // images only.
                imageViewer.Photos = ViewModel.UploadImageBitmapSourceOfInitial;
            }

            recyclerView?.GetAdapter<MvxRecyclerAdapter<UploadImageBitmap>>(adapter =>
            {
                // A new copy with the placeholder is assigned and fully rebound, because the
                // earlier list the adapter held is no longer updated.
                adapter.ItemsSource = ViewModel.UploadImageBitmap;
                adapter.NotifyDataSetChanged();

            });

            ViewModel.RaiseAllPropertiesChanged();
        }

        /// <summary>
        /// Grid rows are recycled, so both image click handlers are removed before one is attached
        /// again, and the tag is reset to this row's item. The placeholder row gets the upload icon
        /// and returns before the delete handler is wired.
        /// </summary>
        private async void ImageCard_OnAdapterBind(MvxViewHolderBoundEventArgs<Making_Tips_Index_Add.UploadImageBitmap> e)
        {
            var fileImg = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.make_tips_image);
            fileImg.Click -= AddImageUpload;
            fileImg.Click -= Image_Click;
            fileImg.CreateViewTag(e.DataContext);
            var fileDel = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.make_tips_image_close);
            fileDel.Visibility = e.DataContext.Visibility ? ViewStates.Visible : ViewStates.Gone;

            if (e.DataContext.Id == 0)
            {
                fileImg.SetImageResource(Resource.Mipmap.icon_make_tips_show_upload); //动态设置图片控件的本地图片
                fileImg.Click += AddImageUpload;
                return;
            }

            if (!e.DataContext.LocalPath.IsNullOrEmpty(true))
            {
                // Rotates a mutable Rgb565 copy of the decoded bitmap by Degree and shows it. The
                // usings dispose the matrix and the intermediate bitmaps once the block ends.
                using (var matrix = new Matrix())
                {
                    matrix.PostRotate(e.DataContext.Degree);
                    using (var bitmap = e.DataContext.Bitmap.Copy(Bitmap.Config.Rgb565, true))
                    {
                        using (var adjustedBitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true))
                        {
                            fileImg.SetImageBitmap(adjustedBitmap);
                            fileImg.Click += Image_Click;
                            fileImg.CreateViewTag(e.DataContext);
                        }
                    }
                }

            }
            else if (!e.DataContext.ImageForFile.IsNull())
            {
                fileImg.LoadImage(e.DataContext.ImageForFile);
                fileImg.Click += Image_Click;
                fileImg.CreateViewTag(e.DataContext);
            }

            // The delete button is tagged with this row's item so DeleteImage knows which Id to
            // remove.
            fileDel.Click -= DeleteImage;
            fileDel.Click += DeleteImage;
            fileDel.CreateViewTag(e.DataContext);
        }

        private void DeleteImage(object sender, EventArgs e)
        {
            // Clicks on views without a tag are ignored.
            var tag = sender.GetViewTag<UploadImageBitmap>();

            if (tag.IsNull())
                return;

            // Removing the item also drops its file from MakingTipsNextData.Files, so NextClick
            // will ask for a cover again.
            ViewModel.RemoveUploadImageBitmap(tag.Item.Id);
            RefreshRv();
        }


        private void Image_Click(object sender, EventArgs e)
        {
            if (imageViewer.IsNull())
            {
                return;
            }

            var tag = sender.GetViewTag<UploadImageBitmap>();
            // Opens the viewer at the tapped item's Id. The builder is disposed right after Show.
            using (var builder = new ImageViewerBuilder(this.Context, imageViewer, imageViewer, imageViewer, tag.Item.Id))
            {
                builder.SetViewerCallback(imageViewer.MemoryManager);
                builder.Show();
            }
        }

        private Android.Widget.ImageView ImageViewer_OnGetView(long arg)
        {
            // Converts a photo Id to an adapter position, Id 1 to position 0. The placeholder's Id
            // 0 becomes -1 and gets null, as does any position whose holder is not laid out.
            arg -= 1;
            if (this.recyclerView.IsNull())
                return null;

            if (arg < 0)
            {
                return null;
            }

            var viewHolder = this.recyclerView.FindViewHolderForLayoutPosition((int)arg);
            if (viewHolder.IsNull())
            {
                return null;
            }

            ImageView imageView = viewHolder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.make_tips_image);
            return imageView;
        }

        private async void ImageViewer_OnLoad(object sender, ImageViewerLoadEventArgs<UploadImageBitmap> e)
        {
            // Only the PhotoView2 view type is filled here; other view types are left to the
            // viewer.
            if (e.ImageViewerViewType == ImageViewerViewType.PhotoView2)
            {
                ImageView imageView = e.View as ImageView;

                if (!e.Item.LocalPath.IsNullOrEmpty(true))
                {
                    // Local images are read again from their path through ScaleImage with 1920,
                    // instead of the half-size grid bitmap. Server images are loaded from their
                    // file info.
                    using (var bitmap = await e.Item.LocalPath.ScaleImage(1920))
                    {
                        imageView?.SetImageBitmap(bitmap);
                    }
                }
                else
                {
                    imageView.LoadImage(e.Item.ImageForFile);
                }
            }
        }

        private void AddImageUpload(object sender, EventArgs e)
        {

            // The keyboard is closed before the sheet slides in.
            if (this.Context.IsKeybordShow(this.View))
            {
                AndroidEx.CloseKeybord(this.Activity);
            }

            // The count includes the placeholder, so anything above 1 means a cover already
            // exists. Only one image is allowed.
            if(ViewModel.UploadImageBitmap.Count > 1)
            {
                ShowErrToast("当前最多只能选取1张图片");
                return;
            }

            var datalist = new Push_Card_Select_Details();
            datalist.CloseClick -= PushCard_CloseClick;
            datalist.CloseClick += PushCard_CloseClick;

            // Dims the host frame while the choice sheet is shown; PushCard_CloseClick clears it.
            this.frameLayout.SetBackgroundResource(Resource.Color.black_54_percent);

            var RightAnim = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            // The sheet is put in the back stack, so PushCard_CloseClick can close it with
            // PopBackStack.
            this.ChildFragmentManager
                .BeginTransaction()
                .SetCustomAnimations(
                                        RightAnim.Enter,
                                        RightAnim.Exit,
                                        RightAnim.Popenter,
                                        RightAnim.Popout)
                .Replace(Resource.Id.make_tips_next_edit_select_menu, datalist)
                .AddToBackStack(datalist.Class.SimpleName)
                .Commit();
        }

        /// <summary>
        /// 上拉框回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        int SelectIndex = 0;
        /// <summary>
        /// Keeps the chosen index for PutCamera after the permission result. Index 0 only closes
        /// the sheet; any other index asks for permissions next.
        /// </summary>
        private void PushCard_CloseClick(object sender, int e)
        {
            this.SelectIndex = e;
            this.ChildFragmentManager.PopBackStack();
            this.frameLayout.SetBackgroundResource(0);

            if (this.Context.IsKeybordShow(this.View))
            {
                AndroidEx.CloseKeybord(this.Activity);
            }

            if (e != 0)
                this.openAlbum();
        }

        /// <summary>
        /// 开启相册
        /// </summary>
        private void openAlbum()
        {
            //android6.0兼容，动态权限申请
            RequestPermissions(new string[] { Android.Manifest.Permission.WriteExternalStorage, Android.Manifest.Permission.Camera }, 1002);
        }

        /// <summary>
        /// 动态权限申请回调
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="permissions"></param>
        /// <param name="grantResults"></param>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults)
        {
            // Only the request code used by openAlbum is handled. An empty result array does
            // nothing, one denial shows a toast, and full consent opens capture with the stored
            // SelectIndex.
            if (requestCode == 1002)
            {
                if (grantResults.Length > 0)
                {
                    var Denied = grantResults.Where(T => T == Permission.Denied).Count();
                    if (Denied > 0)
                    {
                        ShowErrToast("请同意所有授权后再使用");
                    }
                    else
                    {
                        ViewModel.CarmareTempFile = AndroidEx.PutCamera(this, Context, SelectIndex);
                    }
                }
            }
            // The base call runs for every request code.
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Camera and album results are both sent to cropping via CutImage, whose returned path is
        /// kept in ViewModel.file. The crop result then builds the item from that path. Results
        /// other than OK are ignored.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            //activity回调
            if (resultCode == (int)Result.Ok)
            {
                //拍照
                if (requestCode == 1004)
                {
                    // The camera branch takes its source from the temp file stored when capture
                    // began and then clears it, so a second camera result cannot reuse it.
                    ViewModel.file = AndroidEx.CutImage(this, Context, ViewModel.CarmareTempFile.UrlForNet, 3, 2);
                    ViewModel.CarmareTempFile = null;
                }
                //相册
                else if (requestCode == 1005)
                {
                    Android.Net.Uri uri = data.Data;
                    ViewModel.file = AndroidEx.CutImage(this, Context, uri, 3, 2);
                }
                //裁剪
                else if (requestCode == 1006)
                {
                    // Without a stored crop path there is nothing to add.
                    if (ViewModel.file.IsNullOrEmpty(true))
                    {
                        return;
                    }

                    // The initializer runs in source order, so Degree is set before the LocalPath
                    // setter decodes the bitmap.
                    var bitMapInfo = new Making_Tips_Index_Add.UploadImageBitmap()
                    {
                        Degree = AndroidEx.GetBitmapDegree(ViewModel.file),
                        LocalPath = ViewModel.file,
                    };

                    // Adding replaces any earlier cover. The grid is refreshed before the upload
                    // starts, so the local image shows at once.
                    ViewModel.AddUploadImageBitmap(bitMapInfo);
                    RefreshRv();

                    UploadFile(bitMapInfo);
                }
            }

        }


        /// <summary>
        /// Reads the local file again, rotates it by Degree, scales it through ScaleImage with 1920
        /// and sends it as JPEG. On success it records the server file in TemporaryData, the tip's
        /// HeadImage and the item's shared TempFileInfo.
        /// </summary>
        private void UploadFile(Making_Tips_Index_Add.UploadImageBitmap bitMapInfo)
        {


            ShowDialog("正在上传图片...");
            ToolEx.CallTokenServiceForFunction(this, async token =>
            {
                var file = new System.IO.FileInfo(bitMapInfo.LocalPath);
                if (file.Exists)
                {
                    using (var image = file.Open(System.IO.FileMode.Open))
                    {
                        using (var bitmap = await AndroidEx.DegreeImage(image, bitMapInfo.Degree))
                        {
                            using (var scaleBitmap = await bitmap.ScaleImage(1920))
                            {
                                // A new GUID name gives each upload its own file name.
                                var parameter = new FileParameter(scaleBitmap)
                                {
                                    FileName = $"{Guid.NewGuid()}.jpg",
                                    ContentType = MediaTypeHeaderValue.Parse("image/jpeg").MediaType
                                };

                                var client = HttpApi.CreateClient<ClientForPhoneApiTips>(token);
                                var result = await client.UpLoadForTempFileAsync(parameter);
                                this.View?.Post(() =>
                                {
                                    if (!result.Data.IsNull())
                                    {
                                        // Files is replaced with a list holding only this result,
                                        // matching the one-image limit.
                                        ViewModel.TemporaryData.Files = new List<TempFileInfo>();
                                        ViewModel.TemporaryData.Files.Add(result.Data);
                                        ViewModel.TemporaryData.InputCreateTipsInfo.HeadImage = result.Data;
                                        // Writing to the item's ImageForFile also fills the entry
                                        // in MakingTipsNextData.Files, which is what lets
                                        // NextClick's cover check pass.
                                        bitMapInfo.ImageForFile.ServerDirPath = result.Data.ServerDirPath;
                                        bitMapInfo.ImageForFile.ServerFileName = result.Data.ServerFileName;
                                        // Id 1 maps to position 0, so only that card is redrawn.
                                        if (bitMapInfo.Id > 0)
                                        {
                                            this.recyclerView?.GetAdapter<MvxRecyclerAdapter<UploadImageBitmap>>(adapter =>
                                            {
                                                adapter.NotifyItemChanged(bitMapInfo.Id - 1);
                                            });
                                        }
                                    }

                                    this.HideDialog();
                                });
                            }
                        }
                    }
                }
            }, (Exception error) =>
            {
                // Upload or token errors are shown and the dialog is closed.
                error.ShowMsgForException(this, true); this.HideDialog();
            });
        }

        private void SelectData()
        {
            // The dialog reports back through OnDateSet on this fragment.
            DatePickerDialog dialog = new DatePickerDialog(this.Context);
            dialog.SetOnDateSetListener(this);
            dialog.Show();
        }

        private void NextClick()
        {
            // Checks run in a fixed order and stop at the first failure: title, at least one
            // theme, a people count above zero, then the cover.
            if (ViewModel.TemporaryData.InputCreateTipsInfo.TipName.IsNullOrEmpty(true))
            {
                ShowErrToast("请先设置你的攻略标题"); return;
            }
            if (ViewModel.TemporaryData.InputCreateTipsInfo.SelectThemeList.Count <= 0)
            {
                ShowErrToast("请选择攻略主题类型"); return;
            }
            if (ViewModel.TemporaryData.InputCreateTipsInfo.NumberOfPeople <= 0)
            {
                ShowErrToast("请设置出行人数"); return;
            }
            // Every cover entry must have a server file name, so a picked image whose upload has
            // not finished yet is rejected.
            if (ViewModel.MakingTipsNextData.Files.IsNull() || ViewModel.MakingTipsNextData.Files.Count < 1 || ViewModel.MakingTipsNextData.Files.Any(T => T.ServerFileName.IsNullOrEmpty(true)))
            {
                ShowErrToast("你未上传攻略封面图！"); return;
            }


            ToolEx.CallTokenServiceForFunction(this, async token =>
            {
                var client = HttpApi.CreateClient<ClientForPhoneApiTips>(token);

                // Submits the shared InputCreateTipsInfo, which holds the themes and HeadImage set
                // earlier. No loading dialog is shown during this call.
                var result = await client.CreateTipsAsync(ViewModel.TemporaryData.InputCreateTipsInfo);

                this.View?.Post(() =>
                {
                    var data = new Making_Tips_Trip() { Arguments = new Bundle() };
                    // The "yyyy/MM/dd" date string is turned back into a DateTime and passed to
                    // the next screen together with the created tip.
                    data.Arguments.PutSerializable(data.Class.SimpleName, new SerializableModel<Making_Tips_Trip.TipForDate>(new Making_Tips_Trip.TipForDate() { Date = ConvertEx.ToDateTime(ViewModel.TemporaryData.Date), Tips = result.Data }));
                    this.StartFragment(data);
                });
            }, (Exception error) =>
            {
                error.ShowMsgForException(this, true);
            });
        }

        private void SelectType()
        {
            if (this.Context.IsKeybordShow(this.View))
            {
                AndroidEx.CloseKeybord(this.Activity);
            }

            var datalist = new Making_Select_Thme() { Arguments = new Bundle() };
            // The picker gets the full theme list plus the current selection. The selected ids are
            // wrapped into info objects that carry only the Id.
            datalist.Arguments.PutSerializable(datalist.Class.SimpleName, new SerializableModel<Making_Select_Thme.ThemeModel>(new Making_Select_Thme.ThemeModel() { TipsForThemeTypeList = ViewModel.UserTipsData.TipsForThemeTypeList, SelectThemeList = ViewModel.TemporaryData.InputCreateTipsInfo.SelectThemeList.ConvertAll(T => new TipsForThemeTypeInfo() { Id = T }) }));

            // Same child-sheet pattern as AddImageUpload: handler attached once, host dimmed,
            // sheet put in the back stack.
            datalist.CloseClick -= Mst_CloseClick;
            datalist.CloseClick += Mst_CloseClick;

            this.frameLayout.SetBackgroundResource(Resource.Color.black_54_percent);

            var RightAnim = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;

            this.ChildFragmentManager
                .BeginTransaction()
                .SetCustomAnimations(
                                        RightAnim.Enter,
                                        RightAnim.Exit,
                                        RightAnim.Popenter,
                                        RightAnim.Popout)
                .Replace(Resource.Id.make_tips_next_edit_select_menu, datalist)
                .AddToBackStack(datalist.Class.SimpleName)
                .Commit();
        }
        /// <summary>
        /// Closes the theme sheet and clears the dim background. An empty selection keeps the
        /// previous themes and name.
        /// </summary>
        private void Mst_CloseClick(object sender, List<TipsForThemeTypeInfo> e)
        {
            this.ChildFragmentManager.PopBackStack();
            this.frameLayout.SetBackgroundResource(0);

            if (this.Context.IsKeybordShow(this.View))
            {
                AndroidEx.CloseKeybord(this.Activity);
            }

            if (e.Count > 0)
            {
                // After PullData, TemporaryData and UserTipsData hold the same InputCreateTipsInfo
                // object. The two assignments therefore leave one fresh list, and the loop fills
                // it.
                ViewModel.TemporaryData.InputCreateTipsInfo.SelectThemeList = new List<string>();
                ViewModel.TemporaryData.TravelName = "";
                ViewModel.UserTipsData.InputCreateTipsInfo.SelectThemeList = new List<string>();
                foreach (var item in e)
                {

                    ViewModel.TemporaryData.InputCreateTipsInfo.SelectThemeList.Add(item.Id);
                    // Rebuilds TravelName in the picker's order with "·" between names, as
                    // PullData does.
                    if (ViewModel.TemporaryData.TravelName.Length > 0)
                    {
                        ViewModel.TemporaryData.TravelName += "·" + item.Name;
                    }
                    else
                    {
                        ViewModel.TemporaryData.TravelName += item.Name;
                    }
                }
            }
            ViewModel.RaiseAllPropertiesChanged();
        }

        private void BackClick()
        {
            this.PopBackStack();
        }

        /// <summary>
        /// DatePicker months start at 0, hence the +1; a month value of 0 becomes January.
        /// Rebinding the Model refreshes the shown date.
        /// </summary>
        public void OnDateSet(DatePicker view, int year, int month, int dayOfMonth)
        {
            ViewModel.TemporaryData.Date = ConvertEx.ToStringFromDateTime(new DateTime(year, month + 1, dayOfMonth), "yyyy/MM/dd");
            ViewModel.RaiseAllPropertiesChanged();
        }
    }

}
