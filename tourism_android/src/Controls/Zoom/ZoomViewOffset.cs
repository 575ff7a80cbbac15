/*
 * Works out the rectangle a zoomed view should occupy while a finger drags it vertically between
 * BeginRect and TargetRect. Both rectangles are set and Init is called with the touch-down point;
 * each move then goes to NewRectOfUp or NewRectOfDown, which move the top with the finger, clamp
 * it between the two tops, store its travel fraction in LastScale and size the rectangle from it
 * around BeginRect's horizontal centre.
 */
namespace tourism_android.Controls.Zoom
{
    using System.Drawing;
    using Android.Graphics.Drawables;
    using Android.Util;
    using Android.Views;
    using Android.Views.Animations;
    using Android.Content;

    /// <summary>
    /// ZoomView的偏移
    /// </summary>
    public class  ZoomViewOffset
    {
        /// <summary>
        /// Must run before either NewRect method, because OffsetY reads beginPoint; it also resets
        /// LastScale to 0.
        /// </summary>
        public void Init(PointF beginPoint)
        {
            IsFirst = true;
            this.beginPoint = beginPoint;
            this._lastScale = 0;
        }

        private PointF beginPoint = PointF.Empty;

        private RectangleF targetRect = RectangleF.Empty;
        /// <summary>
        /// 目标矩形
        /// </summary>
        public RectangleF TargetRect { get => targetRect; set => targetRect = value; }

        private RectangleF beginRect = RectangleF.Empty;
        /// <summary>
        /// 起始矩形
        /// </summary>
        public RectangleF BeginRect { get => beginRect; set => beginRect = value; }

        /// <summary>
        /// 是否是第一次
        /// </summary>
        public bool IsFirst { get; set; } = true;

        /// <summary>
        /// Distance from the rectangle's top to the touch-down point, subtracted from each later
        /// touch Y so the rectangle does not jump to the finger.
        /// </summary>
        private float OffsetY()
        {
            return beginPoint.Y - beginRect.Y;
        }

        private float ScaleOfY(float y)
        {
            var begin = beginPoint.Y - OffsetY();
            var temp = begin - targetRect.Top;
            // When both tops are equal there is no span to divide by, and y itself is returned.
            if (temp == 0)
            {
                return y;
            }
            // Divides the offset from targetRect.Top by the span, so the result is a 0 to 1
            // fraction of travel.
            return (y - targetRect.Top) / temp;
        }

        private float DiffOfWidth(float scale)
        {
            var diff = targetRect.Width - beginRect.Width;
            diff *= scale;
            return diff;
        }

        private float DiffOfHeight(float scale)
        {
            var diff = targetRect.Height - beginRect.Height;
            diff *= scale;
            return diff;
        }

        private float _lastScale=0;
        /// <summary>
        /// 最后缩放
        /// </summary>
        public float LastScale
        {
            get
            {
                return this._lastScale;
            }
        }
        /// <summary>
        /// Clamps y into the range r1.Top to r2.Top; callers pass the upper rectangle as r1.
        /// </summary>
        private float TrueY(float y, RectangleF r1, RectangleF r2)
        {
            y = y <= r1.Top ? r1.Top : y;
            y = y >= r2.Top ? r2.Top : y;
            return y;
        }

        /// <summary>
        /// 根据当前的坐标和值创建一个新的矩形
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public RectangleF NewRectOfUp(MotionEvent e)
        {
            var begin = this.beginRect.Top;
            var temp = e.GetY() - OffsetY();
            var newTop = temp > begin ? begin : temp;
            newTop = TrueY(newTop, this.targetRect, this.beginRect);
            this._lastScale = ScaleOfY(newTop);
            if (_lastScale < 0) this._lastScale = 0;
            // Example: BeginRect X 50, top 400, 100 by 100; TargetRect top 100, 200 by 200;
            // touch-down Y 450 gives offset 50. A finger at Y 300 gives top 250 and LastScale 0.5,
            // so the width and height grow by 50 and the new rect is X 25, top 250, 150 by 150.
            var diff_width = DiffOfWidth(1 - _lastScale);
            var diff_height = DiffOfHeight(1 - _lastScale);
            var newRect = new RectangleF(beginRect.X - diff_width / 2, newTop, beginRect.Width + diff_width,
                beginRect.Height + diff_height);
            return newRect;
        }

        public RectangleF NewRectOfDown(MotionEvent e)
        {
            var begin = this.beginRect.Top;
            var temp = e.GetY() - OffsetY();
            var newTop = temp < begin ? begin : temp;
            newTop = TrueY(newTop, this.beginRect, this.targetRect);
            this._lastScale = ScaleOfY(newTop);
            // Here LastScale is not floored at 0, and the size shrinks by the scaled difference
            // while X moves by half of it, keeping the centre fixed.
            var diff_width = DiffOfWidth(_lastScale);
            var diff_height = DiffOfHeight(_lastScale);
            var newRect = new RectangleF(beginRect.X + diff_width / 2, newTop, beginRect.Width - diff_width,
                beginRect.Height - diff_height);
            return newRect;
        }
    }
}
