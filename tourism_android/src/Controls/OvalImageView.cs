using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace tourism_android.Controls
{
    /// <summary>
    /// 椭圆图片: an image view whose picture is clipped to an oval (the clip is the drawing's part).
    /// </summary>
    public class OvalImageView : ImageView
    {
        public OvalImageView(Context context) : base(context)
        {
        }

        public OvalImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected OvalImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
