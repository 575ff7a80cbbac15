/*
 * Does the same vertical-drag handoff as the float box, for a box that holds an UltraViewPager. It
 * remembers the pager child when it is added; when it is removed, it forgets it and clears the
 * root's pager. Direction is checked in OnInterceptTouchEvent on every move, so a vertical drag is
 * taken away from the pager and given to the root. OnTouchEvent repeats the check only while the
 * direction is unknown. NotifySetChild hands the remembered pager to the root.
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

    public class ZoomViewWithViewPagerBox : LinearLayout ,IZoomViewWithChild
    {
        /// <summary>
        /// Last UltraViewPager added as a child; removing any UltraViewPager child sets it back to
        /// null.
        /// </summary>
        private UltraViewPager ultraViewPager;

        public ZoomViewWithViewPagerBox(Context context) : base(context)
        {
        }

        public ZoomViewWithViewPagerBox(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ZoomViewWithViewPagerBox(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public ZoomViewWithViewPagerBox(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected ZoomViewWithViewPagerBox(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnViewAdded(View child)
        {
            base.OnViewAdded(child);
            if (child is UltraViewPager ultraViewPager)
            {
                this.ultraViewPager = ultraViewPager;
            }
        }

        public override void OnViewRemoved(View child)
        {
            base.OnViewRemoved(child);
            if (child is UltraViewPager ultraViewPager)
            {
                this.ultraViewPager = null;
                // The root may not have been looked up yet if no touch-down has happened.
                FindRoot();
                zoomViewWithRoot?.SetUltraViewPager(null);
            }
        }


        public ZoomViewWithChildType ZoomViewWithChildType => ZoomViewWithChildType.ViewPager;
        private IZoomViewWithRoot zoomViewWithRoot;

        private void FindRoot()
        {
            if (!zoomViewWithRoot.IsNull())
            {
                return;
            }

            zoomViewWithRoot = FindRoot(this.Parent);
        }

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

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            if (ev.Action == MotionEventActions.Down)
            {
                zoomViewWithRoot = null;
                FindRoot();
                zoomViewDirectionWithMotion.BeginPoint = new PointF(ev.GetX(),ev.GetY());
            }else if (ev.Action == MotionEventActions.Move)
            {
                // Runs on every move, not only while the direction is unknown, so the pager keeps
                // getting events until a move is classified as vertical.
                var directionResult = zoomViewDirectionWithMotion.CalculationOfDirection(new PointF(ev.GetX(),ev.GetY()));
                if (directionResult != ZoomViewDirectionWithMotionType.Y)
                {
                    return base.OnInterceptTouchEvent(ev);
                }

                zoomViewWithRoot?.RequestDisallowInterceptTouchEvent(false);
                zoomViewWithRoot?.SetChild(this);
                // Returning true from OnInterceptTouchEvent makes Android send the pager a cancel
                // event and route later events of this gesture to this view's OnTouchEvent.
                return true;
            }
            return base.OnInterceptTouchEvent(ev);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Only a move made while the direction is still unknown is checked here; others go to
            // the base layout.
            if (e.Action == MotionEventActions.Move&&zoomViewDirectionWithMotion.ZoomViewDirectionWithMotionType== ZoomViewDirectionWithMotionType.UnKnow)
            {
                var direction =
                    zoomViewDirectionWithMotion.CalculationOfDirection(new PointF(e.GetX(), e.GetY()));
                if (direction == ZoomViewDirectionWithMotionType.Y)
                {
                    zoomViewWithRoot?.RequestDisallowInterceptTouchEvent(false);
                    zoomViewWithRoot?.SetChild(this);

                    return true;
                }
            }

            return base.OnTouchEvent(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Drops the root reference so the disposed view no longer holds the ancestor.
                this.zoomViewWithRoot = null;
            }
            base.Dispose(disposing);
        }

        public void NotifySetChild(IZoomViewWithRoot root)
        {
            // A null root is ignored; a null pager is passed as is.
            root?.SetUltraViewPager(this.ultraViewPager);
        }
    }
}
