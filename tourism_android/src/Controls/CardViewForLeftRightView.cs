/*
 * Holds touch movement back from the pager until a direction judge has classified the gesture.
 * Down is recorded and consumed without reaching the base. Once a move yields a direction, a
 * copied Down is replayed to the base before the real move, so the pager starts its gesture at
 * that point. Children are intercepted only for horizontal gestures, and up or cancel resets the
 * judge.
 */
using System;
using System.Drawing;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Com.Tmall.Ultraviewpager;

namespace tourism_android.Controls
{
    /// <summary>
    /// 左右滑动可自动传递至父布局
    /// </summary>
    public class CardViewForLeftRightView : UltraViewPagerView
    {
        /// <summary>
        /// Created in every constructor, so it is never null; it carries the start point and the
        /// decided direction from one event to the next.
        /// </summary>
        private WelletecMoveDirectionJudge welletecMoveDirectionJudge;

        public CardViewForLeftRightView(Context context) : base(context)
        {
            welletecMoveDirectionJudge = new WelletecMoveDirectionJudge();
        }

        public CardViewForLeftRightView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            welletecMoveDirectionJudge = new WelletecMoveDirectionJudge();
        }

        protected CardViewForLeftRightView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
            welletecMoveDirectionJudge = new WelletecMoveDirectionJudge();
        }

        public override bool DispatchTouchEvent(MotionEvent? e)
        {
            if (e?.Action == MotionEventActions.Down)
            {
                welletecMoveDirectionJudge.LastPoint = new PointF(e.RawX, e.RawY);
                // Returning true on Down keeps the rest of the gesture coming to this view, even
                // though the base has not seen it.
                return true;
            }
            else if (e?.Action == MotionEventActions.Move)
            {
                // A nonzero direction means this gesture is already classified, so moves go
                // straight to the base.
                if ((int)welletecMoveDirectionJudge.MoveDirection != 0)
                {
                    return base.DispatchTouchEvent(e);
                }

                welletecMoveDirectionJudge.JudgeDirection(new PointF(e.RawX, e.RawY));
                
                if ((int)welletecMoveDirectionJudge.MoveDirection != 0)
                {
                    // The copy keeps this move's coordinates, and using disposes it after
                    // dispatch.
                    using (var motionEvent = MotionEvent.Obtain(e))
                    {
                        motionEvent.Action = MotionEventActions.Down;
                        base.DispatchTouchEvent(motionEvent);
                    }
                }
            }
            else if (e?.Action == MotionEventActions.Up || e?.Action == MotionEventActions.Cancel)
            {
                // Clearing the direction on up or cancel lets the next gesture be judged afresh.
                welletecMoveDirectionJudge.Reset();
            }
            
            // The move that triggered the replayed Down arrives here right after it, as do moves
            // before any direction is found.
            return base.DispatchTouchEvent(e);
        }

        public override bool OnInterceptTouchEvent(MotionEvent? ev)
        {
            // Only horizontal gestures are taken from child views; any other direction, or none
            // yet, leaves events with the children.
            if (welletecMoveDirectionJudge.MoveDirection == WelletecMoveDirection.Horizontal)
            {
                return true;
            }
            
            return false;
        }
    }
}
