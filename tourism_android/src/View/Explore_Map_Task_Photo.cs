/*
 * Runs a full-screen dialog in which a user proves a map task by taking a photo near the task
 * point, or views the photo already submitted for it. For an open task, TakePhoto and SubmitClick
 * both ask for one location fix and check its distance to the task. A photo request then goes
 * through permissions, the camera, rotation and a temp upload that fills InputPhotoData. A submit
 * waits for one step-sensor event, fills Pedometer and posts the task, then raises SucClick. When
 * TaskState is true, the stored image is shown and opened in a full-screen ImageViewer instead.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using DialogFragmentStyle = Android.App.DialogFragmentStyle;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Github.Iielse.Imageviewer;
using Com.Github.Iielse.Imageviewer.Core;
using MultiplePlatform;
using MultiplePlatform.Services.AMap;
using MultiplePlatform.Tool;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using tourism_android.Controls;
using tourism_android.Mvvm;
using tourism_android.Services;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using TourismEmbedded;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    /// <summary>
    /// 风景区地图任务币上传拍照界面
    /// </summary>
    public class Explore_Map_Task_Photo : DialogFragmentBase<Explore_Map_Task_Photo.Model>
    {
        /// <summary>
        /// Releases the views and detaches AccuracyChange, so a pending sensor subscription cannot
        /// call back into a freed fragment.
        /// </summary>
        public override void Free()
        {
            userImage.DisposeEx();
            userImage = null;

            imageViewer.DisposeEx();
            imageViewer = null;
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Applies the full-screen dialog style resource. It must run in OnCreate, before the
            // dialog is built.
            SetStyle((int)DialogFragmentStyle.Normal, Resource.Style.dialog_framgent_full);
        }

        /// <summary>
        /// 用户的图片
        /// </summary>
        private ImageView userImage;

        /// <summary>
        /// 图片查看器
        /// </summary>
        private ImageViewer<UploadImageBitmap> imageViewer;

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout._View_Scenic_Map_Task_Photo, null);

            // The same ImageView shows the stored image in view mode, or the freshly taken photo
            // in capture mode.
            userImage = view.FindViewById<ImageView>(Resource.Id._Image);

            // The task details arrive as a SerializableModel stored under the class's simple name.
            // The next lines dereference Data, so the argument must be present.
            ViewModel.Data = Arguments.GetSerializable(Class.SimpleName)?.As<SerializableModel<TaskCompleteDetailsInfo>>()?.Model;

            ViewModel.Close = new MvxCommand(Close);
            ViewModel.TakePhoto = new MvxCommand(TakePhoto);
            ViewModel.SubmitClick = new MvxCommand(SubmitClick);

            ViewModel.Title = ViewModel.Data.TaskTitle;

            // TaskState comes from the MvvmCross bundle in InitFromBundle. True means the task is
            // already done, so only the view-only path is set up.
            if (ViewModel.TaskState)
            {
                userImage.LoadImage<ImageView>(ViewModel.Data.UserCompleteImage);

                // Post queues the work on the view's message queue, after the current layout pass,
                // so the image wrapper and click wiring are added once the view is attached.
                userImage.Post(() =>
                {
                    UploadImageBitmap uploadImageBitmap = new UploadImageBitmap();

                    // Only the server path and name are copied. The viewer later loads the image
                    // from these through ImageForFile.
                    uploadImageBitmap.ImageForFile.ServerDirPath = ViewModel.Data.UserCompleteImage.ServerDirPath;
                    uploadImageBitmap.ImageForFile.ServerFileName = ViewModel.Data.UserCompleteImage.ServerFileName;

                    ViewModel.AddUploadImageBitmap(uploadImageBitmap);

                    RefreshRv();

                    if (ViewModel.UploadImageBitmapSourceOfInitial.Count > 0)
                    {
                        // Removing the handler before adding it keeps a single subscription, even
                        // if this code runs again.
                        userImage.Click -= Image_Click;
                        userImage.Click += Image_Click;

                        // Stores the wrapper as the view's tag so Image_Click can read the photo
                        // and its Id back from the sender.
                        userImage.CreateViewTag(ViewModel.UploadImageBitmapSourceOfInitial[0]);
                    }
                });

                // Starts with an empty photo list. RefreshRv fills it once the posted block has
                // added the stored image.
                imageViewer = new ImageViewer<UploadImageBitmap>(this, BindingContext.ConvertToAndroid())
                {
                    Photos = new List<UploadImageBitmap>()
                };

                imageViewer.OnGetView -= ImageViewer_OnGetView;
                imageViewer.OnGetView += ImageViewer_OnGetView;

                imageViewer.OnLoad -= ImageViewer_OnLoad;
                imageViewer.OnLoad += ImageViewer_OnLoad;
            }

            return view;
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshRv()
        {
            // imageViewer exists only in view mode, so in capture mode this only raises property
            // changes.
            if (imageViewer.IsNotNull())
                imageViewer.Photos = ViewModel.UploadImageBitmapSourceOfInitial;

            // Refreshes every binding, including IsShowSubmit and Title, because several model
            // values may have changed together.
            ViewModel.RaiseAllPropertiesChanged();
        }

        /// <summary>
        /// 用户缩略图点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Image_Click(object sender, EventArgs e)
        {
            if (imageViewer.IsNull())
                return;

            var tag = sender.GetViewTag<UploadImageBitmap>();

            // tag.Item.Id selects the photo the viewer opens on. The viewer also supplies the
            // data, the transition views and the memory callback.
            using (var builder = new ImageViewerBuilder(Context, imageViewer, imageViewer, imageViewer, tag.Item.Id))
            {
                builder.SetViewerCallback(imageViewer.MemoryManager);
                builder.Show();
            }
        }

        private void ImageViewer_OnLoad(object sender, ImageViewerLoadEventArgs<UploadImageBitmap> e)
        {
            if (e.ImageViewerViewType == ImageViewerViewType.PhotoView2)
            {
                var image = e.View as ImageView;

                // Only the PhotoView2 view type gets its image loaded, from the item's server file
                // info.
                image.LoadImage<ImageView>(e.Item.ImageForFile);
            }
        }

        /// <summary>
        /// Returns the thumbnail used for the open/close transition of the photo with id arg. Ids
        /// start at 1, so after the decrement id 1 becomes 0 and returns userImage. An id of 0
        /// becomes -1 and returns null.
        /// </summary>
        private ImageView ImageViewer_OnGetView(long arg)
        {
            arg--;

            if (userImage.IsNull())
                return null;

            if (arg < 0)
                return null;

            return userImage;
        }

        private void GetLocationService()
        {
            // Detaching first stops repeated taps from stacking handlers on the shared global
            // location service.
            Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;
            Context.CallAMapLocationForGlobalService().OnLocation += GetMyLocation_OnLocation;
        }

        /// <summary>
        /// 当前定位返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetMyLocation_OnLocation(object sender, MultiplePlatform.Services.AMap.LocationEventArgs e)
        {
            if (e.ErrorCode != (int)ErrorCode.Success)
            {
                return;
            }

            if (e.Latitude <= 0 || e.Longitude <= 0)
            {
                return;
            }

            // Task coordinates are decimals in the model and are converted to double for LatLng.
            var _my_latlng = new LatLng((double)ViewModel.Data.Lat, (double)ViewModel.Data.Lng);
            var distance = AMapUtils.CalculateLineDistance(new LatLng(e.Latitude, e.Longitude), _my_latlng);

            // Compares the straight-line distance against the task's trigger radius. For example,
            // 120 against a radius of 100 shows the toast, and 80 proceeds.
            if (distance > ViewModel.Data.RadiusForTrigger)
            {
                ShowErrToast("您当前距离任务点较远，请到任务范围内再试!");
            }
            else
            {
                if (ViewModel.isTakePhotoOrSub == true)
                {
                    SubmitPhotoData();
                }
                else
                {
                    openAlbum(); //打开相机
                }
            }

            // Detaches after one valid fix, so each button press acts on exactly one location
            // result.
            Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;
        }

        /// <summary>
        /// 提交按钮点击
        /// </summary>
        private void SubmitClick()
        {
            // The flag tells the location callback to submit rather than open the camera.
            ViewModel.isTakePhotoOrSub = true;
            GetLocationService();
        }
        /// <summary>
        /// 提交拍照数据
        /// </summary>
        private void SubmitPhotoData()
        {
            // A photo must have been uploaded first. UploadFile is what sets InputPhotoData with a
            // Photo.
            if (ViewModel.InputPhotoData.IsNull() || ViewModel.InputPhotoData.Photo.IsNull())
            {
                ShowErrToast("请先拍照上传!");
                return;
            }

            // Submission continues in AccuracyChange, which needs a step reading from the sensor
            // service before the task can be posted.
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;
            AppBase.GetService<SensorService>().SensorChanged += AccuracyChange;
        }

        /// <summary>
        /// 职责：上传拍照任务数据
        /// </summary>
        private void UpTaskForPhoto()
        {
            this.CallTokenServiceForFunction(async token =>
            {
                ClientForPhoneApiSceniceMap client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);

                // Sends InputPhotoData, which by now holds the uploaded photo, the task id and the
                // step difference.
                var result = await client.CompleteTaskForPhotoAsync(ViewModel.InputPhotoData);

                // Results are applied through View.Post so UI work runs on the UI thread. Nothing
                // happens if the view is already gone.
                View?.Post(() =>
                {
                    ShowErrToast("恭喜您上传成功!");

                    // Tells the opener which task completion info the server returned before the
                    // dialog closes.
                    SucClick?.Invoke("", result.Data);

                    Dismiss();
                });

            }, error =>
            {
                error.ShowMsgForException(this, true);
            });
        }
        private void TakePhoto()
        {
            // Photos can only be taken for a task that is not yet complete. In view mode the
            // command does nothing.
            if (ViewModel.TaskState == false)
            {
                ViewModel.isTakePhotoOrSub = false;
                GetLocationService();
            }
        }
        private void openAlbum()
        {
            // Asks for storage and camera permission together. The answer comes to
            // OnRequestPermissionsResult with request code 1002.
            RequestPermissions(new string[]{
                    Android.Manifest.Permission.WriteExternalStorage,Android.Manifest.Permission.Camera
                }, 1002);
        }
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            if (requestCode == 1002)
            {
                if (grantResults.Length > 0)
                {
                    // Counts denied entries. The camera starts only when none of the requested
                    // permissions was refused.
                    var refused = grantResults
                        .Where(_ => _ == Android.Content.PM.Permission.Denied)
                        .Count();

                    if (refused == 0)
                    {
                        // Starts the camera and keeps the temp file path, which OnActivityResult
                        // reads back as the photo path.
                        var uri = this.PutCamera<Explore_Map_Task_Photo>(Context, 2);

                        ViewModel.CarmareTempFile = uri.UrlForString;
                    }
                    else
                    {
                        ShowErrToast("请同意所有授权后再使用");
                    }
                }
            }

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Activity返回结果
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="resultCode"></param>
        /// <param name="data"></param>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // A cancelled or failed activity is ignored, so the previous photo and InputPhotoData
            // stay as they were.
            if (resultCode == (int)Android.App.Result.Ok)
            {
                string photoPath = "";

                if (requestCode == 1004)
                {
                    photoPath = ViewModel.CarmareTempFile;
                }

                // Reads the rotation recorded for the file so the preview is shown upright.
                var degree = AndroidEx.GetBitmapDegree(photoPath); //获取图片旋转
                using (var matrix = new Matrix())
                {
                    matrix.PostRotate(degree);
                    // Decodes the file, copies it to a mutable ARGB8888 bitmap, then builds a
                    // rotated copy through the matrix for display.
                    using (var bitmap1 = BitmapFactory.DecodeFile(photoPath).Copy(Bitmap.Config.Argb8888, true))
                    {
                        using (var bitmap = Bitmap.CreateBitmap(bitmap1, 0, 0, bitmap1.Width, bitmap1.Height, matrix, true))
                        {
                            userImage.SetImageBitmap(bitmap);
                            userImage.Visibility = ViewStates.Visible;

                            // Uploads from the original file path together with the degree.
                            // UploadFile reopens the file and applies the rotation itself.
                            UploadFile(photoPath, degree);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 上传文图片
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="num"></param>
        private void UploadFile(string filePath, int num)
        {
            // The progress dialog is hidden in the success post or in the error callback.
            ShowDialog("正在上传图片...", 1);

            this.CallTokenServiceForFunction(async token =>
            {
                FileInfo info = new FileInfo(filePath);

                if (info.Exists == false)
                    return;

                using (FileStream stream = info.Open(FileMode.Open))
                {
                    // Rotates the stream's image by num degrees, then ScaleImage produces the
                    // memory stream that is sent.
                    using (var bitmap = await AndroidEx.DegreeImage(stream, num))
                    {
                        using (var memory = await bitmap.ScaleImage(1920f))
                        {
                            ClientForPhoneApiSceniceMap client = HttpApi.CreateClient<ClientForPhoneApiSceniceMap>(token);

                            // Each upload gets a new GUID file name with a .jpg extension and the
                            // image/jpeg media type.
                            FileParameter data = new FileParameter(memory)
                            {
                                FileName = $"{Guid.NewGuid()}.jpg",
                                ContentType = MediaTypeHeaderValue.Parse("image/jpeg").MediaType
                            };

                            var result = await client.UploadForTaskTempFileAsync(data);

                            View?.Post(() =>
                            {
                                // Replaces any earlier photo data. Pedometer starts at 0 and is
                                // filled by AccuracyChange at submit time.
                                ViewModel.InputPhotoData = new InputPhotoModel()
                                {
                                    Photo = result.Data,
                                    TaskId = ViewModel.Data.TaskId,
                                    Pedometer = 0
                                };

                                HideDialog();
                            });
                        }
                    }
                }

            }, error =>
            {
                HideDialog();

                error.ShowMsgForException(this, true);
            });
        }

        /// <summary>
        /// 传感器变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AccuracyChange(object sender, Android.Hardware.SensorChangedEventArgs e)
        {
            // Detaches at once so only the first sensor event after a submit is used and the task
            // is posted once.
            AppBase.GetService<SensorService>().SensorChanged -= AccuracyChange;

            // The first sensor value is truncated to int and passed to StepsForSharedPreferences.
            // Its DifferenceCount becomes the pedometer value sent with the task.
            StepsForSharedPreferences stepsForSharedPreferences = new StepsForSharedPreferences(Context, true, (int)e.Event.Values[0]);

            ViewModel.InputPhotoData.Pedometer = stepsForSharedPreferences.Data.DifferenceCount;

            UpTaskForPhoto();
        }

        /// <summary>
        /// Raised on the UI thread with the server's completion info after a successful task
        /// submission.
        /// </summary>
        public event EventHandler<TaskCompleteInfo> SucClick;

        private void Close()
        {
            Dismiss();
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // Context can be null once the fragment is detached. A pending location handler is
            // removed here so it cannot fire after dismissal.
            if (Context != null)
                Context.CallAMapLocationForGlobalService().OnLocation -= GetMyLocation_OnLocation;

            base.OnDismiss(dialog);
        }

        public override void SetupDialog(Android.App.Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);

            // Back press and outside taps cannot close the dialog. It closes only through the
            // Close command or after a successful submit.
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
        }

        /// <summary>
        /// Holds the bound state and commands of the dialog. The fragment assigns the commands and
        /// Data in OnCreateView.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand _Close;
            /// <summary>
            /// 关闭事件
            /// </summary>
            public MvxCommand Close
            {
                get => _Close;
                set => SetProperty(ref _Close, value);
            }

            private string _Title;
            /// <summary>
            /// 标题
            /// </summary>
            public string Title
            {
                get => _Title;
                set => SetProperty(ref _Title, value);
            }

            private TaskCompleteDetailsInfo _Data;
            /// <summary>
            /// 初始数据
            /// </summary>
            public TaskCompleteDetailsInfo Data
            {
                get => _Data;
                set => SetProperty(ref _Data, value);
            }

            private MvxCommand _TakePhoto;
            /// <summary>
            /// 拍照事件
            /// </summary>
            public MvxCommand TakePhoto
            {
                get => _TakePhoto;
                set => SetProperty(ref _TakePhoto, value);
            }

            private MvxCommand _SubmitClick;
            /// <summary>
            /// 提交点击
            /// </summary>
            public MvxCommand SubmitClick
            {
                get => _SubmitClick;
                set => SetProperty(ref _SubmitClick, value);
            }

            /// <summary>
            /// 相机拍摄照片生成的路径
            /// </summary>
            public string CarmareTempFile { get; set; }

            private InputPhotoModel _InputPhotoData;
            /// <summary>
            /// 上传的图片数据
            /// </summary>
            public InputPhotoModel InputPhotoData
            {
                get => _InputPhotoData;
                set => SetProperty(ref _InputPhotoData, value);
            }

            /// <summary>
            /// True when the task is already complete. It switches the dialog to view-only mode and
            /// hides submit through IsShowSubmit.
            /// </summary>
            private bool _TaskState;

            public bool TaskState
            {
                get => _TaskState;
                set => SetProperty(ref _TaskState, value);
            }

            /// <summary>
            /// 初始化Fragment传入的数据
            /// </summary>
            /// <param name="parameters">传入的数据</param>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // Reads the "taskState" entry from the navigation bundle.
                TaskState = parameters.Data["taskState"].ToBoolean();
            }

            public bool IsShowSubmit
            {
                get => !TaskState;
            }

            /// <summary>
            /// 所有的图片源
            /// </summary>
            private List<UploadImageBitmap> uploadImageBitmap = new List<UploadImageBitmap>();
            /// <summary>
            ///  添加图片
            /// </summary>
            /// <param name="value"></param>
            public void AddUploadImageBitmap(UploadImageBitmap value)
            {
                // The list is recreated on every call, so it holds at most one image and that
                // image always gets Id 1.
                uploadImageBitmap = new List<UploadImageBitmap>();

                value.Id = uploadImageBitmap.Count + 1;

                uploadImageBitmap.Add(value);
            }
            /// <summary>
            /// 获取初始的图片源
            /// </summary>
            public List<UploadImageBitmap> UploadImageBitmapSourceOfInitial
            {
                get
                {
                    // Returns a fresh copy, so callers such as RefreshRv cannot change the
                    // internal list.
                    List<UploadImageBitmap> vs = new List<UploadImageBitmap>();
                    vs.AddRange(uploadImageBitmap);

                    return vs;
                }
            }

            /// <summary>
            /// Set just before a location request and read in the location callback to choose
            /// between submitting and opening the camera.
            /// </summary>
            public bool isTakePhotoOrSub { get; set; }//true 点击提交，false 点击拍照
        }

        /// <summary>
        /// Wraps the image info as a Java object implementing the viewer's IPhoto, so it can be
        /// shown in the viewer and stored as a view tag.
        /// </summary>
        public class UploadImageBitmap : Java.Lang.Object, IPhoto
        {
            /// <summary>
            /// 图片内容
            /// </summary>
            public TempFileInfo ImageForFile { get => imageForFile; }

            private TempFileInfo imageForFile = new TempFileInfo();

            public int Id { get; set; }

            long IPhoto.Id()
            {
                return Id;
            }

            public int ItemType()
            {
                // Every item reports item type 1 to the viewer.
                return 1;
            }
        }
    }
}
