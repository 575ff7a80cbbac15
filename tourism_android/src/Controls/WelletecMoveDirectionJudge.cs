using System;
using System.Drawing;

namespace tourism_android.Controls
{
    /// <summary>
    /// 滑动方向判断: the direction of a drag from its last down point, until Reset.
    /// </summary>
    public class WelletecMoveDirectionJudge
    {
        public PointF LastPoint { get; set; }

        public WelletecMoveDirection MoveDirection { get; private set; }

        /// <summary>
        /// Horizontal or Vertical by the axis the point has moved further along; a move equal on
        /// both leaves it undecided.
        /// </summary>
        public void JudgeDirection(PointF point)
        {
            var dx = Math.Abs(point.X - LastPoint.X);
            var dy = Math.Abs(point.Y - LastPoint.Y);
            if (dx != dy)
                MoveDirection = dx > dy ? WelletecMoveDirection.Horizontal : WelletecMoveDirection.Vertical;
        }

        public void Reset()
        {
            MoveDirection = WelletecMoveDirection.Unknow;
        }
    }
}
