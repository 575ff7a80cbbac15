/*
 * Exposes a Java arc overlay interface to .NET through the Xamarin.Android binding. Each property
 * accessor carries a Register attribute naming the Java method, its JNI signature and the
 * connector on IArcInvoker in the amap assembly that forwards the call to the Java object.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces
{
    [Register("com/autonavi/amap/mapcore/interfaces/IArc", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IArcInvoker")]
    public interface IArc : IOverlay, IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        int StrokeColor
        {
            [Register("getStrokeColor", "()I", "GetGetStrokeColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IArcInvoker, amap")]
            get;
            [Register("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IArcInvoker, amap")]
            set;
        }

        float StrokeWidth
        {
            [Register("getStrokeWidth", "()F", "GetGetStrokeWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IArcInvoker, amap")]
            get;
            [Register("setStrokeWidth", "(F)V", "GetSetStrokeWidth_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IArcInvoker, amap")]
            set;
        }
    }
}
