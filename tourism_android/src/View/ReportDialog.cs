/*
 * Shows a report form as a fragment: a two-column list of reasons, each row holding a radio
 * button, plus a submit command, a back command and a command that switches to free-text input.
 * The same server call, ToReportAsync with the view model's InputData, runs both when the view is
 * created and when the user submits. If the response's ReportStatus is true, the form shows a
 * toast and raises CloseClick; otherwise the returned reason list fills the list. Picking a row
 * stores that row's ReportForContentID in InputData and keeps a single radio button checked by
 * remembering the last one in the view model.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using NetStd.Interface.Entity;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using MultiplePlatform.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;
using Xamarin.Essentials;
using AndroidX.Fragment.App;
using AndroidX.AppCompat.App;

namespace tourism_android.View
{
	/// <summary>
	/// 举报请填项
	/// </summary>
	public class ReportDialog : FragmentBase<ReportDialog.Model>, RadioGroup.IOnCheckedChangeListener
	{
		/// <summary>
		/// 递归对象
		/// </summary>
		private RecyclerView recyclerView;
		
		/// <summary>
		/// 提交数据
		/// </summary>
		private TextView subMitText;

		/// <summary>
		/// 状态
		/// </summary>
		public event EventHandler<int> CloseClick;

		/// <summary>
		/// 释放对象
		/// </summary>
		public override void Free()
		{
			// Both held views are disposed and the fields cleared, so later callbacks that go
			// through recyclerView?. find null and do nothing.
			recyclerView?.DisposeEx();
			recyclerView = null;
			subMitText?.DisposeEx();
			subMitText = null;
		}

		/// <summary>
		/// 创建对象
		/// </summary>
		protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
		{
			//加载布局
			var view = this.BindingInflate(Resource.Layout.Report_Dialog_Page, null);

			//绑定对象
			this.subMitText = view.FindViewById<TextView>(Resource.Id.Report_Sub_Mit_Text_Layout);
			


			//绑定命令
			ViewModel.ReportClick = new MvxCommand(ReportClick);
			// The view model gets all three commands while the view is being created, and each one
			// wraps a private handler below.
			ViewModel.BackClick = new MvvmCross.Commands.MvxCommand(BackClick);
			ViewModel.OtherClick = new MvvmCross.Commands.MvxCommand(OtherClick);

			//绑定对象
			recyclerView = view.FindViewById<RecyclerView>(Resource.Id.Report_Recycler_Layout);
			recyclerView.SetItemAnimator(new DefaultItemAnimator());
			// Two columns, with items flowing vertically; because the layout is staggered, rows in
			// the two columns need not line up.
			recyclerView.SetLayoutManager(new StaggeredGridLayoutManager(2, StaggeredGridLayoutManager.Vertical));
			// Rows use Report_List_Item_Page, and the adapter stays empty until LoadingData sets
			// ItemsSource.
			recyclerView.SetAdapter(new MvxRecyclerAdapter<ReasonsIDForNameInfo>(BindingContext.ConvertToAndroid())
			{
				ItemTemplateId = Resource.Layout.Report_List_Item_Page
			});
			//绑定事件
			recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<ReasonsIDForNameInfo>>().MvxViewHolderBound += Report_OnAdapterBind;
			// The first call sends InputData as InitFromBundle built it, with ReportForContentId
			// still ""; when the response's ReportStatus is false, its reasons fill the list.
			LoadingData();
			return view;
		}

		/// <summary>
		/// 切换活跃状态
		/// </summary>
		public override void OnStart()
		{
			// StateVisible asks for the keyboard to show when the window takes focus, and
			// AdjustResize shrinks the window so the input area stays above the keyboard.
			base.OnStart();
			//强制切换为显示输入键盘
			this.Activity.Window.SetSoftInputMode(SoftInput.AdjustResize | SoftInput.StateVisible);
		}

		/// <summary>
		/// 加载数据
		/// </summary>
		private void LoadingData()
		{
			// The lambda receives a token and runs the request, and any failure goes to the error
			// callback, which shows the exception message.
			this.CallTokenServiceForFunction(async (token) =>
			{
				var clienet = token.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiPublic>();

				//请求数据
				var result = await clienet.ToReportAsync(this.ViewModel.InputData);

				// Posting to the recycler's message queue runs the toast and adapter updates on
				// the UI thread; once Free has cleared recyclerView, the result is dropped.
				this.recyclerView?.Post(() =>
				{
					// True means the report was accepted, so the dialog shows a toast, raises
					// CloseClick with 0, and leaves the list as it is.
					if (result.Data.ReportStatus)
					{
						//气泡提示
						Android.Widget.Toast.MakeText(this.Context, "已收到您的举报信息，树旅会尽快核实", ToastLength.Long)?.Show();

						CloseClick?.Invoke(this, 0);
						return;
					}

					// Reverse works in place, so the list assigned below is already reversed; for
					// example, reasons A, B, C show as C, B, A.
					result.Data.ReasonsIDForNameList.Reverse();

					//设置表格数据
					this.recyclerView?.GetAdapter<MvxRecyclerAdapter<ReasonsIDForNameInfo>>(adapter =>
					{ 
						// ItemsSource is replaced, and NotifyItemRangeInserted(0, Count) then
						// reports every row as new; for example, 4 reasons insert positions 0 to
						// 3.
						adapter.ItemsSource = result.Data.ReasonsIDForNameList;
						//重置
						adapter.NotifyItemRangeInserted(0, result.Data.ReasonsIDForNameList.Count);
					});
				});
				
			}, error =>
			{
				error.ShowMsgForException(this, true);
			});
		}

		/// <summary>
		/// 输入
		/// </summary>
		private void OtherClick()
		{
			// The mode change waits in the view's queue. RefreshOfOnlyRead is needed because
			// IsNotShowInput is computed, and SetProperty announces only IsShowInput.
			this.View.Post(() =>
			{
				this.ViewModel.IsShowInput = true;
				this.ViewModel.RefreshOfOnlyRead();
			});
		}

		/// <summary>
		/// 返回按钮
		/// </summary>
		private void BackClick()
		{
			//判断当前是否为输入模式
			if (this.ViewModel.IsShowInput)
			{
				//返回输入框
				if (this.Context.IsKeybordShow(this.View))
				{
					//关闭输入法
					Activity.CloseKeybord();
				}
				// The keyboard closes first, and input mode is switched off on a later pass of the
				// queue.
				this.View.Post(() =>
				{
					this.ViewModel.IsShowInput = false;
					this.ViewModel.RefreshOfOnlyRead();
				});

				// This return means a back press in input mode only leaves input mode and does not
				// close the dialog.
				return;
			}
			//退出当前
			CloseClick?.Invoke(this, 0);
		}

		/// <summary>
		/// 提交处理
		/// </summary>
		private void ReportClick()
		{
			//是否存在
			if (this.ViewModel.InputData.ReportId.IsNullOrEmpty())
			{
				// An empty ReportId, which InitFromBundle stores as "" when the bundle had none,
				// stops here before any request is sent.
				this.ShowErrToast("举报出错了，请您刷新一下再试试");
				return;
			}

			//检查理由
			if (this.ViewModel.InputData.ReportForContentId.IsNullOrEmpty())
			{
				// Nothing is sent until a row has been picked, because only ButtonClick fills
				// ReportForContentId.
				this.ShowErrToast("请您选择一个举报理由");
				return;
			}
			
			//提交举报
			LoadingData();
		}

		/// <summary>
		/// 列表绑定事件
		/// </summary>
		private void Report_OnAdapterBind(MvxViewHolderBoundEventArgs<ReasonsIDForNameInfo> e)
		{
			// This runs every time a row is bound, including when a recycled row gets new data.
			using (var radioButton = e.Holder.ItemView.FindViewById<RadioButton>(Resource.Id.Item_Button_Empty_Layout))
			{
				//绑定事件
				radioButton.Click -= ButtonClick;
				// Removing the handler before adding it keeps one ButtonClick subscription on a
				// recycled row, and the tag then points the button at the row's current item.
				radioButton.Click += ButtonClick;
				//创建数据关联
				radioButton.CreateViewTag(e.DataContext);
			}
		}

		/// <summary>
		/// 列表按钮点击事件
		/// </summary>
		private void ButtonClick(object sender, EventArgs e)
		{
			//产出选择
			if (!ViewModel.radioButton.IsNull())
			{
				// Each row holds its own button, and no button clears the others by itself, so the
				// previously remembered one is unchecked here to keep a single selection.
				ViewModel.radioButton.Checked = false;
			}
			//设置文本颜色
			this.subMitText.SetTextColor(Android.Graphics.Color.ParseColor("#ff0000"));
			//获取当前视图
			var viewTag = sender.GetViewTag<ReasonsIDForNameInfo>();
			// The clicked button is remembered for the next click and checked, and its reason id
			// is stored for the next submit.
			ViewModel.radioButton = sender as RadioButton;
			ViewModel.radioButton.Checked = true;
			ViewModel.InputData.ReportForContentId = viewTag.Item.ReportForContentID;
		}

		#region

		/// <summary>
		/// 监听输入状态
		/// </summary>
		public void OnCheckedChanged(RadioGroup group, int checkedId)
		{
		}


		#endregion

		/// <summary>
		/// 举报数据模型
		/// </summary>
		public class Model : MvxViewModel
		{
			/// <summary>
			/// Backing fields for the properties that raise change notices through SetProperty.
			/// </summary>
			private MvvmCross.Commands.MvxCommand _BackClick;
			private MvvmCross.Commands.MvxCommand _ReportClick;
			private MvvmCross.Commands.MvxCommand _OtherClick;
			private InputToReportModel _InputData;
			private bool _IsShowInput;
			private string _ReportText;

			/// <summary>
			/// 返回
			/// </summary>
			public MvvmCross.Commands.MvxCommand BackClick
			{
				get => _BackClick;
				set => SetProperty(ref _BackClick, value, nameof(BackClick));
			}

			/// <summary>
			/// 提交举报
			/// </summary>
			public MvvmCross.Commands.MvxCommand ReportClick
			{
				get => _ReportClick;
				set => SetProperty(ref _ReportClick, value, nameof(ReportClick));
			}

			/// <summary>
			/// 其他理由输入
			/// </summary>
			public MvvmCross.Commands.MvxCommand OtherClick
			{
				get => _OtherClick;
				set => SetProperty(ref _OtherClick, value, nameof(OtherClick));
			}

			/// <summary>
			/// 举报提交数据
			/// </summary>
			public InputToReportModel InputData
			{
				get => _InputData;
				set => SetProperty(ref _InputData, value, nameof(InputData));
			}

			/// <summary>
			/// 举报对象Id and 举报类型, as the bundle gave them
			/// </summary>
			public string ReportId => InputData?.ReportId;
			/// <summary>
			/// Both values read through InputData, so they give null and 0 until InitFromBundle has
			/// run.
			/// </summary>
			public int type => InputData?.ReportType ?? 0;

			/// <summary>
			/// 加载参数
			/// </summary>
			protected override void InitFromBundle(IMvxBundle parameters)
			{
				// A null id becomes "" and a null type becomes 0, and the reason id starts empty,
				// so ReportClick refuses to submit until a row is picked.
				InputData = new InputToReportModel()
				{
					ReportId = parameters.Data["ReportId"].IsNull() ? "" : parameters.Data["ReportId"],
					ReportForContentId = "",
					ReportForContent = "",
					ReportType = parameters.Data["type"].IsNull() ? 0 : parameters.Data["type"].ToInt32Ex()
				};
			}

			/// <summary>
			/// 是否显示输入框
			/// </summary>
			public bool IsShowInput
			{
				get => _IsShowInput;
				set => SetProperty(ref _IsShowInput, value, nameof(IsShowInput));
			}

			/// <summary>
			/// 是否不显示输入框
			/// </summary>
			public bool IsNotShowInput => !IsShowInput;

			/// <summary>
			/// 刷新只读属性
			/// </summary>
			public void RefreshOfOnlyRead()
			{
				// This is called after each IsShowInput change so that views bound to the negated
				// value update too.
				RaisePropertyChanged(nameof(IsNotShowInput));
			}

			/// <summary>
			/// 举报内容
			/// </summary>
			public string ReportText
			{
				get => _ReportText;
				set => SetProperty(ref _ReportText, value, nameof(ReportText));
			}

			/// <summary>
			/// 当前选中的按钮
			/// </summary>
			public RadioButton radioButton { get; set; }
		}

	}
}
