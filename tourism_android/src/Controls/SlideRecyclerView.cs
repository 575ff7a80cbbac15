/*
 * A RecyclerView whose rows can be dragged left to reveal a menu. Each row must be a ViewGroup
 * whose second of exactly two children is the menu, and its width limits the slide.
 * OnInterceptTouchEvent decides whether a gesture is a horizontal slide. OnTouchEvent then scrolls
 * the row and, on release, starts a Scroller animation that ComputeScroll applies frame by frame
 * to fully open or close the row. The layout manager must be a LinearLayoutManager, because
 * positions are cast to it.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using System;
using Xamarin.Essentials;

namespace tourism_android.Controls
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View

    public class SlideRecyclerView : RecyclerView
    {

        private static int INVALID_POSITION = -1;
        private static int INVALID_CHILD_WIDTH = -1;
        /// <summary>
        /// Measured in pixels per second, since velocity is computed over 1000 ms.
        /// </summary>
        private static int SNAP_VELOCITY = 600;
        /// <summary>
        /// Obtained lazily on the first event and recycled on Up.
        /// </summary>
        private VelocityTracker mVelocityTracker;
        private int mTouchSlop;
        /// <summary>
        /// Reused by pointToPosition to avoid allocating a Rect for every touch.
        /// </summary>
        private Rect mTouchFrame;
        private Android.Widget.Scroller mScroller;

        private float mLastX;
        private float mFirstX;
        private float mFirstY;

        private bool mIsSlide;
        /// <summary>
        /// The row being slid. It is kept after the gesture so the settle animation and the next
        /// Down can still reach it.
        /// </summary>
        private ViewGroup mFlingView;

        private int mPosition;
        private int mMenuViewWidth;

        public SlideRecyclerView(Context context) : base(context)
        {
            mTouchSlop = ViewConfiguration.Get(context).ScaledTouchSlop;
            mScroller = new Scroller(context);
        }
        public SlideRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Creates the scroller and reads the touch slop; the Down handling reads IsFinished
            // on the scroller.
            mTouchSlop = ViewConfiguration.Get(context).ScaledTouchSlop;
            mScroller = new Scroller(context);
        }
        public SlideRecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            mTouchSlop = ViewConfiguration.Get(context).ScaledTouchSlop;
            mScroller = new Scroller(context);
        }
        protected SlideRecyclerView(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        public override bool OnInterceptTouchEvent(MotionEvent e)
        {
            int x = (int)e.GetX();
            int y = (int)e.GetY();
            obtainVelocity(e);
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    // Stops a settle animation still running so the new touch starts from the
                    // row's current scroll.
                    if (!mScroller.IsFinished)
                    {
                        mScroller?.AbortAnimation();
                    }
                    mFirstX = mLastX = x;
                    mFirstY = y;
                    mPosition = pointToPosition(x, y);
                    if (mPosition != INVALID_POSITION )
                    {
                        ViewGroup previousFlingView = mFlingView;
                        // Converts the adapter position to a child index; for example, with first
                        // visible item 5 and touched position 7, the child at index 2 is used.
                        mFlingView = (ViewGroup)GetChildAt(mPosition - ((LinearLayoutManager)GetLayoutManager()).FindFirstVisibleItemPosition());
                        // Touching a different row snaps the previously used row back to scroll 0,
                        // provided its ScaleX is not 0.
                        if (previousFlingView != null && previousFlingView != mFlingView && previousFlingView.ScaleX != 0)
                        {
                                previousFlingView.ScrollTo(0, 0);
                        }

                        // Without exactly two children the width becomes -1, which disables
                        // sliding for this row in OnTouchEvent.
                        if (mFlingView.ChildCount == 2)
                        {
                            mMenuViewWidth = mFlingView.GetChildAt(1).Width;
                        }
                        else
                        {
                            mMenuViewWidth = INVALID_CHILD_WIDTH;
                        }
                    }
                    break;
                case MotionEventActions.Move:
                    mVelocityTracker.ComputeCurrentVelocity(1000);
                    float xVelocity = mVelocityTracker.XVelocity;
                    float yVelocity = mVelocityTracker.YVelocity;
                    // && binds tighter than ||, so a slide starts on either of two conditions. The
                    // first is a horizontal speed above 600 that exceeds the vertical speed. The
                    // second is a horizontal distance of at least the touch slop that exceeds the
                    // vertical distance; for example, slop 8 with a move of 12 px across and 3 px
                    // down qualifies. Returning true takes the gesture from the children, so the
                    // following events reach OnTouchEvent.
                    if ((Math.Abs(xVelocity) > SNAP_VELOCITY && Math.Abs(xVelocity) > Math.Abs(yVelocity)) ||
                             Math.Abs(x - mFirstX) >= mTouchSlop && Math.Abs(x - mFirstX) > Math.Abs(y - mFirstY))
                    {
                        mIsSlide = true;
                        return true;
                    }
                    break;
                case MotionEventActions.Up:
                    releaseVelocity();
                    break;
                default:
                    break;
            }
            return base.OnInterceptTouchEvent(e);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Handles the event only after interception marked a slide on a valid row; any other
            // touch falls through to closeMenu and the base.
            if (mIsSlide && mPosition != INVALID_POSITION)
            {
                float moveX = e.GetX();
                obtainVelocity(e);
                switch (e.Action)
                {
                    case MotionEventActions.Move:
                        if (mMenuViewWidth != INVALID_CHILD_WIDTH)
                        {
                            // dx is positive when the finger moves left. A move that would take
                            // ScrollX out of (0, menu width] is skipped rather than clamped; for
                            // example, with a width of 200, ScrollX 190 and dx 15, the row stays
                            // at 190.
                            float dx = mLastX - moveX;
                            if (mFlingView.ScrollX + dx <= mMenuViewWidth && mFlingView.ScrollX + dx > 0)
                            {
                                mFlingView.ScrollBy((int)dx, 0);
                            }
                            mLastX = moveX;
                        }
                        break;
                    case MotionEventActions.Up:
                        if (mMenuViewWidth != INVALID_CHILD_WIDTH)
                        {
                            int scrollX = mFlingView.ScrollX;
                            mVelocityTracker.ComputeCurrentVelocity(1000);
                            // A leftward fling faster than 600 opens the menu fully and a
                            // rightward one closes it. Otherwise the nearer end wins; for example,
                            // with a width of 200 and ScrollX 120 (at least 100), the row scrolls
                            // the last 80 px over 80 ms, since the duration equals the distance.
                            if (mVelocityTracker.XVelocity < -SNAP_VELOCITY)
                            {
                                mScroller?.StartScroll(scrollX, 0, mMenuViewWidth - scrollX, 0, Math.Abs(mMenuViewWidth - scrollX));
                            }
                            else if (mVelocityTracker.XVelocity >= SNAP_VELOCITY)
                            {
                                mScroller?.StartScroll(scrollX, 0, -scrollX, 0, Math.Abs(scrollX));
                            }
                            else if (scrollX >= mMenuViewWidth / 2)
                            {
                                mScroller?.StartScroll(scrollX, 0, mMenuViewWidth - scrollX, 0, Math.Abs(mMenuViewWidth - scrollX));
                            }
                            else
                            {
                                mScroller?.StartScroll(scrollX, 0, -scrollX, 0, Math.Abs(scrollX));
                            }
                            // Invalidate leads to ComputeScroll, which drives the animation.
                            Invalidate();
                        }
                        // Gesture state is reset, but mFlingView is kept so the animation can
                        // still move it.
                        mMenuViewWidth = INVALID_CHILD_WIDTH;
                        mIsSlide = false;
                        mPosition = INVALID_POSITION;
                        releaseVelocity();
                        break;
                    default:
                        break;
                }
                return true;
            }
            // Any touch that is not a slide, such as a tap or a vertical scroll, snaps the open
            // row shut before normal handling.
            closeMenu();
            releaseVelocity();
            return base.OnTouchEvent(e);
        }

        private void releaseVelocity()
        {
            if (mVelocityTracker != null)
            {
                mVelocityTracker.Clear();
                mVelocityTracker.Recycle();
                mVelocityTracker = null;
            }
        }

        private void obtainVelocity(MotionEvent e)
        {
            if (mVelocityTracker == null)
            {
                mVelocityTracker = VelocityTracker.Obtain();
            }
            mVelocityTracker.AddMovement(e);
        }

        /// <summary>
        /// Walks the children from last to first, so the child drawn on top wins where hit
        /// rectangles overlap. Only visible children count. The result is the adapter position
        /// (first visible + index), or -1 when no child contains the point.
        /// </summary>
        public int pointToPosition(int x, int y)
        {
           int firstPosition= ((LinearLayoutManager)GetLayoutManager()).FindFirstVisibleItemPosition();
            Rect frame = mTouchFrame;
            if (frame == null)
            {
                mTouchFrame = new Rect();
                frame = mTouchFrame;
            }

            int count = ChildCount;
            for (int i = count - 1; i >= 0; i--)
            {
                View child = GetChildAt(i);
                if (child.Visibility == ViewStates.Visible)
                {
                    child.GetHitRect(frame);
                    if (frame.Contains(x, y))
                    {
                        return firstPosition + i;
                    }
                }
            }
            return INVALID_POSITION;
        }

        public override void ComputeScroll()
        {
            base.ComputeScroll();
            // ComputeScrollOffset returns false once the animation ends; until then each frame
            // moves the row and posts another redraw.
            if (mScroller != null && mFlingView != null && mScroller.ComputeScrollOffset())
            {
                mFlingView.ScrollTo(mScroller.CurrX, mScroller.CurrY);
                PostInvalidate();
            }
        }

        /// <summary>
        /// Resets the row immediately, with no animation.
        /// </summary>
        public void closeMenu()
        {
            if (mFlingView != null && mFlingView.ScaleX != 0)
            {
                    mFlingView.ScrollTo(0, 0);
            }
        }

    }
}
