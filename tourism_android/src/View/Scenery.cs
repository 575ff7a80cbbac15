/*
 * Shows a scenic-area map page: a three-column staggered grid of articles loaded from the web API
 * in OnStart, with each tapped article opening a LandscapeItems fragment keyed by its ArId. A
 * draggable panel follows the finger downward. On release, TouchEnd asks a callback whether the
 * drag went far enough, and that callback moves the panel off or back. A delayed ValueAnimator
 * then carries the chosen direction to VisitAnimator_Update, which on Up presses back and raises
 * GouItemClick. GetMeasured fills loc and the touch handler sets startY on touch-down, and both
 * are read again at release.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Android.Animation;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Java.Interop;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using Newtonsoft.Json;
using Com.Qmuiteam.Qmui.Layout;
using Com.Qmuiteam.Qmui.Util;
using NetStd.Interface.Entity;
using tourism_android.MvxAdapterEx;
using tourism_android.Mvvm;
using tourism_android.Tool;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;
using Debug = System.Diagnostics.Debug;

namespace tourism_android.View
{
    /// <summary>
    ///     风景区地图
    /// </summary>
    public class Scenery : FragmentBase<Scenery.ScenertModel>
    {
        /// <summary>
        /// The panel's screen edges captured at touch-down, in the order Left, Top, Bottom, Right,
        /// as filled by GetMeasured.
        /// </summary>
        private int[] loc = new int[4];

        public enum ExploreTaskAnimatorTypeEnum
        {
            Up,

            Down
        }

        private RecyclerView recyclerView;

        public ExploreTaskAnimatorTypeEnum ExploreTaskAnimatorType { get; set; }

        private ValueAnimator visitAnimator;
        private QMUIRelativeLayout line;

        public override void Free()
        {
            // The touch handler is detached before disposal so a late touch event cannot reach a
            // freed panel.
            line.DisposeEx(T =>
            {
                T.Touch -= Scenery_GouchTitle;
            });
            line = null;
            recyclerView.DisposeEx();
            recyclerView = null;
        }

        /// <summary>
        /// 准备页面
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        protected override Android.Views.View OnCreateView(ViewGroup p0, Bundle savedInstanceState)
        {
            var view = this.BindingInflate(Resource.Layout.sceniceMap_collection_view, p0, false);

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.RecyclerView);
            recyclerView.SetItemAnimator(new DefaultItemAnimator());
            recyclerView.SetLayoutManager(new StaggeredGridLayoutManager(3, StaggeredGridLayoutManager.Vertical));
            // Item clicks pass the tapped item's ArId to GoToCollection, which builds the detail
            // fragment.
            recyclerView.SetAdapter(new MvxRecyclerAdapter<ArticleMapInfo>(BindingContext.ConvertToAndroid())
            {
                ItemTemplateId = Resource.Layout.map_recycler_adapter,
                ItemClick = new MvxCommand<ArticleMapInfo>(T => { GoToCollection(T.ArId); })
            });

            // The bound event fires for each item as it is shown, so its image is loaded per item
            // when the holder is bound.
            recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<ArticleMapInfo>>()
                .MvxViewHolderBound += RecyclerView_OnAdapterBind;


            line = view.FindViewById<QMUIRelativeLayout>(Resource.Id.SlidingMapLayout);
            line.Touch += Scenery_GouchTitle;
            // A single animator is reused for every release, with each gesture only resetting its
            // duration, delay and value.
            visitAnimator = new ValueAnimator();
            visitAnimator.Update += VisitAnimator_Update;
            return view;
        }

        /// <summary>
        /// 跳转
        /// </summary>
        /// <param name="arId"></param>
        private void GoToCollection(string arId)
        {
            var fragment = new LandscapeItems
            {
                Arguments = new Bundle()
            };
            // The id travels under the key "arId" in the request's parameter values.
            fragment.CreateRequestParam(new MvxViewModelRequest<LandscapeItems.Model>
            {
                ParameterValues = new Dictionary<string,string>
                {
                    {"arId",arId}
                }
            });

            StartFragment(fragment);
        }

        /// <summary>
        /// 绑定adapter
        /// </summary>
        /// <param name="e"></param>
        private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<Tourism.STD.Models.Phone.SceniceMap.ArticleMapInfo> e)
        {
            ImageView l_imgMapStyle = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.MapStyle);
            // Each holder's MapStyle image is filled from the bound item's Image value.
            l_imgMapStyle.LoadImage(e.DataContext.Image);
        }

        /// <summary>
        /// 页面启动
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            // The loading dialog is hidden only on success, after the UI update has been queued.
            ShowDialog("加载中...", 1);
            this.CallTokenServiceForFunction<Scenery>(async token =>
            {
                var client = HttpApi.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiSceniceMap>(token);
                var result = await client.GetArticleListAsync(ViewModel.SceniceId);

                // Post runs the adapter update on the view's UI thread. The null checks cover a
                // view that Free has already cleared by the time the reply arrives.
                recyclerView?.Post(new Action(() =>
                {
                    recyclerView?.GetAdapter<MvxRecyclerAdapter<ArticleMapInfo>>(adapter =>
                    {
                        // The list is replaced, also when OnStart runs again, so the whole data
                        // set is reported as changed.
                        adapter.ItemsSource = result.Data.ArticleInfo;
                        adapter.NotifyDataSetChanged();
                    });
                }));

                HideDialog();
            }, error =>
            {
                // On failure the exception goes to the shared message helper, and the success
                // path's HideDialog does not run.
                ShowMsgEx.ShowMsgForException(error, this, true);
            });
        }

        /// <summary>
        /// 滑动Item事件
        /// </summary>
        public event EventHandler<bool> GouItemClick;

        /// <summary>
        /// 滑动动画执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VisitAnimator_Update(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
        {
            // AnimatedValue is a Java object, so it is cast to Integer and its int is mapped back
            // to the enum, where Up is 0 and Down is 1.
            ExploreTaskAnimatorType = (ExploreTaskAnimatorTypeEnum)e.Animation.AnimatedValue.JavaCast<Java.Lang.Integer>().IntValue();
            switch (ExploreTaskAnimatorType)
            {
                case ExploreTaskAnimatorTypeEnum.Up:
                    // Leaving the page through back navigation and then raising GouItemClick with
                    // true happens only for Up, so a Down result is read but does nothing.
                    Activity.OnBackPressed();
                    GouItemClick?.Invoke(this, true);
                    break;
            }
        }
        /// <summary>
        /// 滑动时事件获取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Scenery_GouchTitle(object sender, Android.Views.View.TouchEventArgs e)
        {
            switch (e.Event.Action)
            {
                case MotionEventActions.Down:
                    GetMeasured();
                    // A touch-down Y of exactly 0 is treated elsewhere as no drag start.
                    startY = e.Event.RawY;
                    break;
                case MotionEventActions.Move:
                    // A zero duration makes the panel follow the finger at once on each move
                    // event.
                    var animate = line.Animate().SetDuration(0);
                    var point = new PointF(e.Event.RawX, e.Event.RawY);
                    // The panel only moves down. With startY 300 and the finger at 500 it sits at
                    // Y 200, while a finger at or above 300 keeps it at 0.
                    if (startY == 0 || startY >= point.Y) animate.Y(0).Start();
                    else animate.Y(point.Y - startY).Start();
                    break;
                case MotionEventActions.Up:
                    TouchEnd(e.Event, (trans, scale) =>
                    {
                        // Closes only when the downward drag distance from touch-down is beyond
                        // two thirds of the panel's bottom edge measured at touch-down, e.g.
                        // bottom 1200 closes past a drag of 800.
                        if (startY != 0 && scale - startY > (loc[2] / 1.5))
                        {
                            // The panel slides to the Y of its measured bottom edge and fades out
                            // over the 200 ms release animation.
                            trans.Y(loc[2]).Alpha(0);
                            return ExploreTaskAnimatorTypeEnum.Up;
                        }
                        // Below the threshold the panel snaps back to Y 0 and to the left edge
                        // captured at touch-down.
                        trans.Y(0).X(loc[0]);

                        return ExploreTaskAnimatorTypeEnum.Down;

                    });
                    break;
            }
        }

        /// <summary>
        /// 获取各项屏幕边缘适配
        /// </summary>
        private void GetMeasured()
        {
            // The measured rectangle is disposed right after its four edges are copied into loc.
            using (var rect = QMUIViewHelper.CalcViewScreenLocation(line))
            {
                loc[0] = rect.Left;
                loc[1] = rect.Top;
                loc[2] = rect.Bottom;
                loc[3] = rect.Right;
            }
        }

        /// <summary>
        /// 动画启动执行
        /// </summary>
        /// <param name="e">动画</param>
        /// <param name="func">Task位移动画类型</param>
        private void TouchEnd(MotionEvent e, TouchEndDelegate func)
        {
            // With zero duration and a 100 ms delay, the update callback fires shortly after the
            // panel animation begins rather than over time.
            visitAnimator.SetDuration(0);
            visitAnimator.StartDelay = 100;

            // The callback receives this 200 ms animator and sets the target position on it before
            // it is started.
            var trans = this.line.Animate()
                .SetDuration(200);
            var point = new PointF(e.RawX, e.RawY);
            var width = ((ViewGroup.LayoutParams)this.line.LayoutParameters).Width;

            // The callback gets the raw release Y, and its returned direction is stored both on
            // the property and as the animator's only int value.
            ExploreTaskAnimatorType = func(trans, point.Y);
            visitAnimator.SetIntValues((int)ExploreTaskAnimatorType);
            trans.Start();
            visitAnimator.Start();
        }

        /// <summary>
        /// 回收事件
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // The update handler is removed before the animator is disposed, so no callback
                // reaches a disposed fragment.
                visitAnimator.DisposeEx(T =>
                {
                    T.Update -= VisitAnimator_Update;
                });
                visitAnimator = null;
            }
        }

        /// <summary>
        /// ViewModel初始化
        /// </summary>
        public class ScenertModel : MvxViewModel
        {
            private Tourism.STD.Models.Phone.SceniceMap.SceniceArticleInfo _adModel;

            public ScenertModel()
            {
            }

            public SceniceArticleInfo AdModel
            {
                get { return _adModel; }
                set { SetProperty(ref _adModel, value); }
            }

            public string SceniceId { get; set; }

            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // A bundle without "sceniceId" leaves an empty id, which OnStart still sends to
                // GetArticleListAsync.
                this.SceniceId = parameters.Data.ContainsKey("sceniceId") ? parameters.Data["sceniceId"] : "";
            }
        }

        /// <summary>
        /// Raw screen Y of the last touch-down, used as the origin for drag distance.
        /// </summary>
        private float startY;

        /// <summary>
        /// Takes the release animator and the release Y, sets where the panel should go, and
        /// returns Up to close or Down to stay.
        /// </summary>
        public delegate ExploreTaskAnimatorTypeEnum TouchEndDelegate(ViewPropertyAnimator trans, float scale);
    }
}
