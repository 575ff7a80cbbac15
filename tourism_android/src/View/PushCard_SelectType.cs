/*
 * A fragment that shows a one-column list of three fixed push card categories, highlights the
 * selected one and reports the choice through CloseClick. OnCreateView reads the current selection
 * id from the fragment arguments into the Model, binds the list, and styles each row as it is
 * bound. Tapping a row stores a copy of that item on the push card service and raises CloseClick
 * with its id. Tapping the background or running the submit command raises CloseClick with the
 * unchanged selection. Free detaches the background handler and releases the views.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MultiplePlatform;
using MultiplePlatform.Services;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;

namespace tourism_android.View
{
    /// <summary>
    /// 推荐卡片选择类型页面
    /// </summary>
    public class PushCard_SelectType : FragmentBase<PushCard_SelectType.Model>
    {
        /// <summary>
        /// Carries the id to keep as selected: the tapped row's Id, or the current StatusName when
        /// closing without a new choice.
        /// </summary>
        public event EventHandler<int> CloseClick;

        RecyclerView themeRecyclerView;
        LinearLayout fragrment;

        protected override Android.Views.View OnCreateView(ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            Android.Views.View view = this.BindingInflate(Resource.Layout.PushCard_SelectType, null);
     
            // The root layout with id fragment serves as the background tap area, which closes
            // without changing the selection.
            fragrment = view.FindViewById<LinearLayout>(Resource.Id.fragment);
          
            fragrment.Click += Close_Click;
    
            // The argument key is the Java simple class name; when nothing is stored, StatusName
            // falls back to 0, the Id of the first list entry.
            var data = Arguments.GetSerializable(base.Class.SimpleName);
            this.ViewModel = new Model()
            {

                //连接按钮命令
                SubmitClick = new MvvmCross.Commands.MvxCommand(SubmitClick),

                //状态
                StatusName = data.IsNull() == true ? 0 : ((Tool.PublicFragmentSerializableMode.SerializableModel<int>)data).Model,
            };


            themeRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.themeRecyclerView);
            themeRecyclerView.SetItemAnimator(new DefaultItemAnimator());
            themeRecyclerView.SetLayoutManager(new GridLayoutManager(this.Context, 1));
            themeRecyclerView.SetAdapter(new MvxRecyclerAdapter<PushCardServiceInfo>(this.BindingContext.ConvertToAndroid())//主题的绑定器 关联绑定
            {
                ItemTemplateId = Resource.Layout.PushCard_SelectType_Child,//视图
                ItemsSource = new List<PushCardServiceInfo>()//空数据加载完成后绑定
            });
            //绑定数据后执行的方法
            themeRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<PushCardServiceInfo>>().MvxViewHolderBound -= SortingTheme_OnAdapterBind;
            // Row styling and click wiring happen in SortingTheme_OnAdapterBind each time a holder
            // is bound.
            themeRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<PushCardServiceInfo>>().MvxViewHolderBound += SortingTheme_OnAdapterBind;

            //显示数据
            themeRecyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<PushCardServiceInfo>>().ItemsSource = ViewModel.GetList;
            //刷新
            themeRecyclerView.GetAdapter().NotifyDataSetChanged();

            return view;
        }

        private void Close_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this, ViewModel.StatusName);
        }

        /// <summary>
        /// Invoked through the Model's SubmitClick command, with the same result as a background
        /// tap.
        /// </summary>
        private void SubmitClick()
        { 
            //数据关闭一下
            CloseClick?.Invoke(this, ViewModel.StatusName);
        }

        void SortingTheme_OnAdapterBind(MvxViewHolderBoundEventArgs<PushCardServiceInfo> e)
        {
            Android.Views.View itemView = e.Holder.ItemView;
            // Holders are recycled, so the handler is removed before it is added, keeping one
            // subscription per item view.
            itemView.Click -= View_Click;
            itemView.Click += View_Click;
            //存储事件对象
            itemView.CreateViewTag(e.DataContext);
            //配置图片
            ImageView image = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.child_1);
            // Image holds a drawable resource id, as set in Model.GetList.
            image.SetImageResource(e.DataContext.Image);

            //状态
            if (ViewModel.StatusName == e.DataContext.Id)
            {
                // For example, with StatusName 1, only the row whose Id is 1 gets the orange tint
                // on its image and text.
                image.SetColorFilter(Color.ParseColor("#FF9000"));

                TextView text = e.Holder.ItemView.FindViewById<TextView>(Resource.Id.child_2);

                text.SetTextColor(Color.ParseColor("#FF9000"));
            }

        }

        private void View_Click(object sender, EventArgs e)
        {
            //点击触发的 事件对象
            var pushCardServiceInfoNew = ((Android.Views.View)sender).GetViewTag<MultiplePlatform.Services.PushCardServiceInfo>().Item;

            // The tag comes from CreateViewTag in SortingTheme_OnAdapterBind; a view without a
            // stored item is ignored.
            if (pushCardServiceInfoNew == null)
                return;
  
            // A new instance copies Id, Image and Name, so the service gets its own object rather
            // than the list entry.
            ServicesEx.CallPushCardService(this).PushCardInfo = new MultiplePlatform.Services.PushCardServiceInfo()//赋值
            {
                Id = pushCardServiceInfoNew.Id,
                Image = pushCardServiceInfoNew.Image,
                Name = pushCardServiceInfoNew.Name

            };
           
            CloseClick?.Invoke(this, pushCardServiceInfoNew.Id);
        }


        public override void OnStart()
        {
            base.OnStart();
        }

        //界面销毁
        public override void Free()
        {
            // The background click handler is removed in the callback passed to DisposeEx, and
            // both fields are cleared afterwards.
            themeRecyclerView.DisposeEx();
            themeRecyclerView = null;
            fragrment.DisposeEx(T =>
            {
                T.Click -= Close_Click;
            });
            fragrment = null;
        }

        //绑定数据的Model类型
        public class Model : MvxViewModel
        {
            private MvvmCross.Commands.MvxCommand _SubmitClick;
            private int _StatusName;

            /// <summary>
            /// 连接按钮命令 提交
            /// </summary>
            public MvvmCross.Commands.MvxCommand SubmitClick
            {
                get { return _SubmitClick; }
                set { SetProperty(ref _SubmitClick, value); }
            }

            /// <summary>
            /// Holds the Id of the selected category, not its name.
            /// </summary>
            public int StatusName
            {
                get { return _StatusName; }
                set { SetProperty(ref _StatusName, value); }
            }

            /// <summary>
            /// The Ids 0, 1 and 2 are the values that StatusName and CloseClick carry. This is a
            /// plain field rather than a notifying property, and OnCreateView assigns it to the
            /// adapter's ItemsSource once.
            /// </summary>
            public List<PushCardServiceInfo> GetList = new List<PushCardServiceInfo>()
            {
                new PushCardServiceInfo
                {
                      Id = 0,
                      Image = Resource.Drawable.newest,
                       Name = "最新"
                },
                  new PushCardServiceInfo
                {
                      Id = 1,
                      Image = Resource.Drawable.hot,
                       Name = "热门"
                },
                   new PushCardServiceInfo
                {
                      Id = 2,
                      Image = Resource.Drawable.proximity,
                       Name = "附近"
                }

            };



        }
    }
}
