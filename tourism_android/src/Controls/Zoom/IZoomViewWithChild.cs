/*
 * Contract for a Java-backed, disposable child that reports its kind and receives its root through
 * NotifySetChild.
 */
using Android.Runtime;

namespace tourism_android.Controls.Zoom
{
    public interface IZoomViewWithChild : IJavaObject, System.IDisposable
    {
        ZoomViewWithChildType ZoomViewWithChildType { get; }

        void NotifySetChild(IZoomViewWithRoot root);
    }

    public enum ZoomViewWithChildType
    {
        Float,
        ViewPager
    }
}
