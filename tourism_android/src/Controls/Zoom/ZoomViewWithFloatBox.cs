/*
 * A layout box that hands a vertical drag inside it to its nearest ancestor implementing
 * IZoomViewWithRoot. On each touch-down it looks that ancestor up again and records the start
 * point. It then claims the down event so that moves arrive, and classifies the first move made
 * while the direction is still unknown. If that move is vertical, the root is allowed to intercept
 * and this box becomes its child. NotifySetChild registers the box with a given root as its float
 * box.
 */
namespace tourism_android.Controls.Zoom
{
    using System;
    using System.Drawing;
    using Android.Content;
    using Android.Graphics.Drawables;
    using Android.Util;
    using Android.Views;
    using Android.Views.Animations;
    using Android.Widget;
    using Com.Tmall.Ultraviewpager;
    using Newtonsoft.Json.Linq;

    public class ZoomViewWithFloatBox : LinearLayout, IZoomViewWithChild
    {
        public ZoomViewWithChildType ZoomViewWithChildType => ZoomViewWithChildType.Float;
        private IZoomViewWithRoot zoomViewWithRoot;

        private void FindRoot()
        {
            if (!zoomViewWithRoot.IsNull())
            {
                return;
            }

            zoomViewWithRoot = FindRoot(this.Parent);
        }

        /// <summary>
        /// Walks up the Parent chain recursively and returns the first IZoomViewWithRoot, or null
        /// when the top is reached without one.
        /// </summary>
        private IZoomViewWithRoot FindRoot(IViewParent view)
        {
            if (view.IsNull())
            {
                return null;
            }

            if (view is IZoomViewWithRoot root)
            {
                return root;
            }
            return FindRoot(view.Parent);
        }

        private ZoomViewDirectionWithMotion zoomViewDirectionWithMotion=new ZoomViewDirectionWithMotion();

        public ZoomViewWithFloatBox(Context context) : base(context)
        {
        }

        public ZoomViewWithFloatBox(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ZoomViewWithFloatBox(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public ZoomViewWithFloatBox(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected ZoomViewWithFloatBox(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            if (ev.Action == MotionEventActions.Down)
            {
                // Cleared so each gesture searches again instead of reusing a root found under an
                // earlier parent.
                zoomViewWithRoot = null;
                FindRoot();
                zoomViewDirectionWithMotion.BeginPoint = new PointF(ev.GetX(), ev.GetY());
            }
            return base.OnInterceptTouchEvent(ev);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down)
            {
                // Consuming the down event is what makes the following move events reach this
                // view.
                return true;
            }

            if (e.Action == MotionEventActions.Move &&
                zoomViewDirectionWithMotion.ZoomViewDirectionWithMotionType == ZoomViewDirectionWithMotionType.UnKnow)
            {
                var zoomViewDirectionWithMotionType =
                    zoomViewDirectionWithMotion.CalculationOfDirection(new PointF(e.GetX(), e.GetY()));

                if (zoomViewDirectionWithMotionType == ZoomViewDirectionWithMotionType.Y)
                {
                    // Passing false lets the root intercept again, so it can take over the rest of
                    // the drag.
                    zoomViewWithRoot?.RequestDisallowInterceptTouchEvent(false);
                    zoomViewWithRoot?.SetChild(this);

                    return true;
                }
            }

            return base.OnTouchEvent(e);
        }

        public void NotifySetChild(IZoomViewWithRoot root)
        {
            if (root != null)
            {
                root.SetZoomViewWithFloatBox(this);
            }
        }
    }
}
