namespace tourism_android.Controls.Zoom
{
    using System;
    using System.Drawing;

    /// <summary>
    /// 手势方向: the axis of a drag, judged from where it began; setting BeginPoint starts a new gesture.
    /// </summary>
    public class ZoomViewDirectionWithMotion
    {
        private PointF beginPoint;

        public PointF BeginPoint
        {
            get => beginPoint;
            set
            {
                beginPoint = value;
                ZoomViewDirectionWithMotionType = ZoomViewDirectionWithMotionType.UnKnow;
            }
        }

        public ZoomViewDirectionWithMotionType ZoomViewDirectionWithMotionType { get; private set; }

        /// <summary>
        /// The axis the point has moved further along since BeginPoint, kept for the rest of the
        /// gesture; UnKnow while it has moved equally (or not at all) along both.
        /// </summary>
        public ZoomViewDirectionWithMotionType CalculationOfDirection(PointF point)
        {
            if (ZoomViewDirectionWithMotionType == ZoomViewDirectionWithMotionType.UnKnow)
            {
                var dx = Math.Abs(point.X - beginPoint.X);
                var dy = Math.Abs(point.Y - beginPoint.Y);
                if (dx != dy)
                    ZoomViewDirectionWithMotionType = dx > dy ? ZoomViewDirectionWithMotionType.X : ZoomViewDirectionWithMotionType.Y;
            }
            return ZoomViewDirectionWithMotionType;
        }
    }
}
