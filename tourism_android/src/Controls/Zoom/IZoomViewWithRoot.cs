/*
 * Contract for a Java-backed root accepting a child, a float box or an UltraViewPager, and a touch
 * disallow-intercept flag, plus an axis enum defaulting to UnKnow.
 */
using Android.Runtime;

namespace tourism_android.Controls.Zoom
{
    public interface IZoomViewWithRoot : IJavaObject, System.IDisposable
    {
        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);

        void SetChild(IZoomViewWithChild child);

        void SetZoomViewWithFloatBox(ZoomViewWithFloatBox zoomViewWithFloatBox);

        void SetUltraViewPager(Com.Tmall.Ultraviewpager.UltraViewPager ultraViewPager);
    }

    public enum ZoomViewDirectionWithMotionType
    {
        UnKnow,
        X,
        Y
    }
}
