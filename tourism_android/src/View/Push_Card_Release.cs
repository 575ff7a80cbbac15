/*
 * Runs the screen where a user writes a check-in post with text, up to nine photos, a location,
 * one type and any number of tags. The location comes either from an address id passed in by the
 * caller or from the first location fix that has an area code. After that, the stored draft and
 * then the type and tag lists are fetched from the clock-point API. Photos come from a child
 * picker fragment, a permission request and an activity result. Each photo is shown from its local
 * file and uploaded in the background, and the upload writes its server path into the save model's
 * file list. Leaving with text or photos opens a three-way dialog that can store a draft.
 * Publishing sends the save model and then moves to a share page or a details page. Every server
 * call goes through CallTokenServiceForFunction and returns to the UI thread with View.Post before
 * it touches views.
 */
using Android.Runtime;
using NetCore;
using System;
using System.Collections.Generic;
using System.Linq;
using Tourism.STD.Models;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using MvvmCross;
using MvvmCross.Commands;
using MultiplePlatform.Tool;
using tourism_android.Mvvm;
using Android.Graphics;
using System.IO;
using Android.Media;
using Android.OS;
using System.Net.Http.Headers;
using Android.Views;
using Java.Lang;
using Tourism.STD.Models.Phone.ClockPoint;
using MvvmCross.ViewModels;
using Tourism.STD.Models.Phone;
using tourism_android.Controls;
using Com.Github.Iielse.Imageviewer;
using Com.Github.Iielse.Imageviewer.Core;
using Android.Provider;
using Android.Content.PM;
using Android.Content.Res;
using Com.Qmuiteam.Qmui.Widget;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using MultiplePlatform;
using Com.Qmuiteam.Qmui.Layout;
using Com.Qmuiteam.Qmui.Util;
using Android.Graphics.Drawables;
using Uri = Android.Net.Uri;
using MultiplePlatform.Entity;
using Xamarin.Essentials;
using MultiplePlatform.Services.AMap;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace tourism_android.View
{
    public partial class Push_Card_Release : FragmentBase<Push_Card_Release.Model>, QMUIDialogAction.IActionListener
    {
        /// <summary>
        /// Holds one button per clock-point type. SetCityTypeData empties it and refills it
        /// whenever the type list or the selected type changes.
        /// </summary>
        private QMUIFloatLayout floatLayout;
        /// <summary>
        /// Holds one button per tag. SetCityLableData empties it and refills it whenever the tag
        /// list or the chosen tags change.
        /// </summary>
        private QMUIFloatLayout labeFloatLayout;
        /// <summary>
        /// Shows the photo grid in three staggered columns. Its adapter is bound to the Model's
        /// UploadImageBitmap list, which includes the trailing add cell.
        /// </summary>
        private AndroidX.RecyclerView.Widget.RecyclerView recyclerView;
        /// <summary>
        /// Hosts the child photo picker. Its background is darkened while the picker is open and
        /// cleared when the picker closes.
        /// </summary>
        private Android.Widget.FrameLayout frameLayout;
        /// <summary>
        /// Full-screen photo viewer. RefreshRv sets its Photos to the real photos only, without the
        /// add cell, so viewer ids match photo ids.
        /// </summary>
        private ImageViewer<UploadImageBitmap> imageViewer;

        /// <summary>
        /// Picker option from PushCard_CloseClick. It is kept here because the camera or gallery
        /// opens only later, in OnRequestPermissionsResult, which passes this value to PutCamera.
        /// </summary>
        private int SelectIndex;
        /// <summary>
        /// Point id returned by a successful publish. The result dialog's close handler reads it to
        /// open the share page or the details page.
        /// </summary>
        private string ClockId = "";

        /// <summary>
        /// Disposes the grid, the picker frame and the viewer, and nulls their fields. It also
        /// unsubscribes from the app-wide location service, which would otherwise keep calling into
        /// this fragment after its views are gone. Model.Clear then disposes every photo bitmap.
        /// </summary>
        public override void Free()
        {
            floatLayout.DisposeEx();
            floatLayout = null;
            recyclerView.DisposeEx();
            recyclerView = null;
            frameLayout.DisposeEx();
            frameLayout = null;
            Context.CallAMapLocationForGlobalService().OnLocation -= Push_Card_Release_OnLocation;
            imageViewer.DisposeEx();
            imageViewer = null;
            if (!ViewModel.IsNull())
            {
                ViewModel.Clear();
            }
        }
        /// <summary>
        /// Inflates the layout with bindings and sets up the viewer and the photo grid. It wires
        /// the Model's commands to this fragment's handlers and then starts loading, either at once
        /// or after the first location fix.
        /// </summary>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
        {
            var view = this.BindingInflate(Resource.Layout.Release_Page, null);

            // The viewer starts with an empty photo list. RefreshRv fills it after each add,
            // delete or draft load.
            imageViewer = new ImageViewer<UploadImageBitmap>(this, BindingContext.ConvertToAndroid())
            {
                Photos = new List<UploadImageBitmap>()
            };
            // ImageViewer_OnGetView gives the viewer the grid cell that matches a photo id.
            // ImageViewer_OnLoad fills each full-screen page.
            imageViewer.OnGetView -= ImageViewer_OnGetView;
            imageViewer.OnGetView += ImageViewer_OnGetView;
            imageViewer.OnLoad -= ImageViewer_OnLoad;
            imageViewer.OnLoad += ImageViewer_OnLoad;
            frameLayout = view.FindViewById<Android.Widget.FrameLayout>(Resource.Id.FooPrint_Frame);
            recyclerView = view.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.FootPrint_List);
            recyclerView.SetItemAnimator(new AndroidX.RecyclerView.Widget.DefaultItemAnimator());
            // Uses three columns with vertical scrolling.
            recyclerView.SetLayoutManager(new AndroidX.RecyclerView.Widget.StaggeredGridLayoutManager(3, AndroidX.RecyclerView.Widget.StaggeredGridLayoutManager.Vertical));
            // The adapter receives the list the getter builds at this moment. Because each read of
            // UploadImageBitmap builds a new list, later changes appear only after RefreshRv
            // assigns a fresh ItemsSource.
            var adapter = new MvxRecyclerAdapter<UploadImageBitmap>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.Release_Page_DataItem,
                ItemsSource = ViewModel.UploadImageBitmap
            };
            // Each bound cell gets its image, its delete button and its click handlers in
            // ImageCard_OnAdapterBind.
            adapter.MvxViewHolderBound += ImageCard_OnAdapterBind;
            recyclerView.SetAdapter(adapter);
           
            floatLayout = view.FindViewById<QMUIFloatLayout>(Resource.Id.FootPrint_City);
            labeFloatLayout = view.FindViewById<QMUIFloatLayout>(Resource.Id.FootPrint_Lable);
            //通过外网进来的就不能需求地址信息，只有足迹地点需要外部进来初始化
            if (!ViewModel.HasTarget)
            {
                // When a target address is present, the SelectAdress command is left unset.
                ViewModel.SelectAdress = new MvxCommand(SelectAdress_Click);
            }
            // Back goes through this class's PopBackStack override, so a back press with text or
            // photos asks before leaving.
            ViewModel.BackClick = new MvxCommand(BackClick);
            ViewModel.ReleaseClick = new MvxCommand(PointRelease);
            // An address id passed in by the caller already fixes the location, so the draft loads
            // at once; otherwise the draft loads only after the first location fix.
            Guid targetAddressId = ViewModel.ClockPointSaveModel.AddressId.ToGuid();
            if (targetAddressId == Guid.Empty)
            {
                // Removing the handler before adding it keeps a recreated view from subscribing
                // twice.
                Context.CallAMapLocationForGlobalService().OnLocation -= Push_Card_Release_OnLocation;
                Context.CallAMapLocationForGlobalService().OnLocation += Push_Card_Release_OnLocation;
            }
            else
            {
                GetStorage();
            }

            return view;
        }

        private Android.Widget.ImageView ImageViewer_OnGetView(long arg)
        {
            // The viewer's ids are one-based (Id = count + 1), while the adapter's layout
            // positions are zero-based, so id 3 maps to position 2.
            arg--;
            // After Free has cleared the grid there is no view to return.
            if (recyclerView.IsNull())
            {
                return null;
            }
            // The add cell has id 0, which becomes -1 here, so it has no source view.
            if (arg < 0)
            {
                return null;
            }
            // Returns null when the item is scrolled off screen and has no bound view holder; the
            // viewer then opens without a shared-element source view.
            var vh = recyclerView.FindViewHolderForLayoutPosition((int)arg);
            if (vh.IsNull())
            {
                return null;
            }
            var iv = vh.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.FootPrint_Pic);
            return iv;
        }

        /// <summary>
        /// Copies a usable location fix into the save model's coordinates, place name, address and
        /// area code, and then loads the draft and the type info.
        /// </summary>
        private void Push_Card_Release_OnLocation(object sender, LocationEventArgs e)
        {
            if (e.IsNull())
            {
                return;
            }

            // Fixes without an area code are ignored and the handler stays subscribed, so a later
            // fix with an area code can still fill the location.
            if (e.AdCode.IsNullOrEmpty(true))
            {
                return;
            }

            ViewModel.ClockPointSaveModel.LocationLng = (decimal)e.Longitude;
            ViewModel.ClockPointSaveModel.LocationLat = (decimal)e.Latitude;
            ViewModel.ClockPointSaveModel.LocationName = e.PoiName;
            ViewModel.ClockPointSaveModel.LocationAddr = e.Address;
            // Keeps the first four digits of the area code and zeroes the last two, so "110105"
            // becomes "110100".
            ViewModel.ClockPointSaveModel.LocationAdcode = e.AdCode.Substring(0, 4) + "00";

            // Unsubscribing after the first usable fix means the draft and type lookup run only
            // once, even though the location service keeps reporting.
            GetStorage();
            Context.CallAMapLocationForGlobalService().OnLocation -= Push_Card_Release_OnLocation;
        }

        /// <summary>
        /// Fills one full-screen page. A photo with a local file is shown from a bitmap scaled with
        /// a limit of 1920. A draft photo with only a server path is loaded through LoadImage. Only
        /// pages of the PhotoView2 type are handled here; other view types are left alone.
        /// </summary>
        private async void ImageViewer_OnLoad(object sender, ImageViewerLoadEventArgs<UploadImageBitmap> e)
        {
            if (e.ImageViewerViewType == ImageViewerViewType.PhotoView2)
            {
                var iv = e.View as Android.Widget.ImageView;
                if (!e.Item.LocalPath.IsNullOrEmpty(true))
                {
                    using (var bitmap = await AndroidEx.ScaleImage(e.Item.LocalPath, 1920))
                    {
                        iv?.SetImageBitmap(bitmap);
                    }
                }
                else
                {
                    iv.LoadImage(e.Item.ImageForFile);
                }
            }
        }

        public override void OnStart()
        {
            base.OnStart();
        }
        #region dialog 点击事件
        /// <summary>
        /// Actions are added in the order exit, save draft, keep editing, so index 0 leaves without
        /// saving, 1 saves a draft and then leaves, and 2 only closes the dialog.
        /// </summary>
        public void OnClick(QMUIDialog dialog, int index)
        {
            if (index == 0)
            {
                dialog.Dismiss();
                base.PopBackStack();
            }
            else if (index == 1)
            {
                // The loading dialog stays up until the store call finishes. On success it is
                // hidden on the UI thread, and then the fragment leaves.
                ShowDialog("正在保存...", (int)DialogType.LOADING);
                // A draft is sent only when there are photos or text, matching the check in
                // PopBackStack that opens this dialog.
                if (ViewModel.ClockPointSaveModel.Files?.Count > 0 || !ViewModel.ClockPointSaveModel.ReleaseText.IsNullOrEmpty(true))
                {
                    this.CallTokenServiceForFunction(async token =>
                    {
                        var api = token.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiClockPoint>();
                        // The draft carries the current file list with any uploaded server paths,
                        // the text, and the clock id of a draft loaded earlier, if there was one.
                        await api.StorageClockPointAsync(new StorageClockPointInfo
                        {
                            PhotosArray = ViewModel.ClockPointSaveModel.Files,
                            ReleaseText = ViewModel.ClockPointSaveModel.ReleaseText,
                            ClockId = ViewModel.ClockPointSaveModel.ClockId
                        });
                        View?.Post(() =>
                        {
                            HideDialog();
                            dialog.Dismiss();
                            // Calls the base method directly, because this class's override would
                            // open the unsaved-changes dialog again.
                            base.PopBackStack();
                        });
                    }, error =>
                    {
                        // A failed store hides the loading dialog and shows the error. The
                        // unsaved-changes dialog stays open, so the user can pick again.
                        HideDialog();
                        Tool.ShowMsgEx.ShowMsgForException(error, this, true);
                    });
                }
            }
            else
            {
                dialog.Dismiss();
            }
        }
        #endregion

        #region 返回
        /// <summary>
        /// Bound to the Model's BackClick command in OnCreateView. It goes through the override
        /// below, not straight to the base.
        /// </summary>
        private void BackClick()
        {
            PopBackStack();
        }
        protected override void PopBackStack()
        {
            // With photos or text present, leaving asks first. With neither, it leaves at once.
            if (ViewModel.ClockPointSaveModel.Files?.Count > 0 || !ViewModel.ClockPointSaveModel.ReleaseText.IsNullOrEmpty(true))
            {
                // All three actions report to this fragment's OnClick, which tells them apart by
                // the index they were added in.
                QMUIDialog.MessageDialogBuilder builder = new QMUIDialog.MessageDialogBuilder(Context);
                builder.SetTitle("您正在编辑打卡信息");
                builder.SetMessage("确认退出吗？");
                builder.AddAction("退出", this);
                builder.AddAction("存草稿", this);
                builder.AddAction("继续编辑", this);
                builder.Create(Resource.Style.DialogTheme).Show();
            }
            else
            {
                base.PopBackStack();
            }
        }
        #endregion

        #region 打卡图片绑定
        /// <summary>
        /// View holders are recycled, so both click handlers are removed before the right one is
        /// attached. Otherwise a reused view could keep an old handler or get it twice.
        /// </summary>
        private void ImageCard_OnAdapterBind(MvxViewHolderBoundEventArgs<UploadImageBitmap> e)
        {
            var imageView = e.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.FootPrint_Pic);
            imageView.Click -= AddImageUpload;
            imageView.Click -= Image_Click;
            // The tag links the view to its item, so Image_Click and DeleteImage can tell which
            // photo was touched. It is set again below after the image is shown.
            imageView.CreateViewTag(e.DataContext);
            var imageViewForClear = e.Holder.ItemView.FindViewById<Android.Widget.ImageView>(Resource.Id.FootPrint_Delete);
            // Visibility is false only for the empty add cell, so every real photo, including
            // draft photos without a local file, shows a delete button.
            imageViewForClear.Visibility = e.DataContext.Visibility ? ViewStates.Visible : ViewStates.Gone;
            //可以增加图片
            if (e.DataContext.Id == 0)
            {
                // Shows the upload icon. Tapping it opens the picker through AddImageUpload.
                imageView.SetImageResource(Resource.Drawable.FootPrint_Upload);
                imageView.Click += AddImageUpload;
            }
            else
            {
                //图片不为空，则为照片的动作
                if (!e.DataContext.LocalPath.IsNullOrEmpty(true))
                {
                    using (Android.Graphics.Matrix matrix = new Android.Graphics.Matrix())
                    {
                        matrix.PostRotate(e.DataContext.Degree);
                        // Rotates a copy by the EXIF degree for display and leaves the held bitmap
                        // unchanged. Uploads apply the rotation separately in UploadFile.
                        using (var b = e.DataContext.Bitmap.Copy(Android.Graphics.Bitmap.Config.Rgb565, true))
                        {
                            using (var rotated = Android.Graphics.Bitmap.CreateBitmap(b, 0, 0, b.Width, b.Height, matrix, true))
                            {
                                imageView.SetImageBitmap(rotated);
                                imageView.Click += Image_Click;
                                imageView.CreateViewTag(e.DataContext);
                            }
                        }
                    }
                }
                else if (!e.DataContext.ImageForFile.IsNull())
                {
                    imageView.LoadImage(e.DataContext.ImageForFile);
                    imageView.Click += Image_Click;
                    imageView.CreateViewTag(e.DataContext);
                }

                // As with the image view, the handler is removed before it is added, so a recycled
                // cell does not call DeleteImage twice.
                imageViewForClear.Click -= DeleteImage;

                imageViewForClear.Click += DeleteImage;
                imageViewForClear.CreateViewTag(e.DataContext);

            }
        }

        /// <summary>
        /// Opens the full-screen viewer at the tapped photo's id. The same viewer object is passed
        /// for three of the builder's arguments, and its memory manager is set as the viewer
        /// callback. The builder is disposed once Show returns.
        /// </summary>
        private void Image_Click(object sender, EventArgs e)
        {
            if (imageViewer.IsNull())
            {
                return;
            }
            var viewTag = sender.GetViewTag<UploadImageBitmap>();
            using (var viewerBuilder = new ImageViewerBuilder(Context, imageViewer, imageViewer, imageViewer, viewTag.Item.Id))
            {
                viewerBuilder.SetViewerCallback(imageViewer.MemoryManager);
                viewerBuilder.Show();
            }

        }
        /// <summary>
        /// Removes the tagged photo and its file entry through the Model, which renumbers the
        /// remaining photos. RefreshRv then rebinds the grid and resets the viewer's list so
        /// positions match the new ids.
        /// </summary>
        private void DeleteImage(object sender, EventArgs e)
        {
            var viewTag = sender.GetViewTag<UploadImageBitmap>();
            if (viewTag.IsNull())
            {
                return;
            }
            ViewModel.RemoveUploadImageBitmap(viewTag.Item.Id);
            RefreshRv();
        }
        #endregion

        #region 增加打卡图片
        /// <summary>
        /// Opens the picker fragment inside FooPrint_Frame with a slide animation, unless the photo
        /// limit is reached, and hides the soft keyboard if it is showing.
        /// </summary>
        private void AddImageUpload(object sender, EventArgs e)
        {
            // UploadImageBitmap always includes the trailing add cell, so the count is the number
            // of photos plus one.
            if (ViewModel.UploadImageBitmap.Count > 9)
            {
                // Nine photos plus the add cell give a count of 10, which is over 9, so the picker
                // does not open. Eight photos give a count of 9, and the picker opens.
                ShowErrToast("最多只能选取9张图片");
                return;
            }
            Push_Card_Select_Details fragment = new Push_Card_Select_Details();
            // Removing the handler before adding it keeps one picker from reporting its close
            // twice.
            fragment.CloseClick -= PushCard_CloseClick;
            fragment.CloseClick += PushCard_CloseClick;
            // Darkens the frame behind the child picker fragment. PushCard_CloseClick resets it to
            // no background.
            frameLayout.SetBackgroundResource(Resource.Color.halfTrans);
            var Transition = MultiplePlatform.AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            // Replace puts the picker in the frame, and AddToBackStack lets
            // ChildFragmentManager.PopBackStack in the close handler take it out again.
            this.ChildFragmentManager.BeginTransaction().SetCustomAnimations(Transition.Enter, Transition.Exit, Transition.Popenter, Transition.Popout)
                       .Replace(Resource.Id.FooPrint_Frame, fragment)
                       .AddToBackStack(fragment.Class.SimpleName)
                       .Commit();
            if (Tool.AndroidEx.IsKeybordShow(Context, View))
            {
                Tool.AndroidEx.CloseKeybord(Activity);
            }
        }
        private void PushCard_CloseClick(object sender, int e)
        {
            // The chosen option is kept until the permission result arrives, because OpenAlbum
            // only requests permissions and PutCamera runs in OnRequestPermissionsResult. A value
            // of 0 means close without picking.
            SelectIndex = e;
            // Pops the picker off the child back stack before any permission request is made.
            ChildFragmentManager.PopBackStack();
            frameLayout.SetBackgroundResource(0);
            if (Tool.AndroidEx.IsKeybordShow(Context, View))
            {
                Tool.AndroidEx.CloseKeybord(Activity);
            }
            if (e != 0)
            {
                OpenAlbum();
            }
        }
        #endregion

        #region 选择地址
        /// <summary>
        /// Opens the address picker with isLimit set to true, and receives the chosen place in
        /// AdressSelect.
        /// </summary>
        private void SelectAdress_Click()
        {
            var fragment = new Push_Card_Release_Adress
            {
                Arguments = new Android.OS.Bundle()
            };
            fragment.CreateRequestParam(new MvxViewModelRequest<Push_Card_Release_Adress.Model>
            {
                ParameterValues = new Dictionary<string, string>()
                {
                    {"isLimit","true" }
                }
            });
            fragment.ItemAdressSelect -= AdressSelect;
            fragment.ItemAdressSelect += AdressSelect;
            StartFragment(fragment);
        }
        /// <summary>
        /// 选择地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdressSelect(object sender, Push_Card_Release_Adress.ReleaseModel e)
        {
            // Clearing AddressId marks the location as picked by hand from coordinates and not as
            // a known address.
            ViewModel.ClockPointSaveModel.AddressId = "";
            ViewModel.ClockPointSaveModel.LocationLat = (decimal)e.LocationLat;
            ViewModel.ClockPointSaveModel.LocationLng = (decimal)e.LocationLng;
            ViewModel.ClockPointSaveModel.LocationName = e.LocationName;
            ViewModel.ClockPointSaveModel.LocationAddr = e.LocationAddr;

            // Raising the change on the whole save model lets bound views show the newly chosen
            // place.
            ViewModel.RaisePropertyChanged(nameof(ViewModel.ClockPointSaveModel));
        }

        #endregion

        #region 获取归属类型
        /// <summary>
        /// Rebuilds the type buttons. Each button gets its type as a tag, a 36dp height and 13sp
        /// text, and starts in the neutral style. It returns without change when the type info or
        /// its list is null.
        /// </summary>
        private void SetCityTypeData()
        {
            if (ViewModel.ClockPointTypeInfo.IsNull())
            {
                return;
            }
            if (ViewModel.ClockPointTypeInfo.ClockPointTypeList.IsNull())
            {
                return;
            }

            floatLayout?.RemoveAllViews();
            foreach (var item in ViewModel.ClockPointTypeInfo.ClockPointTypeList)
            {
                var view = new QMUIButton(Context);
                // Converts the 36dp height to pixels for the current display density.
                var layoutParams = new Android.Widget.LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, QMUIDisplayHelper.Dp2px(Context, 36));
                view.Click -= ReleaseType_Click;
                view.Click += ReleaseType_Click;
                view.CreateViewTag(item);
                view.SetTextSize(Android.Util.ComplexUnitType.Sp, 13);
                RemoveStyleButtonView(view);
                view.Text = item.TypeName;

                floatLayout?.AddView(view, layoutParams);
                // The selected type is drawn with the highlighted style after the neutral style
                // has been applied to every button.
                if (ViewModel.ClockPointSaveModel.PointType == item.Typeid)
                {
                    AddStyleButtonView(view);
                }
            }
        }
        /// <summary>
        /// 显示打卡标签list
        /// </summary>
        private void SetCityLableData()
        {
            // Works like SetCityTypeData but for tags. Several buttons can be highlighted, one for
            // each id in SAClidType.
            if (ViewModel.ClockPointTypeInfo.IsNull())
            {
                return;
            }

            if (ViewModel.ClockPointTypeInfo.SAClidTypeList.IsNull())
            {
                return;
            }

            labeFloatLayout?.RemoveAllViews();
            foreach (var item in ViewModel.ClockPointTypeInfo.SAClidTypeList)
            {
                var view = new QMUIButton(Context);
                var layoutParams = new Android.Widget.LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, QMUIDisplayHelper.Dp2px(Context, 36));
                view.Click -= ReleaseLable_Click;
                view.Click += ReleaseLable_Click;
                view.CreateViewTag(item);
                RemoveStyleButtonView(view);
                view.Text = item.TypeName;
                view.SetTextSize(Android.Util.ComplexUnitType.Sp, 13);
                labeFloatLayout?.AddView(view, layoutParams);
                // A tag button is highlighted when its id is among the chosen tag ids.
                if (ViewModel.ClockPointSaveModel.SAClidType.Exists(T => T == item.Typeid))
                {
                    AddStyleButtonView(view);
                }

            }

        }
        /// <summary>
        /// Replaces the button's background with a rectangle that has a 2-pixel stroke in the given
        /// color and an 80-pixel corner radius.
        /// </summary>
        private void SetBorderColor(Android.Widget.Button button, string color)
        {
            var bgShape = new GradientDrawable();
            bgShape.SetShape(ShapeType.Rectangle);
            bgShape.SetStroke(2, Color.ParseColor(color));
            bgShape.SetCornerRadius(80f);
            button.Background = bgShape;
        }
        /// <summary>
        /// 归属类型选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReleaseType_Click(object sender, EventArgs e)
        {
            var tag = sender.GetViewTag<ClockPointType>();
            // Stores the new type and redraws the type buttons, so only the new type is
            // highlighted.
            ViewModel.ClockPointSaveModel.PointType = tag.Item.Typeid;
            SetCityTypeData();
            // Changing the type clears the chosen tags, because the tag list is reloaded for the
            // new type.
            ViewModel.ClockPointSaveModel.SAClidType = new List<string>();
            // Fetches the tags for the new type, then puts them into the type info and redraws the
            // tag buttons on the UI thread.
            this.CallTokenServiceForFunction(async token =>
            {
                var api = token.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiClockPoint>();
                var result = await api.GetClockPointLableForTypeAsync(tag.Item.Typeid);
                View?.Post(() =>
                {
                    ViewModel.ClockPointTypeInfo.SAClidTypeList = result.ListData;
                    SetCityLableData();
                    ViewModel.RaiseAllPropertiesChanged();
                });

            }, error =>
            {
                // A failed lookup hides any loading dialog and shows the error. The chosen tags
                // are already cleared at this point.
                HideDialog();
                Tool.ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }
        /// <summary>
        /// 打卡标签选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReleaseLable_Click(object sender, EventArgs e)
        {
            var tag = sender.GetViewTag<ClockPointType>();
            // A matching tag id already in the list toggles that tag off; otherwise it is added.
            var value = ViewModel.ClockPointSaveModel.SAClidType?.Where(T => T == tag.Item.Typeid).FirstOrDefault();
            // FirstOrDefault gives null when the id is not chosen. For example, with ["a"] chosen,
            // tapping "b" gives ["a","b"], and tapping "a" then gives ["b"].
            if (value.IsNullOrEmpty(true))
            {
                if (ViewModel.ClockPointSaveModel.SAClidType.IsNull())
                {
                    ViewModel.ClockPointSaveModel.SAClidType = new List<string>() { tag.Item.Typeid };
                }
                else
                {
                    ViewModel.ClockPointSaveModel.SAClidType.Add(tag.Item.Typeid);
                }
            }
            else
            {
                ViewModel.ClockPointSaveModel.SAClidType.Remove(value);
            }
            // Redraws the tag buttons so the highlight matches the new selection.
            SetCityLableData();

        }

        /// <summary>
        /// The selected style: dark text and a highlight border color.
        /// </summary>
        private void AddStyleButtonView(Android.Widget.Button button)
        {
            button.SetTextColor(Color.ParseColor("#222222"));
            SetBorderColor(button, "#FFD164");
        }
        /// <summary>
        /// The neutral style, applied to every type and tag button before any highlight.
        /// </summary>
        private void RemoveStyleButtonView(Android.Widget.Button button)
        {
            button.SetTextColor(Color.ParseColor("#C2C2C2"));
            SetBorderColor(button, "#F1F1F1");
        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// Requests type info for the current coordinates and address id. On success it stores the
        /// info in the Model, whose setter also replaces AddressId and LocationAddr with the
        /// server's values, and then draws the tags and types on the UI thread.
        /// </summary>
        private void LoadingData()
        {
            this.CallTokenServiceForFunction(async token =>
            {

                var api = token.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiClockPoint>();
                var result = await api.GetClockPointTypeInfo_v2Async(new ClockPointTypeModel
                {
                    Lat = ViewModel.ClockPointSaveModel.LocationLat,
                    Lng = ViewModel.ClockPointSaveModel.LocationLng,
                    LocationId = ViewModel.ClockPointSaveModel.AddressId
                });
                // A null Data leaves the type and tag buttons as they were.
                if (result.Data.IsNull())
                {
                    return;
                }
                View?.Post(() =>
                {
                    ViewModel.ClockPointTypeInfo = result.Data;
                    SetCityLableData();
                    SetCityTypeData();
                    ViewModel.RaiseAllPropertiesChanged();
                });


            }, error =>
            {
                HideDialog();
                Tool.ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }

        /// <summary>
        /// Called after each add or delete and after the draft photos are loaded.
        /// </summary>
        private void RefreshRv()
        {
            if (!imageViewer.IsNull())
            {
                imageViewer.Photos = ViewModel.UploadImageBitmapSourceOfInitial;
            }
            recyclerView?.GetAdapter<MvxRecyclerAdapter<UploadImageBitmap>>(adapter =>
            {
                adapter.ItemsSource = ViewModel.UploadImageBitmap;
                adapter.NotifyDataSetChanged();
            });
            // Resets the viewer's photos and rebinds the adapter to a fresh list that includes the
            // add cell. Both getters return new lists each time.
            ViewModel.RaiseAllPropertiesChanged();
        }
        /// <summary>
        /// Runs once per screen, either from OnCreateView when an address id is given or from the
        /// first usable location fix. The draft's text and clock id reach the save model through
        /// the Model's StorageClockPointInfo setter.
        /// </summary>
        private void GetStorage()
        {
            this.CallTokenServiceForFunction(async token =>
            {
                var api = token.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiClockPoint>();
                // An empty request fetches the stored draft. Each draft photo is added with only
                // its server path and no local file.
                var result = await api.StorageClockPointAsync(new StorageClockPointInfo { });
                if (!result.Data.IsNull())
                {
                    ViewModel.StorageClockPointInfo = result.Data;
                    // Draft photos get ids that follow any photos already in the list, and their
                    // file entries are added to the save model's Files.
                    foreach (var item in result.Data.PhotosArray)
                    {
                        var bitmap = new UploadImageBitmap();
                        bitmap.ImageForFile.ServerDirPath = item.ServerDirPath;
                        bitmap.ImageForFile.ServerFileName = item.ServerFileName;
                        ViewModel.AddUploadImageBitmap(bitmap);
                    }
                    // RefreshRv touches views, so it runs on the UI thread.
                    View?.Post(() =>
                    {
                        RefreshRv();
                    });
                }
                // Type info is loaded after the draft is checked, whether or not a draft exists.
                LoadingData();
            }, error =>
            {
                HideDialog();
                Tool.ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }

        #endregion

        #region 跳转到分享界面

        /// <summary>
        /// Opens the share page for the published point id. The page gets share type 1, empty text,
        /// and a scale of 1dp in pixels, serialized under the share fragment's simple class name.
        /// </summary>
        private void GoToShare(string id)
        {
            Push_Card_Share fragment = new Push_Card_Share();
            fragment.Arguments = new Android.OS.Bundle();
            fragment.Arguments.PutSerializable(fragment.Class.SimpleName, new Tool.PublicFragmentSerializableMode.SerializableModel<Push_Card_Share.ShareModel>(new Push_Card_Share.ShareModel
            {
                Id = id,
                Scale = QMUIDisplayHelper.Dp2px(Context, 1),
                ShareText = "",
                ShareType = 1
            }));
            StartFragment(fragment);
        
        }
        #endregion

        #region 关闭城市选择
        /// <summary>
        /// Pops the child fragment, clears the frame's dark background and hides the keyboard,
        /// without opening the album.
        /// </summary>
        private void CityView_CloseClick1(object sender, string e)
        {
            ChildFragmentManager.PopBackStack();
            frameLayout.SetBackgroundResource(0);
            if (Tool.AndroidEx.IsKeybordShow(Context, View))
            {
                Tool.AndroidEx.CloseKeybord(Activity);
            }
        }
        #endregion

        #region 发布打卡
        /// <summary>
        /// 发布打卡
        /// </summary>
        private void PointRelease()
        {
            // Publishing needs both text and at least one photo; text is checked first.
            if (ViewModel.ClockPointSaveModel.ReleaseText.IsNullOrEmpty(true))
            {
                ShowErrToast("您想说点什么...");
                return;
            }
            else if (ViewModel.ClockPointSaveModel.Files.IsNull() || ViewModel.ClockPointSaveModel.Files.Count < 1)
            {
                ShowErrToast("还欠缺您想要打卡的图片！");
                return;
            }
            else
            {
                // The loading dialog is hidden on each path: a null result, a shown result dialog,
                // or an error.
                ShowDialog("加载中", (int)DialogType.LOADING);
                this.CallTokenServiceForFunction(async token =>
                {
                    var api = token.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiClockPoint>();
                    // Sends the whole save model: text, file list with server paths, location,
                    // address id, type and tags.
                    var result = await api.GetClockPointSaveInfo_v2Async(ViewModel.ClockPointSaveModel);

                    View?.Post(() =>
                    {
                        if (result.Data.IsNull())
                        {
                            HideDialog();
                            return;
                        }
                        // Kept so the result dialog's close handler can open the share or details
                        // page for this point.
                        ClockId = result.Data.PointId;
                        Push_Card_Release_Dialog cityView = new Push_Card_Release_Dialog();
                        cityView.CloseClick += Push_Card_Release_Dialog_CloseClick;
                        // Makes this fragment the result dialog's target.
                        cityView.SetTargetFragment(this, 0);
                        cityView.Arguments = new Bundle();
                        cityView.Arguments.PutSerializable(cityView.Class.SimpleName, new Tool.PublicFragmentSerializableMode.SerializableModel<ClockPointSaveInfo>(result.Data));
                        // Removes any dialog fragment of the same kind before showing it, so only
                        // one result dialog is open.
                        this.Activity.SupportFragmentManager.BeginTransaction().Remove(cityView).Commit();
                        cityView.Show(this.Activity.SupportFragmentManager, cityView.Class.SimpleName);
                        HideDialog();
                    });
                }, error =>
                {
                    HideDialog();
                    Tool.ShowMsgEx.ShowMsgForException(error, this, true);
                });
            }
        }

        /// <summary>
        /// A close value of 2 leads to the share page, and any other value leads to the details
        /// page of the new point. Both branches first pop this editor, the address picker and the
        /// wait page from the back stack. The details branch also pops any earlier details page
        /// before it starts the new one.
        /// </summary>
        private void Push_Card_Release_Dialog_CloseClick(object sender, int e)
        {
            //最后一个界面
            if (e == 2)
            {
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Push_Card_Release)));
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Push_Card_Release_Adress)));
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Push_Card_Wait_Page)));
                GoToShare(ClockId);
            }
            else
            {
                Push_Card_Details fragment = new Push_Card_Details
                {
                    Arguments = new Android.OS.Bundle()
                };
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Push_Card_Release)));
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Push_Card_Release_Adress)));
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Push_Card_Wait_Page)));
                PopBackStackInclusive(Java.Lang.Class.FromType(typeof(Push_Card_Details)));
                fragment.CreateRequestParam(new MvxViewModelRequest<Push_Card_Details.Model>
                {
                    ParameterValues = new Dictionary<string, string>()
                    {
                        {"PointId",ClockId }
                    }
                });
                StartFragment(fragment);
            }
        }
        #endregion

        #region 相片帮助类
        /// <summary>
        /// 打开相册
        /// </summary>
        private void OpenAlbum()
        {
            RequestPermissions(new string[] { Android.Manifest.Permission.WriteExternalStorage, Android.Manifest.Permission.Camera }, 1002);
        }
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {

            if (requestCode == 1002)
            {
                // An empty result array, as on a cancelled request, opens nothing and shows no
                // message.
                if (grantResults.Length != 0)
                {
                    // Every requested permission has to be granted; one denial stops the camera or
                    // gallery from opening.
                    if (grantResults.Where(T => T == Permission.Denied).Count() > 0)
                    {
                        ShowErrToast("请同意所有授权后再使用");
                    }
                    else
                    {
                        // PutCamera receives the option saved in SelectIndex. The path it returns
                        // is kept in CarmareTempFile, which the 1004 branch of OnActivityResult
                        // reads.
                        ViewModel.CarmareTempFile = AndroidEx.PutCamera(this, Context, SelectIndex).UrlForString;
                    }
                }
            }
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
        public override void OnActivityResult(int requestCode, int resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Cancelled or failed results add no photo.
            if (resultCode == (int)Android.App.Result.Ok)
            {
                string url = "";
                // 1004 is the camera result, read from the temp file path saved earlier. 1005 is
                // the gallery result, read from the returned URI.
                if (requestCode == 1004)
                {
                    url = ViewModel.CarmareTempFile;
                    // Cleared so a later result cannot reuse the same camera file.
                    ViewModel.CarmareTempFile = null;
                }
                else if (requestCode == 1005)
                {
                    Uri uri = data.Data;
                    url = CameraExcepImageUrl.GetFilePathByUri(this.Context, uri);
                }
                // Nothing is added when the path cannot be resolved, when the request code is
                // neither 1004 nor 1005 (url stays empty), or when the file no longer exists.
                if (url.IsNullOrEmpty(true) || !File.Exists(url))
                {
                    return;
                }
                // Setting LocalPath decodes the file into the item's bitmap for the grid, and
                // Degree holds the rotation that display and upload apply.
                var bitmap = new UploadImageBitmap
                {
                    Degree = AndroidEx.GetBitmapDegree(url),
                    LocalPath = url,
                };

                ViewModel.AddUploadImageBitmap(bitmap);
                RefreshRv();
                // The photo is shown at once from its local file, and its server path is filled in
                // when the upload finishes.
                UploadFile(bitmap);
            }
        }



        /// <summary>
        /// Reads the local file, rotates it by Degree, scales it with a limit of 1920 and uploads
        /// it as a JPEG. On the UI thread it then writes the server path into the item's
        /// TempFileInfo. That is the same object already in the save model's Files, so a later
        /// publish or draft sends it.
        /// </summary>
        private void UploadFile(UploadImageBitmap uploadImageBitmap)
        {

            ShowDialog("正在上传图片...", (int)DialogType.LOADING);
            this.CallTokenServiceForFunction(async token =>
            {
                var b = new FileInfo(uploadImageBitmap.LocalPath);
                if (!b.Exists)
                {
                    // A missing file only hides the loading dialog, and the item keeps no server
                    // path.
                    View?.Post(() => HideDialog());
                }
                if (b.Exists)
                {
                    using (var fs = b.OpenRead())
                    {
                        // The EXIF rotation is applied before scaling to 1920, so the server
                        // receives an upright image.
                        using (var bitmap = await tourism_android.Tool.AndroidEx.DegreeImage(fs, uploadImageBitmap.Degree))
                        {
                            using (var stream = await tourism_android.Tool.AndroidEx.ScaleImage(bitmap, 1920))
                            {
                                var api = token.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiClockPoint>();
                                var file = new TourismEmbedded.FileParameter(stream)
                                {
                                    FileName = $"{Guid.NewGuid()}.jpg",
                                    ContentType = MediaTypeHeaderValue.Parse("image/jpeg").MediaType
                                };
                                var result = await api.UploadForFootPrintTempFileAsync(file);
                                View?.Post(() =>
                                {
                                    if (!result.Data.IsNull())
                                    {
                                        uploadImageBitmap.ImageForFile.ServerDirPath = result.Data.ServerDirPath;
                                        uploadImageBitmap.ImageForFile.ServerFileName = result.Data.ServerFileName;
                                        // Adapter position is Id minus one, so only the changed
                                        // cell is rebound.
                                        if (uploadImageBitmap.Id > 0)
                                        {
                                            this.recyclerView?.GetAdapter<MvxRecyclerAdapter<UploadImageBitmap>>(adapter =>
                                            {
                                                adapter.NotifyItemChanged(uploadImageBitmap.Id - 1);
                                            });
                                        }
                                    }
                                    // The dialog is hidden whether or not Data came back.
                                    HideDialog();
                                });
                            }
                        }
                    }
                }
            }, error =>
            {
                HideDialog();
                Tool.ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }

        #endregion
    }
}
