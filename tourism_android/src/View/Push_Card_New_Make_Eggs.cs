/*
 * Runs a form screen for creating an egg: it collects title, content type, text or an uploaded
 * image, retention period, open conditions, push target and trigger radius, then submits them with
 * EditForEggsAsync. OnCreateView binds the view model's commands to this fragment's methods and
 * calls LoadingData, which fills EggsData with the option lists that the choice dialogs index
 * into. ViewModel.InputData is the payload sent to the server. ViewModel.TemporaryData holds
 * display flags and texts, plus the codes that tell the shared dialog callbacks which field they
 * are setting: OpenDialogEggs for list choices, and DataNum with IsConditionsDataShow for dates.
 * Picking an image runs through a child fragment, a permission request, the activity result and
 * then UploadFile, which stores the server's file info back into InputData.Image.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Com.Github.Iielse.Imageviewer;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetCore;
using NetCore.DataTypeOper;
using Java.Lang;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net.Http.Headers;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Eggs;
using tourism_android.Controls;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using NetStd.Interface.Entity;
using TourismEmbedded;
using TourismEmbedded.TourismWeb;
using Android.Graphics;
using System.IO;
using Android.Content;
using Com.Qmuiteam.Qmui.Widget.Dialog;
using static Com.Qmuiteam.Qmui.Widget.Dialog.QMUIDialog;
using AndroidX.Lifecycle;
using System.Collections.Generic;
using Com.Github.Iielse.Imageviewer.Core;

namespace tourism_android.View
{
	/// <summary>
	/// The fragment is itself the listener for the date picker, the time picker and the list
	/// dialogs, so OnDateSet, OnTimeSet and OnClick each serve several fields and choose which one
	/// by reading TemporaryData codes set just before the dialog opened.
	/// </summary>
	class Push_Card_New_Make_Eggs : FragmentBase<Push_Card_New_Make_Eggs.Model>, DatePickerDialog.IOnDateSetListener, IDialogInterfaceOnClickListener, TimePickerDialog.IOnTimeSetListener
	{
		RecyclerView recyclerView;
		FrameLayout frameLayout;
		ImageViewer<UploadImageBitmap> imageViewer;
		/// <summary>
		/// Holds the int that the picker child fragment passes back on close; it is handed to
		/// PutCamera once permissions are granted.
		/// </summary>
		int SelectIndex;
		/// <summary>
		/// Raised after a successful submit with an empty string and the server's result data, just
		/// before the screen pops itself.
		/// </summary>
		public EventHandler<string> SucMakeEggs;
		/// <summary>
		/// The list dialog currently shown by DialogSetup; OnClick dismisses it after applying the
		/// choice.
		/// </summary>
		QMUIDialog Dialog;
		/// <summary>
		/// Releases the views, the image viewer and the dialog, then clears the view model store
		/// and the view model's image list; the view model is only touched when it is non-null.
		/// </summary>
		public override void Free()
		{
			recyclerView?.DisposeEx();
			recyclerView = null;
			frameLayout?.DisposeEx();
			frameLayout = null;
			imageViewer?.DisposeEx();
			imageViewer = null;
			Dialog?.DisposeEx();
			Dialog = null;
			if (!ViewModel.IsNull())
			{
				this.ViewModelStore.Clear();
				this.ViewModelStore?.DisposeEx();
				ViewModel.Clear();
				ViewModel = null;
			}

		}

		/// <summary>
		/// Commands are assigned before LoadingData so every bound button has a handler as soon as
		/// the layout shows. The image grid has three columns and is fed UploadImageBitmap, a list
		/// that ends with an Id 0 placeholder item that acts as the add button.
		/// </summary>
		protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle p1)
		{
			var view = this.BindingInflate(Resource.Layout.View_Push_Card_New_Make_Eggs, null);
			ViewModel.SelectValidity = new MvxCommand(SelectValidity);
			ViewModel.BackClick = new MvxCommand(BackClick);
			ViewModel.NominatorClick = new MvxCommand(NominatorClick);
			ViewModel.SelectConditions = new MvxCommand(SelectConditions);
			ViewModel.SelectContentType = new MvxCommand(SelectContentType);
			ViewModel.SelectScopeof = new MvxCommand(SelectScopeof);
			ViewModel.MakeEggs = new MvxCommand(MakeEggs);
			ViewModel.StartDateClick = new MvxCommand(StartDateClick);
			ViewModel.StartConditionsClick = new MvxCommand(StartConditionsClick);
			ViewModel.EndConditionsClick = new MvxCommand(EndConditionsClick);
			ViewModel.SelectEggsAttribute = new MvxCommand(SelectEggsAttribute);
			frameLayout = view.FindViewById<FrameLayout>(Resource.Id.frameLayout);
			// Set clickable here and set back to false in LoadingData once the option lists
			// arrive, so it takes taps only while loading.
			frameLayout.Clickable = true;
			recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
			recyclerView.SetItemAnimator(new DefaultItemAnimator());
			recyclerView.SetLayoutManager(new StaggeredGridLayoutManager(3, StaggeredGridLayoutManager.Vertical));
			MvxRecyclerAdapter<UploadImageBitmap> mvxRecyclerAdapter = new MvxRecyclerAdapter<UploadImageBitmap>(BindingContext.ConvertToAndroid())
			{
				ItemTemplateId = Resource.Layout.View_Push_Card_New_Make_Eggs_Image,
				ItemsSource = ViewModel.UploadImageBitmap,
			};
			mvxRecyclerAdapter.MvxViewHolderBound += ImageCard_OnAdapterBind;
			recyclerView.SetAdapter(mvxRecyclerAdapter);
			imageViewer = new ImageViewer<UploadImageBitmap>(this, BindingContext.ConvertToAndroid())
			{
				Photos = new List<UploadImageBitmap>(),
			};
			// Removing before adding keeps exactly one subscription for each viewer event.
			imageViewer.OnGetView -= ImageViewer_OnGetView;
			imageViewer.OnGetView += ImageViewer_OnGetView;
			imageViewer.OnLoad -= ImageViewer_OnLoad;
			imageViewer.OnLoad += ImageViewer_OnLoad;
			// The choice commands read lists from EggsData, which is only filled when this request
			// returns.
			LoadingData();
			return view;
		}

		/// <summary>
		/// Code 1 tells OnClick that the tapped index refers to EggsForAttributeType.
		/// </summary>
		void SelectEggsAttribute()
		{
			ViewModel.TemporaryData.OpenDialogEggs = 1;
			DialogSetup(ViewModel.EggsData.EggsForAttributeType);
		}

		/// <summary>
		/// DataNum 1 with IsConditionsDataShow false makes OnTimeSet store the picked moment as the
		/// open end time.
		/// </summary>
		void EndConditionsClick()
		{
			ViewModel.TemporaryData.DataNum = 1;
			ViewModel.TemporaryData.IsConditionsDataShow = false;
			SelectData();
		}

		/// <summary>
		/// DataNum 1 with IsConditionsDataShow true makes OnTimeSet store the picked moment as the
		/// open begin time.
		/// </summary>
		void StartConditionsClick()
		{
			ViewModel.TemporaryData.DataNum = 1;
			ViewModel.TemporaryData.IsConditionsDataShow = true;
			SelectData();
		}

		/// <summary>
		/// Both click handlers are removed first because holders are recycled and an item view may
		/// already carry the other item's handler. The Id 0 placeholder gets the add icon and
		/// returns early, so it gets no delete handler. A local file is scaled to at most 1920
		/// pixels before display; otherwise the image loads from ImageForFile.
		/// </summary>
		async void ImageCard_OnAdapterBind(MvxViewHolderBoundEventArgs<UploadImageBitmap> e)
		{
			var image = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.image);
			image.Click -= this.AddImageUpload;
			image.Click -= Image_Click;
			ViewTagEx.CreateViewTag(image, e.DataContext);
			var deleteImage = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.deleteImage);
			// Visibility is false only for the placeholder, so only real images show a delete
			// icon.
			deleteImage.Visibility = e.DataContext.Visibility ? ViewStates.Visible : ViewStates.Gone;
			if (e.DataContext.Id == 0)
			{
				image.SetImageResource(Resource.Drawable.upload_add);
				image.Click += this.AddImageUpload;
				return;
			}
			else if (!e.DataContext.LocalPath.IsNullOrEmpty())
			{
				using (var x = await AndroidEx.ScaleImage(e.DataContext.LocalPath, 1920f))
				{
					image.SetImageBitmap(x);
					image.Click += Image_Click;
					ViewTagEx.CreateViewTag(image, e.DataContext);
				}
			}
			else if (!e.DataContext.ImageForFile.IsNull())
			{
				AndroidEx.LoadImage(image, e.DataContext.ImageForFile);
				image.Click += Image_Click;
				ViewTagEx.CreateViewTag(image, e.DataContext);
			}
			deleteImage.Click -= DeleteImage;
			deleteImage.Click += DeleteImage;
			ViewTagEx.CreateViewTag(deleteImage, e.DataContext);
		}

		/// <summary>
		/// Clearing InputData.Image makes SetJudge reject image and image-with-text eggs until
		/// another upload finishes.
		/// </summary>
		void DeleteImage(object sender, EventArgs e)
		{
			var viewTag = sender.GetViewTag<UploadImageBitmap>();
			if (viewTag.IsNull())
			{
				return;
			}
			ViewModel.RemoveUploadImageBitmap(viewTag.Item.Id);
			ViewModel.InputData.Image = null;
			RefreshRv();
		}

		/// <summary>
		/// The viewer gets the list without the placeholder, the grid gets a fresh copy with it,
		/// and RaiseAllPropertiesChanged is needed because TemporaryData's properties raise no
		/// change events themselves.
		/// </summary>
		void RefreshRv()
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
			ViewModel.RaiseAllPropertiesChanged();
		}

		/// <summary>
		/// The tapped item's Id is passed as the starting photo, and the viewer itself serves as
		/// data source, view lookup and loader.
		/// </summary>
		void Image_Click(object sender, EventArgs e)
		{
			if (imageViewer.IsNull())
			{
				return;
			}
			var viewTag = sender.GetViewTag<UploadImageBitmap>();
			using (var builder = new ImageViewerBuilder(this.Context, imageViewer, imageViewer, imageViewer, viewTag.Item.Id))
			{
				builder.SetViewerCallback(imageViewer.MemoryManager);
				builder.Show();
			}
		}

		/// <summary>
		/// Image Ids start at 1 while grid positions start at 0, so Id 1 maps to position 0; the
		/// placeholder's Id 0 becomes -1 and yields null, as does an item whose holder is not laid
		/// out.
		/// </summary>
		ImageView ImageViewer_OnGetView(long arg)
		{
			arg--;
			if (recyclerView.IsNull())
			{
				return null;
			}
			if (arg < 0)
			{
				return null;
			}
			var view = recyclerView.FindViewHolderForLayoutPosition((int)arg);
			if (view.IsNull())
			{
				return null;
			}
			return view.ItemView.FindViewById<ImageView>(Resource.Id.image);
		}

		/// <summary>
		/// Only the full-size photo view is filled, with the same source choice as the grid: a
		/// scaled local file first, otherwise the stored file info.
		/// </summary>
		async void ImageViewer_OnLoad(object sender, ImageViewerLoadEventArgs<UploadImageBitmap> e)
		{
			if (e.ImageViewerViewType == ImageViewerViewType.PhotoView2)
			{
				var image = e.View as ImageView;
				if (!e.Item.LocalPath.IsNullOrEmpty())
				{
					using (var x = await AndroidEx.ScaleImage(e.Item.LocalPath, 1920f))
					{
						image?.SetImageBitmap(x);
					}
				}
				else
				{
					AndroidEx.LoadImage(image, e.Item.ImageForFile);
				}
			}
		}

		/// <summary>
		/// UploadImageBitmap includes the placeholder, so one real image already gives a count of 2
		/// and is refused, which limits the form to one image. Otherwise the picker fragment
		/// replaces the contents of frameLayout and is pushed onto the child back stack.
		/// </summary>
		void AddImageUpload(object sender, EventArgs e)
		{
			if (AndroidEx.IsKeybordShow(this.Context, this.View))
			{
				AndroidEx.CloseKeybord(this.Activity);
			}
			if (ViewModel.UploadImageBitmap.Count > 1)
			{
				ShowErrToast("当前最多只能选取1张图片");
				return;
			}
			var imageFragment = new Push_Card_Select_Details();
			imageFragment.CloseClick -= this.PushCard_CloseClick;
			imageFragment.CloseClick += this.PushCard_CloseClick;
			frameLayout.SetBackgroundResource(Resource.Color.qmui_config_color_50_white);
			var t = AppBase.GetService<TransitionConfigManager>().WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
			this.ChildFragmentManager.BeginTransaction()
				.SetCustomAnimations(t.Enter, t.Exit, t.Popenter, t.Popout)
				.Replace(Resource.Id.frameLayout, imageFragment)
				.AddToBackStack(imageFragment.Class.SimpleName)
				.Commit();
		}

		/// <summary>
		/// Pops the picker fragment and clears the dim background; a value of 0 just closes, while
		/// any other value stores the choice and requests permissions to take or pick a photo.
		/// </summary>
		void PushCard_CloseClick(object sender, int e)
		{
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
		/// Request code 1002 is what OnRequestPermissionsResult matches on.
		/// </summary>
		void openAlbum()
		{
			base.RequestPermissions(new string[]
			{
				Android.Manifest.Permission.WriteExternalStorage,
				Android.Manifest.Permission.Camera
			}, 1002);
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
		{
			// A single denied permission stops the flow with a toast; otherwise PutCamera's return
			// value is kept so OnActivityResult can read the camera file path for request 1004.
			if (requestCode == 1002 && grantResults.Length > 0)
			{
				if (grantResults.Where(T => T == Android.Content.PM.Permission.Denied).Count() > 0)
				{
					ShowErrToast("请同意所有授权后再使用");
				}
				else
				{
					ViewModel.CarmareTempFile = this.PutCamera(this.Context, SelectIndex);
				}
			}
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		/// <summary>
		/// Request 1004 takes the path of the camera temp file kept in the view model, request 1005
		/// resolves a picked content URI to a file path, and any other code leaves the path empty
		/// and returns.
		/// </summary>
		public override void OnActivityResult(int requestCode, int resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			// Cancelled picks are ignored.
			if (resultCode == (int)Result.Ok)
			{
				var filePath = "";
				switch (requestCode)
				{
					case 1004:
						filePath = ViewModel.CarmareTempFile.UrlForString;
						// Cleared once read, so a later result cannot reuse a stale camera file.
						ViewModel.CarmareTempFile = null;
						break;
					case 1005:
						var uri = data.Data;
						filePath = CameraExcepImageUrl.GetFilePathByUri(this.Context, uri);
						break;
				}
				if (filePath.IsNullOrEmpty())
				{
					return;
				}
				// The rotation is read now and applied during upload so the sent JPEG comes out
				// upright.
				var value = new UploadImageBitmap()
				{
					Degree = AndroidEx.GetBitmapDegree(filePath),
					LocalPath = filePath,
				};
				// Adding assigns the item's Id, which RefreshRv and UploadFile then use to locate
				// the grid position.
				ViewModel.AddUploadImageBitmap(value);
				RefreshRv();
				UploadFile(value);
			}
		}

		/// <summary>
		/// Shows a progress dialog, then, with a token, rotates the file by Degree, scales it to
		/// 1920 pixels and uploads it as JPEG under a random GUID name. On success the server file
		/// info replaces TemporaryData.Files, becomes InputData.Image and has its server path and
		/// name copied into the item.
		/// </summary>
		private void UploadFile(UploadImageBitmap bitMapInfo)
		{
			ShowDialog("正在上传图片...", 1);
			this.CallTokenServiceForFunction(async (token) =>
			{
				var fileInfo = new FileInfo(bitMapInfo.LocalPath);
				if (!fileInfo.Exists)
				{
					// A missing file only hides the progress dialog; Post runs the call on the
					// view's UI thread, and nothing runs once the view is gone.
					View?.Post(() => HideDialog());
					return;
				}
				using (var filestream = fileInfo.OpenRead())
				using (var bitmap = await AndroidEx.DegreeImage(filestream, bitMapInfo.Degree))
				using (var stream = await AndroidEx.ScaleImage(bitmap, 1920f))
				{
					var clientForPhoneApiEggs = HttpApi.CreateClient<ClientForPhoneApiEggsTask>(token);
					var result = await clientForPhoneApiEggs.UploadForTaskExTempFileAsync(new FileParameter(stream)
					{
						FileName = $"{Guid.NewGuid()}.jpg",
						ContentType = MediaTypeHeaderValue.Parse("image/jpeg").MediaType,
					});
					View?.Post(() =>
					{
						if (!result.Data.IsNull())
						{
							ViewModel.TemporaryData.Files = new System.Collections.Generic.List<TempFileInfo>();
							ViewModel.TemporaryData.Files.Add(result.Data);
							ViewModel.InputData.Image = result.Data;
							bitMapInfo.ImageForFile.ServerDirPath = result.Data.ServerDirPath;
							bitMapInfo.ImageForFile.ServerFileName = result.Data.ServerFileName;
							// Id n sits at grid position n - 1, so the first image, Id 1,
							// refreshes position 0.
							if (bitMapInfo.Id > 0)
							{
								recyclerView?.GetAdapter<MvxRecyclerAdapter<UploadImageBitmap>>(adapter =>
								{
									adapter.NotifyItemChanged(bitMapInfo.Id - 1);
								});
							}
						}
						HideDialog();
					});
				}
			}, error =>
			{
				error.ShowMsgForException(this, true);
			});
		}

		/// <summary>
		/// DataNum 0 makes OnTimeSet store the result as the retention deadline.
		/// </summary>
		void StartDateClick()
		{
			ViewModel.TemporaryData.DataNum = 0;
			SelectData();
		}

		/// <summary>
		/// Picking a date leads on to a time picker from OnDateSet, so each date field gets both a
		/// date and a time.
		/// </summary>
		void SelectData()
		{
			DatePickerDialog dlg = new DatePickerDialog(this.Context);
			dlg.SetOnDateSetListener(this);
			dlg.Show();
		}

		/// <summary>
		/// Fetches the option lists for the choice dialogs; the result is applied on the UI thread,
		/// where frameLayout also stops being clickable.
		/// </summary>
		void LoadingData()
		{
			this.CallTokenServiceForFunction(async (token) =>
			{
				var clientForPhoneApiEggs = HttpApi.CreateClient<ClientForPhoneApiEggsTask>(token);
				var result = await clientForPhoneApiEggs.PullEggsForTypeAsync();
				View?.Post(() =>
				{
					ViewModel.EggsData = result.Data;
					this.frameLayout.Clickable = false;
				});
			}, (error) =>
			{
				error.ShowMsgForException(this, true);
			});
		}

		/// <summary>
		/// Checks run in order: title, content type, retention period, open conditions. Each check
		/// shows its own toast and returns true to stop, so only the first problem is reported.
		/// Success shows a toast, raises SucMakeEggs and leaves the screen.
		/// </summary>
		void MakeEggs()
		{
			System.Console.WriteLine(ViewModel.InputData);
			if (ViewModel.InputData.Title.IsNullOrEmpty())
			{
				ShowErrToast("请输入彩蛋标题！");
				return;
			}
			if (SetJudge(ViewModel.InputData.EggsType))
			{
				return;
			}
			if (SetJudgeForTime(ViewModel.InputData.RetentionPeriod))
			{
				return;
			}
			if (SetJudgeForConditions(ViewModel.InputData.OpenConditions))
			{
				return;
			}
			this.CallTokenServiceForFunction(async (token) =>
			{
				var clientForPhoneApiEggs = HttpApi.CreateClient<ClientForPhoneApiEggsTask>(token);
				var result = await clientForPhoneApiEggs.EditForEggsAsync(ViewModel.InputData);
				View?.Post(() =>
				{
					ShowErrToast("恭喜您，彩蛋创建已完成，已提交审核！");
					SucMakeEggs?.Invoke("", result.Data);
					PopBackStack();
				});
			}, error =>
			{
				error.ShowMsgForException(this, true);
			});
		}

		/// <summary>
		/// Returns true to block submission. Condition 0 needs nothing, 1 needs a password, 3 needs
		/// a password and both times, 2 needs both times, and any other value blocks without a
		/// toast. An unset time is DateTime.MinValue, as set in InitFromBundle and SetupConditions.
		/// </summary>
		bool SetJudgeForConditions(int openConditions)
		{
			switch (openConditions)
			{
				//无条件开启
				case 0:
					return false;
				//暗号开启
				case 1:
					if (ViewModel.InputData.Opentext.IsNullOrEmpty())
					{
						ShowErrToast("请填写解锁条件密码！");
						return true;
					}
					return false;
				//区域暗号开启
				case 3:
					if (ViewModel.InputData.Opentext.IsNullOrEmpty())
					{
						ShowErrToast("请填写解锁条件密码！");
						return true;
					}
					if (ViewModel.InputData.OpenBeginTime == DateTime.MinValue)
					{
						ShowErrToast("请选择彩蛋开始时间！");
						return true;
					}
					if (ViewModel.InputData.OpenEndTime == DateTime.MinValue)
					{
						ShowErrToast("请选择彩蛋结束时间！");
						return true;
					}
					return false;
				//时间区域开启
				case 2:
					if (ViewModel.InputData.OpenBeginTime == DateTime.MinValue)
					{
						ShowErrToast("请选择彩蛋开始时间！");
						return true;
					}
					if (ViewModel.InputData.OpenEndTime == DateTime.MinValue)
					{
						ShowErrToast("请选择彩蛋结束时间！");
						return true;
					}
					return false;
				default:
					return true;
			}
		}

		/// <summary>
		/// Only period 1 needs a deadline chosen; periods 0 and 2 pass, and any other value blocks
		/// without a toast.
		/// </summary>
		bool SetJudgeForTime(int retentionPeriod)
		{
			switch (retentionPeriod)
			{
				//永久有效
				case 0:
					return false;
				//有效日期
				case 1:
					if (ViewModel.InputData.RetentionDeadline == DateTime.MinValue)
					{
						ShowErrToast("请选择截止日期！");
						return true;
					}
					return false;
				//一次性彩蛋
				case 2:
					return false;
				default:
					return true;
			}
		}

		/// <summary>
		/// Type 0 needs text, 1 needs an uploaded image with a remote path, 3 needs both. Types 2
		/// and 4 are refused with a toast, and any other value blocks silently.
		/// </summary>
		bool SetJudge(int data)
		{
			switch (data)
			{
				//文字彩蛋
				case 0:
					if (ViewModel.InputData.Text.IsNullOrEmpty())
					{
						ShowErrToast("您还没有输入你想说的话！");
						return true;
					}
					return false;
				//图片彩蛋
				case 1:
					if (ViewModel.InputData.Image.IsNull() || ViewModel.InputData.Image.RemoteFilePath.IsNullOrEmpty())
					{
						ShowErrToast("您还没有上传图片！");
						return true;
					}
					return false;
				//图文彩蛋
				case 3:
					if (ViewModel.InputData.Text.IsNullOrEmpty())
					{
						ShowErrToast("您还没有输入你想说的话！");
						return true;
					}
					if (ViewModel.InputData.Image.IsNull() || ViewModel.InputData.Image.RemoteFilePath.IsNullOrEmpty())
					{
						ShowErrToast("您还没有上传图片！");
						return true;
					}
					return false;
				//视频彩蛋
				case 2:
					ShowErrToast("当前彩蛋尚不支持视频,请期待！");
					return true;
				//语音彩蛋
				case 4:
					ShowErrToast("当前彩蛋尚不支持语音,请期待！");
					return true;
				default:
					return true;
			}

		}

		/// <summary>
		/// The radius options come from the local ScopeofData list (10 to 200), not from the
		/// server.
		/// </summary>
		void SelectScopeof()
		{
			ViewModel.TemporaryData.OpenDialogEggs = 5;
			DialogSetup(ViewModel.TemporaryData.ScopeofData);
		}

		/// <summary>
		/// Lists each option's Value text; the index the user taps is the index into this same
		/// list, which is why OnClick must index the list that matches OpenDialogEggs.
		/// </summary>
		void DialogSetup(List<TypeConstant> Data)
		{
			List<string> names = new List<string>();
			foreach (TypeConstant item in Data)
			{
				names.Add(item.Value);
			}
			this.Dialog = new CheckableDialogBuilder(this.Context)
				.AddItems(names.ToArray(), this)
				.Create(Resource.Style.Checkable_Dialog);
			this.Dialog.Show();
		}


		void SelectContentType()
		{
			ViewModel.TemporaryData.OpenDialogEggs = 0;
			DialogSetup(ViewModel.EggsData.ModuleForTaskEggsInfo);
		}

		void SelectConditions()
		{
			ViewModel.TemporaryData.OpenDialogEggs = 4;
			DialogSetup(ViewModel.EggsData.EggsForOpenConditionsType);
		}

		void NominatorClick()
		{
			ViewModel.TemporaryData.OpenDialogEggs = 2;
			DialogSetup(ViewModel.EggsData.EggsForPushFormType);
		}

		void SelectValidity()
		{
			ViewModel.TemporaryData.OpenDialogEggs = 3;
			DialogSetup(ViewModel.EggsData.EggsForRetentionPeriodType);
		}

		void BackClick()
		{
			PopBackStack();
		}

		/// <summary>
		/// DatePicker months are zero-based, so month 0 becomes January; the date waits in
		/// ViewModel.DateTime for OnTimeSet.
		/// </summary>
		public void OnDateSet(DatePicker view, int year, int month, int dayOfMonth)
		{
			ViewModel.DateTime = new DateTime(year, month + 1, dayOfMonth);
			SelectTime();
		}


		void SelectTime()
		{
			// A 24-hour picker that opens at 00:00.
			TimePickerDialog time = new TimePickerDialog(this.Context, AlertDialog.ThemeHoloLight, this, 0, 0, true);
			time.Show();
		}

		/// <summary>
		/// Codes: 0 content type, 1 attribute, 2 push form, 3 retention period, 4 open conditions,
		/// 5 radius. For each list choice the display name goes to TemporaryData and the Id to
		/// InputData. The radius is parsed from the option's text, so "50" gives 50, and unparsable
		/// text gives 0.
		/// </summary>
		public void OnClick(IDialogInterface dialog, int which)
		{
			switch (ViewModel.TemporaryData.OpenDialogEggs)
			{
				case 0:
					SetupEggsModule(ViewModel.EggsData.ModuleForTaskEggsInfo[which].Id);
					ViewModel.TemporaryData.TypeName = ViewModel.EggsData.ModuleForTaskEggsInfo[which].Value;
					ViewModel.InputData.EggsType = ViewModel.EggsData.ModuleForTaskEggsInfo[which].Id;
					break;
				case 1:
					ViewModel.TemporaryData.AttributeName = ViewModel.EggsData.EggsForAttributeType[which].Value;
					ViewModel.InputData.Attribute = ViewModel.EggsData.EggsForAttributeType[which].Id;
					break;
				case 2:
					OpenNominatorDialog(ViewModel.EggsData.EggsForPushFormType[which].Id);
					ViewModel.TemporaryData.NominatorName = ViewModel.EggsData.EggsForPushFormType[which].Value;
					ViewModel.InputData.PushForm = ViewModel.EggsData.EggsForPushFormType[which].Id;
					break;
				case 3:
					SetValidity(ViewModel.EggsData.EggsForRetentionPeriodType[which].Id);
					ViewModel.TemporaryData.ValidityName = ViewModel.EggsData.EggsForRetentionPeriodType[which].Value;
					ViewModel.InputData.RetentionPeriod = ViewModel.EggsData.EggsForRetentionPeriodType[which].Id;
					break;
				case 4:
					SetupConditions(ViewModel.EggsData.EggsForOpenConditionsType[which].Id);
					ViewModel.TemporaryData.ConditionsName = ViewModel.EggsData.EggsForOpenConditionsType[which].Value;
					ViewModel.InputData.OpenConditions = ViewModel.EggsData.EggsForOpenConditionsType[which].Id;
					break;
				case 5:
					ViewModel.InputData.RadiusForTrigger = ViewModel.TemporaryData.ScopeofData[which].Value.ToInt32(0);
					break;
			}
			// RefreshRv pushes the TemporaryData changes to the bound views before the dialog
			// closes.
			RefreshRv();
			Dialog.Dismiss();
		}

		//设置开启条件
		void SetupConditions(int id)
		{
			// Condition 0 clears the password, both time texts and both times; 1 clears the times;
			// 2 clears the password; 3 shows both fields and keeps what was entered, so what is
			// left always matches what SetJudgeForConditions checks.
			switch (id)
			{
				//无开启条件
				case 0:
					ViewModel.TemporaryData.IsShowConditionsPassword = false;
					ViewModel.TemporaryData.ConditionsBeginTime = "";
					ViewModel.TemporaryData.ConditionsEndTime = "";
					ViewModel.InputData.OpenBeginTime = DateTime.MinValue;
					ViewModel.InputData.OpenEndTime = DateTime.MinValue;
					ViewModel.TemporaryData.IsShowConditionsTime = false;
					ViewModel.InputData.Opentext = "";
					break;
				//暗号触发
				case 1:
					ViewModel.TemporaryData.IsShowConditionsPassword = true;
					ViewModel.TemporaryData.IsShowConditionsTime = false;
					ViewModel.TemporaryData.ConditionsBeginTime = "";
					ViewModel.TemporaryData.ConditionsEndTime = "";
					ViewModel.InputData.OpenBeginTime = DateTime.MinValue;
					ViewModel.InputData.OpenEndTime = DateTime.MinValue;
					break;
				//区域暗号触发
				case 3:
					ViewModel.TemporaryData.IsShowConditionsPassword = true;
					ViewModel.TemporaryData.IsShowConditionsTime = true;
					break;
				//区域时间触发
				case 2:
					ViewModel.TemporaryData.IsShowConditionsPassword = false;
					ViewModel.TemporaryData.IsShowConditionsTime = true;
					ViewModel.InputData.Opentext = "";
					break;
			}
		}

		//有效时间类型设置
		void SetValidity(int id)
		{

			// Only period 1 shows the deadline field; any other choice resets the deadline to
			// MinValue, which OnTimeSet treats as no deadline.
			if (id == 1)
			{
				ViewModel.TemporaryData.IsShowShortTime = true;
			}
			else
			{
				ViewModel.TemporaryData.IsShowShortTime = false;
				ViewModel.InputData.RetentionDeadline = DateTime.MinValue;
			}
		}

		//设置对象
		void OpenNominatorDialog(int id)
		{

			// Only push form 2 opens the friend picker; other forms are just recorded by OnClick.
			if (id == 2)
			{
				var dialog = new Push_Card_New_Make_Eggs_UsersFriend_Dialog()
				{
					Arguments = new Bundle(),
				};
				dialog.SucClick -= UserFriendDialog;
				dialog.SucClick += UserFriendDialog;
				this.Activity.SupportFragmentManager.BeginTransaction().Remove(dialog).Commit();
				dialog.Show(this.Activity.SupportFragmentManager, dialog.Class.SimpleName);
			}
		}

		/// <summary>
		/// An empty selection leaves the earlier recipients unchanged; otherwise the user ids go
		/// into PushForUidList and the names are joined with "、" for display.
		/// </summary>
		void UserFriendDialog(object sender, System.Collections.Generic.List<Push_Card_New_Make_Eggs_UsersFriend_Dialog.UserData> e)
		{
			if (e.Count > 0)
			{
				List<string> userforid = new List<string>();
				List<string> username = new List<string>();
				foreach (var item in e)
				{
					userforid.Add(item.UserId);
					username.Add(item.UserName);
				}
				ViewModel.InputData.PushForUidList = userforid;
				ViewModel.TemporaryData.NominatorName = string.Join("、", username);
				RefreshRv();
			}

		}

		//设置类型
		void SetupEggsModule(int id)
		{
			// Shows or hides the image and text sections; types 2 and 4 hide both and warn, but
			// OnClick still stores the type, so SetJudge refuses it on submit.
			switch (id)
			{
				//文字
				case 0:
					ViewModel.TemporaryData.IsShowTypeImage = false;
					ViewModel.TemporaryData.IsShowTypeInputText = true;
					break;
				//图片
				case 1:
					ViewModel.TemporaryData.IsShowTypeImage = true;
					ViewModel.TemporaryData.IsShowTypeInputText = false;
					break;
				//视频
				case 2:
					ViewModel.TemporaryData.IsShowTypeImage = false;
					ViewModel.TemporaryData.IsShowTypeInputText = false;
					ShowErrToast("当前彩蛋暂不支持视频");
					break;
				//图文
				case 3:
					ViewModel.TemporaryData.IsShowTypeImage = true;
					ViewModel.TemporaryData.IsShowTypeInputText = true;
					break;
				//语音
				case 4:
					ViewModel.TemporaryData.IsShowTypeImage = false;
					ViewModel.TemporaryData.IsShowTypeInputText = false;
					ShowErrToast("当前彩蛋暂不支持语音");
					break;
			}
		}

		/// <summary>
		/// Joins the chosen date with the picked hour and minute. DataNum 0 sets the deadline,
		/// which must not be before now. With DataNum 1, a start time must not be after the
		/// deadline and, if an end time is set, must come before it; an end time must not be after
		/// the deadline and, if a start is set, must come after it. Any failed check returns
		/// without saving.
		/// </summary>
		public void OnTimeSet(TimePicker view, int hourOfDay, int minute)
		{
			// Hour and minute are joined without padding, e.g. 9 and 5 give "9:5:00", and the
			// combined string is parsed back.
			var s = DateTime.Parse(ViewModel.DateTime.ToStringFromDateTime("yyyy-MM-dd") + " " + hourOfDay + ":" + minute + ":00");
			if (ViewModel.TemporaryData.DataNum == 0)
			{
				if (DateTime.Compare(s, DateTime.Now) < 0)
				{
					ShowErrToast("请选择今天之后的日期！");
					return;
				}
				else
				{
					ViewModel.InputData.RetentionDeadline = s;
					ViewModel.TemporaryData.EndTime = ViewModel.InputData.RetentionDeadline.ToStringFromDateTime("yyyy.MM.dd HH:mm");
				}
			}
			//开始时间
			if (ViewModel.TemporaryData.DataNum == 1 && ViewModel.TemporaryData.IsConditionsDataShow == true)
			{
				//不能大于截止时间
				if (ViewModel.InputData.RetentionDeadline != DateTime.MinValue && DateTime.Compare(s, ViewModel.InputData.RetentionDeadline) > 0)
				{
					ShowErrToast("开始时间不能在截止日期之后！");
					return;
				}

				//设置时
				if (!ViewModel.TemporaryData.ConditionsEndTime.IsNullOrEmpty())
				{
					if (DateTime.Compare(s, ViewModel.InputData.OpenEndTime) == 0)
					{
						ShowErrToast("开始时间不能与结束时间一致！");
						return;
					}
					if (DateTime.Compare(s, ViewModel.InputData.OpenEndTime) > 0)
					{
						ShowErrToast("开始时间不能在结束时间之后！");
						return;
					}
				}
				ViewModel.InputData.OpenBeginTime = s;
				ViewModel.TemporaryData.ConditionsBeginTime = ViewModel.InputData.OpenBeginTime.ToStringFromDateTime("yyyy.MM.dd HH:mm");
			}
			//结束时间
			if (ViewModel.TemporaryData.DataNum == 1 && ViewModel.TemporaryData.IsConditionsDataShow == false)
			{
				if (ViewModel.InputData.RetentionDeadline != DateTime.MinValue && DateTime.Compare(s, ViewModel.InputData.RetentionDeadline) > 0)
				{
					ShowErrToast("结束时间不能在截止日期之后！");
					return;
				}
				//设置时
				if (!ViewModel.TemporaryData.ConditionsBeginTime.IsNullOrEmpty())
				{
					if (DateTime.Compare(s, ViewModel.InputData.OpenBeginTime) < 0)
					{
						ShowErrToast("结束时间不能在开始时间之前！");
						return;
					}
					if (DateTime.Compare(s, ViewModel.InputData.OpenBeginTime) == 0)
					{
						ShowErrToast("结束时间不能与开始时间一致！");
						return;
					}
				}
				ViewModel.InputData.OpenEndTime = s;
				ViewModel.TemporaryData.ConditionsEndTime = ViewModel.InputData.OpenEndTime.ToStringFromDateTime("yyyy.MM.dd HH:mm");
			}
			// Needed because TemporaryData's properties raise no change events.
			ViewModel.RaiseAllPropertiesChanged();
		}

		/// <summary>
		/// Holds the bound commands, which the fragment assigns in OnCreateView, the InputData
		/// payload, the TemporaryData screen state, the server option lists and the private list of
		/// uploaded images.
		/// </summary>
		public class Model : MvxViewModel
		{
			public MvxCommand _BackClick;

			public MvxCommand BackClick
			{
				get => _BackClick;
				set => this.SetProperty(ref _BackClick, value);
			}

			public MvxCommand _SelectContentType;

			public MvxCommand SelectContentType
			{
				get => _SelectContentType;
				set => this.SetProperty(ref _SelectContentType, value);
			}

			public MvxCommand _NominatorClick;

			public MvxCommand NominatorClick
			{
				get => _NominatorClick;
				set => this.SetProperty(ref _NominatorClick, value);
			}

			public MvxCommand _SelectValidity;

			public MvxCommand SelectValidity
			{
				get => _SelectValidity;
				set => this.SetProperty(ref _SelectValidity, value);
			}

			public MvxCommand _SelectScopeof;

			public MvxCommand SelectScopeof
			{
				get => _SelectScopeof;
				set => this.SetProperty(ref _SelectScopeof, value);
			}

			public MvxCommand _SelectConditions;

			public MvxCommand SelectConditions
			{
				get => _SelectConditions;
				set => this.SetProperty(ref _SelectConditions, value);
			}

			public MvxCommand _MakeEggs;

			public MvxCommand MakeEggs
			{
				get => _MakeEggs;
				set => this.SetProperty(ref _MakeEggs, value);
			}

			public MvxCommand _StartConditionsClick;

			public MvxCommand StartConditionsClick
			{
				get => _StartConditionsClick;
				set => this.SetProperty(ref _StartConditionsClick, value);
			}

			private InputEggsModel _InputData;

			public MvxCommand _SelectEggsAttribute;

			public MvxCommand SelectEggsAttribute
			{
				get => _SelectEggsAttribute;
				set => this.SetProperty(ref _SelectEggsAttribute, value);
			}

			public MvxCommand _EndConditionsClick;

			public MvxCommand EndConditionsClick
			{
				get => _EndConditionsClick;
				set => this.SetProperty(ref _EndConditionsClick, value);
			}

			public InputEggsModel InputData
			{
				get => _InputData;
				set => this.SetProperty(ref _InputData, value);
			}

			public DateTime DateTime { get; set; }

			/// <summary>
			/// Reads location, address and radius from the navigation bundle; missing lat or lng
			/// becomes 0. All three times start at MinValue, the "not chosen" marker that
			/// validation and OnTimeSet test for.
			/// </summary>
			protected override void InitFromBundle(IMvxBundle parameters)
			{
				this.InputData = new InputEggsModel()
				{
					AdCode = parameters?.Data["adcode"],
					Address = parameters?.Data["address"],
					RadiusForTrigger = parameters.Data["RadiusForTrigger"].ToInt32(0),
					Lat = (!parameters.Data["lat"].IsNull()) ? parameters.Data["lat"].ToDecimal(0) : 0,
					Lng = (!parameters.Data["lng"].IsNull()) ? parameters.Data["lng"].ToDecimal(0) : 0,
					OpenBeginTime = DateTime.MinValue,
					OpenEndTime = DateTime.MinValue,
					RetentionDeadline = DateTime.MinValue,
				};
			}


			/// <summary>
			/// Starts with the text section shown and the image section hidden; ScopeofData lists
			/// the radius options, ids 0 to 4.
			/// </summary>
			TemporaryData _TemporaryData = new TemporaryData
			{
				IsConditionsDataShow = false,
				IsShowShortTime = false,
				IsShowTypeImage = false,
				IsShowTypeInputText = true,
				EndTime = "",
				Files = new List<TempFileInfo>(),
				IsShowConditionsPassword = false,
				IsShowConditionsTime = false,
				ConditionsBeginTime = "",
				ConditionsEndTime = "",
				ConditionsName = "",
				NominatorName = "",
				OpenDialogEggs = 0,
				TypeName = "",
				ValidityName = "",
				AttributeName = "",
				ScopeofData = new List<TypeConstant>()
				{
					new TypeConstant(0, "10", "", ""),
					new TypeConstant(1, "20", "", ""),
					new TypeConstant(2, "50", "", ""),
					new TypeConstant(3, "100", "", ""),
					new TypeConstant(4, "200", "", ""),
				},
			};

			public TemporaryData TemporaryData
			{
				get => _TemporaryData;
				set => this.SetProperty(ref _TemporaryData, value);
			}

			private EggsForTypeInfo _EggsData;

			public EggsForTypeInfo EggsData
			{
				get => _EggsData;
				set => this.SetProperty(ref _EggsData, value);
			}

			/// <summary>
			/// Only real images, numbered from 1; the placeholder is added only in the
			/// UploadImageBitmap getter.
			/// </summary>
			List<UploadImageBitmap> uploadImageBitmap = new List<UploadImageBitmap>();

			private MvxCommand _StartDateClick;

			public MvxCommand StartDateClick
			{
				get => _StartDateClick;
				set
				{
					if (_StartDateClick == value)
					{
						return;
					}
					_StartDateClick = value;
					RaisePropertyChanged(() => StartDateClick);
				}
			}

			private MvxCommand _EndDateClick;

			public MvxCommand EndDateClick
			{
				get => _EndDateClick;
				set
				{
					if (_EndDateClick == value)
					{
						return;
					}
					_EndDateClick = value;
					RaisePropertyChanged(() => EndDateClick);
				}
			}

			/// <summary>
			/// A fresh copy without the placeholder, used as the viewer's photo list.
			/// </summary>
			public List<UploadImageBitmap> UploadImageBitmapSourceOfInitial
			{
				get
				{
					List<UploadImageBitmap> result = new List<UploadImageBitmap>();
					result.AddRange(uploadImageBitmap);
					return result;
				}
			}

			/// <summary>
			/// Builds a new list on every read, with the placeholder appended, so one image gives
			/// [Id 1, Id 0]; adding to the returned list does not change the model.
			/// </summary>
			public List<UploadImageBitmap> UploadImageBitmap
			{
				get
				{
					List<UploadImageBitmap> result = new List<UploadImageBitmap>();
					result.AddRange(uploadImageBitmap);
					result.Add(new UploadImageBitmap
					{
						Id = 0,
					});
					return result;
				}
			}

			/// <summary>
			/// Kept between PutCamera and the 1004 activity result, then cleared.
			/// </summary>
			public PutCameraType CarmareTempFile { get; set; } = null;

			/// <summary>
			/// Rebuilds the list without the matching Id and removes that item's file info from
			/// Files; the remaining Ids are not renumbered.
			/// </summary>
			public void RemoveUploadImageBitmap(int id)
			{
				List<UploadImageBitmap> entries = new List<UploadImageBitmap>();
				foreach (var item in uploadImageBitmap)
				{
					if (item.Id == id)
					{
						this.TemporaryData?.Files?.Remove(item.ImageForFile);
					}
					else
					{
						entries.Add(item);
					}
				}
				uploadImageBitmap = entries;
			}

			/// <summary>
			/// Files is reset to hold only this image's file info, and the Id is the count plus
			/// one, so the first image gets Id 1.
			/// </summary>
			public void AddUploadImageBitmap(UploadImageBitmap value)
			{
				this.TemporaryData.Files = new System.Collections.Generic.List<TempFileInfo>();
				value.Id = uploadImageBitmap.Count + 1;
				uploadImageBitmap.Add(value);
				this.TemporaryData.Files.Add(value.ImageForFile);
			}

			/// <summary>
			/// Copies only the local file name, and does nothing if either side is null.
			/// </summary>
			public void SetUploadImageBitmapOfTempFileInfo(UploadImageBitmap value, TempFileInfo result)
			{
				if (value.ImageForFile.IsNull() || result.IsNull())
				{
					return;
				}
				value.ImageForFile.LocalFileName = result.LocalFileName;
			}

			/// <summary>
			/// Disposes each image wrapper before emptying the list.
			/// </summary>
			public void Clear()
			{
				if (uploadImageBitmap.IsNull())
				{
					return;
				}
				foreach (var item in uploadImageBitmap)
				{
					item?.DisposeEx();
				}
				uploadImageBitmap.Clear();
			}
		}

		/// <summary>
		/// Plain properties with no change events; the fragment calls RaiseAllPropertiesChanged
		/// after changing them so bindings update.
		/// </summary>
		public class TemporaryData
		{
			/// <summary>
			/// 0 means the picked moment is the retention deadline, 1 means it is an open-condition
			/// time.
			/// </summary>
			public int DataNum { get; set; }

			/// <summary>
			/// Used only when DataNum is 1: true picks the start time, false the end time.
			/// </summary>
			public bool IsConditionsDataShow { get; set; }

			public string EndTime { get; set; }

			public bool IsShowConditionsTime { get; set; }

			public bool IsShowConditionsPassword { get; set; }

			public string ConditionsBeginTime { get; set; }

			public string ConditionsEndTime { get; set; }

			public bool IsShowShortTime { get; set; }

			public bool IsShowTypeImage { get; set; }

			public bool IsShowTypeInputText { get; set; }

			public string TypeName { get; set; }

			public string AttributeName { get;set; }
			public string NominatorName { get; set; }

			public string ValidityName { get; set; }

			public string ConditionsName { get; set; }

			/// <summary>
			/// Chooses which option list the index in OnClick refers to, codes 0 to 5.
			/// </summary>
			public int OpenDialogEggs { get; set; }

			public List<TypeConstant> ScopeofData { get; set; }

			public List<TempFileInfo> Files { get; set; }
		}

		/// <summary>
		/// A Java-side object so the image viewer can take it as an IPhoto; the local path lives in
		/// the TempFileInfo's LocalFileName, so one file info carries both local and server names.
		/// </summary>
		public class UploadImageBitmap : Java.Lang.Object, IPhoto
		{
			NetCore.TempFileInfo imageForFile = new NetCore.TempFileInfo();
			public NetCore.TempFileInfo ImageForFile { get => imageForFile; }

			public int Id { get; set; }

			public string LocalPath
			{
				get => ImageForFile.LocalFileName;
				set => ImageForFile.LocalFileName = value;
			}

			public int Degree { get; set; }

			/// <summary>
			/// The viewer identifies photos by this Id, which ImageViewer_OnGetView turns into a
			/// grid position.
			/// </summary>
			long IPhoto.Id() => Id;
			public int ItemType() => 1;
			/// <summary>
			/// False only for the Id 0 placeholder with no local path, which hides its delete icon.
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
	}
}
