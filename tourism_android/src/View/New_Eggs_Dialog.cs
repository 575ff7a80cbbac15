/*
 * Shows one egg record in a dialog: its owner and either its content or the conditions for
 * unlocking it. OnCreateView decodes the record from the fragment arguments and chooses a path. It
 * may bind content already carried in the record, fetch it from the server at once, or show the
 * unlock way and time window. The open command then runs GetLocationService, LoadingData and, for
 * some condition types, GetData's animation and sound before OpenEggsData. OpenEggsData fetches
 * the details, and SuccessBind fills the view model and the image viewer. Views, the sound pool
 * and the handler are fields shared across these steps and are released in Free.
 */
using System;
using System.Collections.Generic;

using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Github.Iielse.Imageviewer;
using Com.Github.Iielse.Imageviewer.Core;
using Java.Lang;
using Java.Util;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;

using NetCore;

using NetStd.Interface.Entity;

using tourism_android.Controls;
using tourism_android.Mvvm;
using tourism_android.Tool;

using Tourism.STD;
using Tourism.STD.Models.Phone.Eggs;
using Tourism.STD.Models.Phone.SceniceMap;

using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
    /// <summary>
    /// Also acts as the SoundPool load listener, so the opening sound can only be played once its
    /// sample has finished loading.
    /// </summary>
    public class New_Eggs_Dialog : DialogFragmentBase<New_Eggs_Dialog.Model>, SoundPool.IOnLoadCompleteListener
    {

        public event EventHandler<TaskCompleteInfo>? SucClick;
        /// <summary>
        /// Raised by SuccessBind with an empty string as sender and the record's Tid as the
        /// argument, each time content is bound.
        /// </summary>
        public EventHandler<string>? EggsMarkerUnlock;
        ImageView? userPhoto;
        ImageView? userImage;
        ImageView? userIsbigv;
        ImageView? eggsAnimation;

        ImageViewer<UploadImageBitmap>? imageViewer;
        SoundPool? soundPool;

        /// <summary>
        /// Holds the sample id returned by SoundPool.Load under key 1.
        /// </summary>
        HashMap musicId = new();
        /// <summary>
        /// Delays the server call in GetData until the opening animation has run its full length.
        /// </summary>
        Handler? handler = new();

        public override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNoTitle, Resource.Style.Frag_Address_Info_Dialog);
        }

        /// <summary>
        /// Disposes each native view, the sound pool and the handler, then nulls the fields so
        /// later callbacks find nothing to use.
        /// </summary>
        public override void Free()
        {
            ExtSystem.DisposeEx(imageViewer);
            imageViewer = null;

            ExtSystem.DisposeEx(userPhoto);
            userPhoto = null;

            ExtSystem.DisposeEx(userImage);
            userImage = null;

            ExtSystem.DisposeEx(userIsbigv);
            userIsbigv = null;

            ExtSystem.DisposeEx(eggsAnimation);
            eggsAnimation = null;

            ExtSystem.DisposeEx(musicId!);
            musicId = null!;

            // Release frees the pool's native audio resources before the managed wrapper is
            // disposed.
            soundPool!.Release();
            ExtSystem.DisposeEx(soundPool);
            soundPool = null;

            ExtSystem.DisposeEx(handler);
            handler = null;

        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle? savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Inflates the layout through the MvvmCross binding context, so its bindings target
            // this dialog's Model.
            Android.Views.View view = this.BindingInflate(Resource.Layout.eggs_layout, null);
            eggsAnimation = view.FindViewById<ImageView>(Resource.Id.eggsAnimation);
            SoundPool.Builder soundPoolBuilder = new SoundPool.Builder();
            // Allows up to 10 sounds to play at once from this pool.
            soundPoolBuilder.SetMaxStreams(10);
            soundPool = soundPoolBuilder.Build();


            userPhoto = view.FindViewById<ImageView>(Resource.Id.userPhoto);
            userImage = view.FindViewById<ImageView>(Resource.Id.userImage);
            userIsbigv = view.FindViewById<ImageView>(Resource.Id.userIsbigv);

            // The record is stored in the arguments under the class's simple name and decoded
            // below into EggsDetailsInfoDialog.
            var arg = Arguments?.GetSerializable(Class.SimpleName);

            ViewModel.Close = new MvxCommand(Close);

            ViewModel.OpenEggsClick = new MvxCommand(OpenEggsClick);
            ViewModel.EggsData = !ExtSystem.IsNull(arg) ? arg.AndroidPublicSerializableModelDecodeEx<EggsDetailsInfoDialog>() : null;

            ViewModel.Title = "彩蛋";

            userImage.LoadImage(ViewModel.EggsData.CreateHeadImage!);
            userIsbigv.SetImageIsBigV(ViewModel.EggsData.CreateVip);

            // Starts with an empty photo list; RefreshRv fills it once SuccessBind has content.
            this.imageViewer = new ImageViewer<UploadImageBitmap>(this, BindingContext.ConvertToAndroid()!)
            {
                Photos = new()
            };
            // Removing before adding keeps a single subscription if the view is created again.
            imageViewer.OnGetView -= ImageViewer_OnGetView;
            imageViewer.OnGetView += ImageViewer_OnGetView;

            imageViewer.OnLoad -= ImageViewer_OnLoad;
            imageViewer.OnLoad += ImageViewer_OnLoad;



            // When the arguments already carry an image, the content is bound from the record's
            // own fields without a server call.
            if (!ExtSystem.IsNull(ViewModel.EggsData!.Image))
            {
                EggsDetailsInfo eggsDetailsInfo = new EggsDetailsInfo()
                {
                    EggsType = ViewModel.EggsData.EggsType,
                    RetentionPeriod = ViewModel.EggsData.RetentionPeriod,
                    Text = ViewModel.EggsData.Text,
                    Image = ViewModel.EggsData.Image!,
                };
                SuccessBind(eggsDetailsInfo);
            }

            // Three cases. A record unlocked with RetentionPeriod 2, the read-once period labelled
            // in SuccessBind, only sets IsSeeDestroy. Otherwise, an IsUnlock flag from the bundle
            // with no image fetches content at once. A locked view model shows the unlock
            // conditions. The first test reads the record's IsUnlock, while the others read the
            // view model's.
            if (ViewModel.EggsData.IsUnlock && ViewModel.EggsData.RetentionPeriod == 2)
            {
                ViewModel.IsSeeDestroy = true;
            }
            else if (ViewModel.IsUnlock && ExtSystem.IsNull(ViewModel.EggsData.Image))
            {
                OpenEggsData();
            }
            else if (!ViewModel.IsUnlock)
            {
                // OpenConditionsType decides the labels. Type 0 is direct unlock with no window,
                // type 1 is password with no window, type 2 is direct with a time window, and type
                // 3 is password with a time window. For type 3, the window reads as begin and end
                // times, each formatted yyyy.MM.dd HH:mm.
                if (ViewModel.EggsData.OpenConditionsType == 3)
                {
                    ViewModel.ShowData.DateQualified = "有效时间：" + ConvertEx.ToDateTime(ViewModel.EggsData.OpenBeginTime)!.ToStringFromDateTime("yyyy.MM.dd HH:mm") + " — " + ConvertEx.ToDateTime(ViewModel.EggsData.OpenEndTime)!.ToStringFromDateTime("yyyy.MM.dd HH:mm");
                    ViewModel.ShowData.UnlockWay = "密码解锁";
                    ViewModel.IsShowEggsPassword = true;
                }
                else if (ViewModel.EggsData.OpenConditionsType == 0)
                {
                    ViewModel.ShowData.DateQualified = "";
                    ViewModel.ShowData.UnlockWay = "直接解锁";
                    ViewModel.IsShowEggsPassword = false;
                }
                else if (ViewModel.EggsData.OpenConditionsType == 2)
                {
                    ViewModel.ShowData.DateQualified = "有效时间：" + ConvertEx.ToDateTime(ViewModel.EggsData.OpenBeginTime)!.ToStringFromDateTime("yyyy.MM.dd HH:mm") + " — " + ConvertEx.ToDateTime(ViewModel.EggsData.OpenEndTime)!.ToStringFromDateTime("yyyy.MM.dd HH:mm");
                    ViewModel.ShowData.UnlockWay = "直接解锁";
                    ViewModel.IsShowEggsPassword = false;
                }
                else if (ViewModel.EggsData.OpenConditionsType == 1)
                {
                    ViewModel.ShowData.DateQualified = "";
                    ViewModel.ShowData.UnlockWay = "密码解锁";
                    ViewModel.IsShowEggsPassword = true;
                }
                // ShowData is changed in place rather than through its setter, so the bindings
                // only see the new text after this broadcast.
                ViewModel.RaiseAllPropertiesChanged();
            }
            return view;
        }

        /// <summary>
        /// Only the viewer's PhotoView2 views get an image; the item's stored file info is loaded
        /// into them.
        /// </summary>
        void ImageViewer_OnLoad(object? sender, ImageViewerLoadEventArgs<UploadImageBitmap> e)
        {
            if (e.ImageViewerViewType == ImageViewerViewType.PhotoView2)
            {
                ImageView? imageView = e.View as ImageView;
                imageView!.LoadImage(e.Item!.ImageForFile!);
            }
        }

        /// <summary>
        /// Photo ids start at 1, so the decrement maps id 1 to 0. Any id of 1 or more yields
        /// userPhoto; 0 or less yields null, as does a missing userPhoto.
        /// </summary>
        ImageView? ImageViewer_OnGetView(long arg)
        {
            arg--;

            if (ExtSystem.IsNull(userPhoto))
                return null;

            if (arg < 0)
                return null;

            return userPhoto;
        }

        /// <summary>
        /// Hides the keyboard, which is open while a password is typed, before the checks and the
        /// toasts they may show.
        /// </summary>
        void OpenEggsClick()
        {
            if (this.Context.IsKeybordShow(View))
                Activity.CloseKeybord();

            GetLocationService();
        }

        void GetLocationService()
        {
            // InitFromBundle stores 0 when Lat or Lng is missing, so a zero in either is treated
            // as no known position.
            if (ViewModel.Lat == 0 || ViewModel.Lng == 0)
            {
                ShowErrToast("位置获取失败，请稍后再试！");
                return;
            }

            // Computes the straight-line distance from the user's position to the record's
            // position. If it is larger than RadiusForTrigger, the open is refused; for example, a
            // distance of 150 against a radius of 100 shows the toast.
            var latlng = new LatLng((double)ViewModel.EggsData.Lat!, (double)ViewModel.EggsData.Lng!);
            var dist = AMapUtils.CalculateLineDistance(new LatLng(ViewModel.Lat, ViewModel.Lng), latlng);

            if (dist > ViewModel.EggsData.RadiusForTrigger)
            {
                ShowErrToast("请到彩蛋打开范围内再试!");
                return;

            }

            LoadingData();
        }

        void LoadingData()
        {

            // For time-window types 2 and 3, being inside the window calls OpenEggsData directly.
            // That path skips both the password comparison below and the GetData animation. Both
            // ends of the window count as inside.
            if (ViewModel.EggsData.OpenConditionsType == 3 || ViewModel.EggsData.OpenConditionsType == 2)
            {
                if (DateTime.Compare(DateTime.Now, ConvertEx.ToDateTime(ViewModel.EggsData.OpenBeginTime)!) >= 0
                    && DateTime.Compare(DateTime.Now, ConvertEx.ToDateTime(ViewModel.EggsData.OpenEndTime)!) <= 0)
                {
                    OpenEggsData();

                }
                else if (DateTime.Compare(DateTime.Now, ConvertEx.ToDateTime(ViewModel.EggsData.OpenBeginTime)!) < 0)
                {
                    ShowErrToast("尚未到彩蛋开启时间！");
                }
                else if (DateTime.Compare(DateTime.Now, ConvertEx.ToDateTime(ViewModel.EggsData.OpenEndTime)!) > 0)
                {
                    ShowErrToast("彩蛋开启时间已结束！");
                }
            }
            else
            {
                // The password typed into ShowData.Opentext must match the record's Opentext
                // exactly, as an ordinal string comparison, before the animation starts.
                if (ViewModel.EggsData.OpenConditionsType == 1 || ViewModel.EggsData.OpenConditionsType == 3)
                {
                    if (ViewModel.ShowData.Opentext != ViewModel.EggsData.Opentext)
                    {
                        ShowErrToast("密码输入错误！请再想想？");
                        return;
                    }
                }

                GetData();
            }
        }

        void GetData()
        {
            // The sample loads asynchronously; once it is ready, OnLoadComplete plays it through
            // the listener set next.
            musicId!.Put(1, soundPool!.Load(Context!.Assets!.OpenFd("eggs_open.mp3"), 1));
            soundPool!.SetOnLoadCompleteListener(this);
            eggsAnimation!.SetImageResource(Resource.Drawable.eggs_animation);
            AnimationDrawable animationDrawable = (AnimationDrawable)eggsAnimation.Drawable!;
            animationDrawable.Start();

            // Adds up every frame's duration to get the animation length; for example, 8 frames of
            // 125 ms each give a delay of 1000 ms.
            int time = 0;
            for (int i = 0; i < animationDrawable.NumberOfFrames; i++)
            {
                time += animationDrawable.GetDuration(i);
            }

            // Once the animation length has passed, the animation is stopped and the content is
            // fetched.
            handler!.PostDelayed(() =>
            {
                animationDrawable.Stop();
                OpenEggsData();
            }, time);

        }

        void OpenEggsData()
        {
            // 调用服务  
            ToolEx.CallTokenServiceForFunction<New_Eggs_Dialog>(this, async (token) =>
            {
                // Sends the typed password and the record's Tid; errors go to the second callback,
                // which shows them as a message.
                var api = token.CreateClient<ClientForPhoneApiEggsTask>();

                var result = await api.GetEggsDetailsAsync(new InputEggsDetailsModel()
                {

                    PassWord = ViewModel.ShowData.Opentext,

                    Tid = ViewModel.EggsData.Tid!,
                });

                // The reply is bound on the UI thread through the view. If the view is already
                // gone, View is null and nothing is bound.
                View?.Post(() =>
                {
                    SuccessBind(result.Data!);
                });
            },
               (error) =>
               {
                   ShowMsgEx.ShowMsgForException(error, this);
               });
        }

        /// <summary>
        /// Fills the view model from fetched or carried content: the retention label, the text and
        /// image visibility, the photo and its viewer entry. It then raises EggsMarkerUnlock and
        /// marks the dialog unlocked.
        /// </summary>
        void SuccessBind(EggsDetailsInfo data)
        {
            ViewModel.Data = data;

            if (data.RetentionPeriod == 0)
                ViewModel.ShowData.DateQualified = "长期存放：";
            else if (data.RetentionPeriod == 1)
                ViewModel.ShowData.DateQualified = "短期存放：";
            else if (data.RetentionPeriod == 2)
                ViewModel.ShowData.DateQualified = "阅后即焚（注：打开后该彩蛋便会消失）";


            // EggsType 0 shows text only, 1 shows image only, 3 shows both, and 2 and 4 show
            // neither. Any other value leaves the previous flags as they were.
            if (data.EggsType == 0)
            {
                ViewModel.IsShowEggsText = true;
                ViewModel.IsShowEggsImage = false;
            }
            else if (data.EggsType == 1)
            {

                ViewModel.IsShowEggsText = false;
                ViewModel.IsShowEggsImage = true;
            }
            else if (data.EggsType == 3)
            {

                ViewModel.IsShowEggsText = true;
                ViewModel.IsShowEggsImage = true;
            }
            else if (data.EggsType == 2)
            {
                ViewModel.IsShowEggsText = false;
                ViewModel.IsShowEggsImage = false;
            }
            else if (data.EggsType == 4)
            {
                ViewModel.IsShowEggsText = false;
                ViewModel.IsShowEggsImage = false;
            }


            userPhoto!.LoadImage(data.Image!);

            // Deferred to the photo view's message queue. It builds one viewer item from
            // Data.Image's server path and file name, then replaces the photo list and refreshes
            // the viewer. Finally it tags userPhoto with the first item so Image_Click can open
            // it.
            userPhoto.Post(() =>
            {
                UploadImageBitmap bitmap = new UploadImageBitmap();
                bitmap.ImageForFile.ServerDirPath = ViewModel!.Data!.Image!.ServerDirPath;
                bitmap.ImageForFile.ServerFileName = ViewModel.Data.Image.ServerFileName;
                ViewModel.AddUploadImageBitmap(bitmap);

                RefreshRv();
                if (ViewModel.UploadImageBitmapSourceOfInitial!.Count > 0)
                {
                    userPhoto.Click -= Image_Click;
                    userPhoto.Click += Image_Click;
                    userPhoto.CreateViewTag(ViewModel.UploadImageBitmapSourceOfInitial![0]);
                }
            });

            EggsMarkerUnlock?.Invoke("", ViewModel.EggsData.Tid!);
            ViewModel.IsUnlock = true;
            // IsNotShowEggsData has no setter and is derived from IsUnlock, so it needs its own
            // change notification.
            ViewModel.RefreshOfOnlyRead();
            ViewModel.RaiseAllPropertiesChanged();

        }

        void RefreshRv()
        {
            if (!ExtSystem.IsNull(imageViewer))
            {
                // The getter returns a new copy each time, so the viewer gets its own list.
                imageViewer!.Photos = ViewModel.UploadImageBitmapSourceOfInitial!;
            }

            ViewModel.RaiseAllPropertiesChanged();
        }

        /// <summary>
        /// Opens the full-screen viewer at the id stored in the clicked view's tag; the builder is
        /// disposed once Show has returned.
        /// </summary>
        void Image_Click(object? sender, EventArgs e)
        {
            if (ExtSystem.IsNull(imageViewer))
                return;

            var viewTag = sender.GetViewTag<UploadImageBitmap>();

            using (ImageViewerBuilder imageViewerControl = new ImageViewerBuilder(this.Context!, imageViewer, imageViewer, imageViewer, viewTag!.Item!.Id))
            {
                imageViewerControl.SetViewerCallback(imageViewer.MemoryManager);
                imageViewerControl.Show();
            }
        }


        private void Close()
        {
            Dismiss();
        }

        public override void OnDismiss(Android.Content.IDialogInterface? dialog)
        {
            base.OnDismiss(dialog);
        }

        public override void SetupDialog(Android.App.Dialog? dialog, int style)
        {
            base.SetupDialog(dialog, style);

            // Back presses and outside taps do not close the dialog; only the Close command does,
            // through Dismiss.
            dialog!.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);

        }

        public void OnLoadComplete(SoundPool? soundPool, int sampleId, int status)
        {
            // Plays at full left and right volume, priority 0, with no loop and normal rate.
            soundPool!.Play(sampleId, 1, 1, 0, 0, 1);
        }


        /// <summary>
        /// Binding target for the dialog. It holds the decoded record, the fetched content, the
        /// text shown for the unlock conditions, visibility flags and the one photo handed to the
        /// image viewer.
        /// </summary>
        public class Model : MvxViewModel
        {
            private MvxCommand? _Close;
            private MvxCommand? _OpenEggsClick;

            private ShowData _ShowData = new ShowData();

            private EggsDetailsInfo? _Data;

            private EggsDetailsInfoDialog? _EggsData;

            private string? _Title = "彩蛋";

            private List<UploadImageBitmap>? uploadImageBitmap = new List<UploadImageBitmap>();

            public MvxCommand? Close
            {
                get { return _Close; }
                set => SetProperty(ref _Close, value);
            }
            public MvxCommand? OpenEggsClick
            {
                get { return _OpenEggsClick; }
                set => SetProperty(ref _OpenEggsClick, value);
            }

            public ShowData? ShowData
            {
                get { return _ShowData; }
                set => SetProperty(ref _ShowData, value);
            }

            public EggsDetailsInfo? Data
            {
                get { return _Data; }
                set => SetProperty(ref _Data, value);
            }

            public EggsDetailsInfoDialog EggsData
            {
                get { return _EggsData!; }
                set => SetProperty(ref _EggsData, value);
            }

            /// <summary>
            /// Plain properties with no change notification; they are set once from the bundle and
            /// read by GetLocationService.
            /// </summary>
            public double Lat { get; set; }
            public double Lng { get; set; }

            private bool _IsUnlock = false;
            public bool IsUnlock
            {
                get { return _IsUnlock; }
                set => SetProperty(ref _IsUnlock, value);
            }

            private bool _IsSeeDestroy = false;
            public bool IsSeeDestroy
            {
                get { return _IsSeeDestroy; }
                set => SetProperty(ref _IsSeeDestroy, value);
            }


            /// <summary>
            /// Missing Lat or Lng become 0, and a missing IsUnlock becomes false.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                Lat = parameters.Data["Lat"].IsNull() ? 0 : ConvertEx.ToDouble(parameters.Data["Lat"]);
                Lng = parameters.Data["Lng"].IsNull() ? 0 : ConvertEx.ToDouble(parameters.Data["Lng"]);
                IsUnlock = !parameters.Data["IsUnlock"].IsNull() && parameters.Data["IsUnlock"].ToBoolean();
            }

            public string? Title
            {
                get { return _Title; }
                set => SetProperty(ref _Title, value);
            }

            public bool IsNotShowEggsData
            {
                get
                {
                    return !IsUnlock;
                }
            }

            private bool _IsShowEggsImage;
            public bool IsShowEggsImage
            {
                get { return _IsShowEggsImage; }
                set => SetProperty(ref _IsShowEggsImage, value);
            }

            private bool _IsShowEggsPassword;
            public bool IsShowEggsPassword
            {
                get { return _IsShowEggsPassword; }
                set => SetProperty(ref _IsShowEggsPassword, value);
            }


            private bool _IsShowEggsText;
            public bool IsShowEggsText
            {
                get { return _IsShowEggsText; }
                set => SetProperty(ref _IsShowEggsText, value);
            }

            public void RefreshOfOnlyRead()
            {
                RaisePropertyChanged(() => IsNotShowEggsData);
            }
            /// <summary>
            /// Each call replaces the list, so it holds at most one item and that item's Id is
            /// always 1. ImageViewer_OnGetView maps that Id back to userPhoto.
            /// </summary>
            public void AddUploadImageBitmap(UploadImageBitmap value)
            {
                uploadImageBitmap = new List<UploadImageBitmap>();
                value.Id = uploadImageBitmap.Count + 1;

                uploadImageBitmap.Add(value);
            }


            /// <summary>
            /// 初始声明图片数据，添加时应使用 <see cref="Model.AddUploadImageBitmap(UploadImageBitmap value)"/> 方法
            /// </summary>
            public List<UploadImageBitmap>? UploadImageBitmapSourceOfInitial
            {
                get
                {
                    // Returns a copy, so changes to the returned list never reach the stored one.
                    List<UploadImageBitmap>? temp = new List<UploadImageBitmap>();
                    temp.AddRange(uploadImageBitmap!);
                    return temp;
                }
            }
        }


        public class ShowData
        {
            public string? DateQualified { get; set; }
            public string? UnlockWay { get; set; }
            public string? Opentext { get; set; }
        }

        /// <summary>
        /// Derives from Java.Lang.Object so the Java image viewer can hold it as an IPhoto. Every
        /// item reports item type 1, and the IPhoto id comes from Id.
        /// </summary>
        public class UploadImageBitmap : Java.Lang.Object, IPhoto
        {

            public TempFileInfo ImageForFile
            {
                get { return imageForFile; }
            }


            public int Id { get; set; }

            long IPhoto.Id()
            {
                return Id;
            }



            public int ItemType()
            {
                return 1;
            }

            private TempFileInfo imageForFile = new TempFileInfo();
        }

        /// <summary>
        /// Extends the user's egg record with image and text, so already-known content can be shown
        /// without a server call.
        /// </summary>
        public class EggsDetailsInfoDialog : EggsForUserInfo
        {
            public TempFileInfoOfImage? Image { get; set; }
            public string? Text { get; set; }

        }
    }


}
