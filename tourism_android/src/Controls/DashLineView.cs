/*
 * Draws one dashed line through the centre of the view, horizontal or vertical. The paint and
 * direction are set only by the constructor taking attributes. Instances made through the other
 * constructors keep a plain default Paint and orientation 0, so they draw a solid horizontal line.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace tourism_android.Controls
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    /// <summary>
    /// 自定义 虚线
    /// </summary>
    public class DashLineView : View
    {
        private int orientation;//0 表示水平   1 表示垂直
        public DashLineView(Context context) : base(context)
        {

        }

        private Paint mPaint = new Paint();       //创建一个画笔
        public DashLineView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Indexes 0–4 are positions in the DashLineView styleable array, so they must follow
            // the attribute order declared there. When an attribute is absent the defaults are 5
            // px dash, 5 px gap, 3 px thickness, white and orientation 1 (vertical).
            var typedArray = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.DashLineView, 0, 0);
            int dashWidth = typedArray.GetDimensionPixelSize(0, 5);
            int dashGap = typedArray.GetDimensionPixelSize(1, 5);
            int dashThickness = typedArray.GetDimensionPixelSize(2, 3);
            int lineColor = typedArray.GetColor(3, (int)Color.White);
            orientation = typedArray.GetInt(4, 1);

            mPaint = new Paint
            {
                AntiAlias = true,               // 是否抗锯齿
                Color = new Color(lineColor) // 画笔颜色,设置成线的颜色
            };
            mPaint.SetStyle(Paint.Style.Stroke);    // 设置画笔类型，画空心的图像，需要使用{@link Style#STROKE}
            mPaint.StrokeWidth = dashThickness;             // 画笔宽度
            // The intervals alternate on and off lengths from phase 0; with the defaults, 5 px are
            // drawn and 5 px skipped, a pattern that repeats every 10 px.
            mPaint.SetPathEffect(new DashPathEffect(new float[] { dashWidth, dashGap }, 0));    // 设置路径效果的
        }
        public DashLineView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
        public DashLineView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }
        protected DashLineView(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        protected override void OnDraw(Canvas canvas)
        {
            // Any orientation other than 0 draws vertically.
            if (orientation == 0)
            {
                // The line runs along the middle of the view; for example, Height 20 puts y at 10,
                // from x 0 to Width.
                var y = this.Height * 0.5f;
                canvas.DrawLine(0, y, this.Width, y, mPaint);
            }
            else
            {
                var x = this.Width * 0.5f;
                canvas.DrawLine(x, 0, x, this.Height, mPaint);
            }

        }
    }
}
