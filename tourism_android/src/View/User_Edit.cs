/*
 * A user profile editor. OnStart loads the user's details from the phone API unless an activity
 * result has already arrived. It then checks the matching gender radio button and loads the photo.
 * Tapping the photo shows a picker in a child fragment. A nonzero choice requests storage and
 * camera permission, then opens camera or album. Result codes 1004 and 1005 send the image to
 * cropping, and 1006 uploads the processed image and stores the returned photo value in Data.
 * Submit sends the whole Data model through EditUserAsync and pops back. Network callbacks touch
 * views only through View.Post.
 */
namespace tourism_android.View
{
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.Graphics;
    using Android.OS;
    using Android.Runtime;
    using Android.Text;
    using Android.Views;
    using Android.Widget;
    using MultiplePlatform.Tool;
    using MvvmCross.Commands;
    using MvvmCross.Platforms.Android.Binding.BindingContext;
    using MvvmCross.ViewModels;
    using NetCore;
    using System;
    using System.IO;
    using System.Linq;
    using System.Net.Http.Headers;
    using Tourism.STD.Models.Phone.User;
    using TourismEmbedded.TourismWeb;
    using tourism_android.Mvvm;
    using tourism_android.Tool;

    using FileParameter = global::TourismEmbedded.FileParameter;

    /// <summary>
    /// The fragment is its own radio-group listener and text watcher, so both registrations in
    /// OnCreateView pass this.
    /// </summary>
    public class User_Edit : FragmentBase<User_Edit.Model>, RadioGroup.IOnCheckedChangeListener, ITextWatcher
    {
        ImageView userImage;
        FrameLayout frameLayout;
        RadioGroup RadioGroupview;
        EditText userNameEdit;
        /// <summary>
        /// Picker index from CloseClick, where 0 means no source was chosen. It is kept for
        /// PutCamera after permission is granted.
        /// </summary>
        int SelectIndex;
        protected override View OnCreateView(ViewGroup container, Bundle savedInstanceState)
        {
            View view = this.BindingInflate(Resource.Layout.user_edit, null);
            frameLayout = view.FindViewById<FrameLayout>(Resource.Id.fragment_container);
            userNameEdit = view.FindViewById<EditText>(Resource.Id.userNameEdit);
            this.userNameEdit.AddTextChangedListener(this);
            userImage = view.FindViewById<ImageView>(Resource.Id.userImage);
            this.userImage.Click += UserImage_Click;
            using (var submit = view.FindViewById<Com.Qmuiteam.Qmui.Widget.Roundwidget.QMUIRoundButton>(Resource.Id.submit))
            {
                submit.Click += Submit_Click;
                RadioGroupview = view.FindViewById<RadioGroup>(Resource.Id.radioGroup);
                RadioGroupview.SetOnCheckedChangeListener(this);
                // Only BackClick is set here. Data stays null until GetData's callback assigns it.
                ViewModel = new Model
                {
                    BackClick = new MvxCommand(Back_Click)
                };
                return view;
            }
        }
        public void OnCheckedChanged(RadioGroup group, int checkedId)
        {
            RadioButton button = group.FindViewById<RadioButton>(checkedId);
            // Each radio button's Tag holds its gender code as text, converted with 0 given as the
            // fallback argument.
            ViewModel.Data.UserGender = ConvertEx.ToInt32(button.Tag.ToString(), 0);
            // UserGender changes inside Data rather than replacing Data, so SetProperty never
            // fires. This forces every binding to refresh.
            ViewModel.RaiseAllPropertiesChanged();
        }
        /// <summary>
        /// 保存点击事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件</param>
        private void Submit_Click(object sender, EventArgs e)
        {
            // On success the server's returned model replaces Data, so the form reflects what was
            // actually saved before the fragment pops.
            this.CallTokenServiceForFunction(async (token) =>
            {
                var service = HttpApi.CreateClient<ClientForPhoneApiUser>(token);
                var edit = await service.EditUserAsync(this.ViewModel.Data);
                // Post runs the update on the view's UI thread. If the view is already gone, the
                // null-conditional skips it.
                this.View?.Post(() =>
                {
                    this.ViewModel.Data = edit.Data;
                    base.PopBackStack();
                });
            }, (error) =>
            {
                error.ShowMsgForException(this);
            });
        }
        /// <summary>
        /// 照片点击
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件</param>
        private void UserImage_Click(object sender, EventArgs e)
        {
            Push_Card_Select_Details dialog = new Push_Card_Select_Details();
            // Removing the handler before adding keeps exactly one subscription.
            dialog.CloseClick -= PushCard_CloseClick;
            dialog.CloseClick += PushCard_CloseClick;
            // The card background is shown only while the picker is up. PushCard_CloseClick resets
            // it with resource 0.
            frameLayout.SetBackgroundResource(Resource.Drawable.card_bg);
            var welletec_map_slide_transition_configmanager = MultiplePlatform.AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            // The picker replaces the container content and goes on the child back stack under its
            // class name, so the PopBackStack in PushCard_CloseClick removes it.
            this.ChildFragmentManager.BeginTransaction().SetCustomAnimations(welletec_map_slide_transition_configmanager.Enter, welletec_map_slide_transition_configmanager.Exit, welletec_map_slide_transition_configmanager.Popenter, welletec_map_slide_transition_configmanager.Popout).Replace(Resource.Id.fragment_container, dialog).AddToBackStack(dialog.Class.SimpleName).Commit();
        }
        private void PushCard_CloseClick(object sender, int e)
        {
            // For e equal to 0 the picker is only closed and the keyboard hidden. A nonzero e
            // continues to the permission request.
            SelectIndex = e;
            this.ChildFragmentManager.PopBackStack();
            frameLayout.SetBackgroundResource(0);
            if (AndroidEx.IsKeybordShow(this.Context, this.View))
            {
                AndroidEx.CloseKeybord(this.Activity);
            }
            if (e != 0)
            {
                openAlbum();
            }
        }
        /// <summary>
        /// 打开相册或者是相机
        /// </summary>
        private void openAlbum()
        {
            // Request code 1002 is the one OnRequestPermissionsResult matches. Both permissions
            // must be granted.
            RequestPermissions(new[] { Android.Manifest.Permission.WriteExternalStorage, Android.Manifest.Permission.Camera }, 1002);
        }
        /// <summary>
        /// 权限请求结果
        /// </summary>
        /// <param name="requestCode">触发对象</param>
        /// <param name="permissions">触发对象</param>
        /// <param name="grantResults">事件</param>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            if (requestCode == 1002)
            {
                if (grantResults.Length > 0)
                {
                    // A single denied entry shows the toast. If all are granted, PutCamera starts
                    // capture or selection for SelectIndex and keeps the temp file for the 1004
                    // result. An empty result array does nothing.
                    if (grantResults.Where(T => T == Permission.Denied).Count() > 0)
                    {
                        ShowErrToast("请同意所有授权后再使用");
                    }
                    else
                    {
                        ViewModel.CarmareTempFile = AndroidEx.PutCamera(this, this.Context, SelectIndex);
                    }
                }
            }
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
        /// <summary>
        /// 返回
        /// </summary>
        private void Back_Click()
        {
            this.PopBackStack();
        }
        public override void Free()
        {
            this.userImage.DisposeEx(T => T.Click -= UserImage_Click);
            this.userImage = null;
            this.RadioGroupview.DisposeEx();
            this.RadioGroupview = null;
        }
        /// <summary>
        /// Set by OnActivityResult and never reset. Afterwards OnStart no longer reloads, so
        /// unsaved edits and a freshly uploaded photo are not overwritten by server data.
        /// </summary>
        bool hadActivityResult = false;
        public override void OnStart()
        {
            base.OnStart();
            if (!hadActivityResult)
            {
                GetData();
            }
        }
        private void GetData()
        {
            // The loading dialog is hidden either in the posted success callback or in the error
            // callback.
            ShowDialog("加载中...");
            this.CallTokenServiceForFunction(async (token) =>
            {
                var service = HttpApi.CreateClient<ClientForPhoneApiUser>(token);
                var detals = await service.GetUserDetailsAsync();
                this.View?.Post(() =>
                {
                    this.ViewModel.Data = detals.Data;
                    // Checking a radio button fires OnCheckedChanged, which writes that button's
                    // Tag back into UserGender. Any value other than 1 or 2 is set to 1 with no
                    // button checked.
                    if (ViewModel.Data.UserGender == 1 || ViewModel.Data.UserGender == 2)
                    {
                        if (ViewModel.Data.UserGender == 1)
                        {
                            using (RadioButton checkedbtn = RadioGroupview.FindViewById<RadioButton>(Resource.Id.radioMale))
                            {
                                checkedbtn.Checked = true;
                            }
                        }
                        else
                        {
                            using (RadioButton checkedbtn = RadioGroupview.FindViewById<RadioButton>(Resource.Id.radioFemale))
                            {
                                checkedbtn.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        ViewModel.Data.UserGender = 1;
                    }
                    userImage.LoadImage(ViewModel.Data.UserPhoto);
                    HideDialog();
                });
            }, (error) =>
              {
                  this.HideDialog();
                  error.ShowMsgForException(this);
              });
        }
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            // Set before any checks, so every result, even a cancelled one, disables the reload in
            // OnStart.
            hadActivityResult = true;

            base.OnActivityResult(requestCode, resultCode, data);
            //选择成功
            if (resultCode == (int)Result.Ok)
            {
                /**相机**/
                if (requestCode == 1004)
                {
                    // The camera result crops the temp file kept in CarmareTempFile, passing 1 and
                    // 1 as the crop arguments. The cropped path goes to ViewModel.file for the
                    // 1006 step.
                    ViewModel.file = AndroidEx.CutImage(this, this.Context, ViewModel.CarmareTempFile.UrlForNet, 1, 1);
                }
                /**相册**/
                if (requestCode == 1005)
                {
                    //获取图片的Uri
                    var uri = data.Data;
                    ViewModel.file = AndroidEx.CutImage(this, this.Context, uri, 1, 1);
                    // The album result crops the picked Uri and returns at once.
                    return;
                }
                if (requestCode == 1006)
                {
                    // ViewModel.file still holds the path stored when cropping was started. Its
                    // computed rotation degree is passed to UploadFile.
                    var degree = AndroidEx.GetBitmapDegree(ViewModel.file);
                    UploadFile(ViewModel.file, degree);
                }
            }
        }
        /// <summary>
        /// The image is rotated by num and scaled with a 1920 limit argument, then uploaded as
        /// JPEG. The returned value becomes UserPhoto and is only written to the user record on a
        /// later Submit.
        /// </summary>
        private void UploadFile(string filePath, int num)
        {
            ShowDialog("正在上传图片...");
            this.CallTokenServiceForFunction(async (token) =>
            {
                FileInfo fileInfo = new FileInfo(filePath);
                if (fileInfo.Exists)
                {
                    // The raw stream is released in finally. The bitmap and scaled stream are
                    // released by their using declarations when the try block ends.
                    Stream fileStreams = fileInfo.Open(FileMode.Open);
                    try
                    {
                        using Bitmap bitmap = await AndroidEx.DegreeImage(fileStreams, num);
                        using Stream stream = await AndroidEx.ScaleImage(bitmap, 1920);
                        var service = HttpApi.CreateClient<ClientForPhoneApiUser>(token);
                        var parameter = new FileParameter(stream)
                        {
                            FileName = $"{Guid.NewGuid()}.jpg",
                            ContentType = MediaTypeHeaderValue.Parse("image/jpeg").MediaType,
                        };
                        var result = await service.UploadForUserImagerTempFileAsync(parameter);
                        this.View?.Post(() =>
                        {
                            HideDialog();
                            ViewModel.Data.UserPhoto = result.Data;
                            userImage.LoadImage(ViewModel.Data.UserPhoto);
                        });
                    }
                    finally
                    {
                        if (fileStreams != null)
                        {
                            fileStreams.Dispose();
                        }
                    }
                }
            }, error =>
            {
                this.HideDialog();
                error.ShowMsgForException(this);
            });
        }
        public class Model : MvxViewModel
        {
            private InOutputUserModel _Data;
            private MvxCommand _BackClick;
            public InOutputUserModel Data
            {
                get
                {
                    return _Data;
                }
                set
                {
                    this.SetProperty(ref _Data, value);
                }
            }
            public MvxCommand BackClick
            {
                get
                {
                    return _BackClick;
                }
                set
                {
                    this.SetProperty(ref _BackClick, value);
                }
            }
            /// <summary>
            /// Kept between the permission grant and the camera result so the 1004 branch can find
            /// the captured file.
            /// </summary>
            public PutCameraType CarmareTempFile { get; set; }
            /// <summary>
            /// Path of the image passed to cropping, read back when result 1006 arrives.
            /// </summary>
            public string file { get; set; }
        }

        public void AfterTextChanged(IEditable s)
        {
        }

        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
        }
        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
            // All spaces are removed by splitting and rejoining. For example, typing a space after
            // "a" in "ab" gives "a b" with start 1; it becomes "ab" with the cursor at 1. The
            // SetText call re-enters this method, but the new text has no space, so it stops.
            if (s.ToString().Contains(" "))
            {
                String[] strings = s.ToString().Split(" ");

                String str = "";
                for (int i = 0; i < strings.Length; i++)
                {
                    str += strings[i];
                }
                userNameEdit.SetText(str, TextView.BufferType.Normal);
                userNameEdit.SetSelection(start);
            }
        }
    }
}
