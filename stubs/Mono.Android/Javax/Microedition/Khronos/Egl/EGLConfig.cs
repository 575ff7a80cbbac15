// Stand-in for the javax.microedition.khronos.egl.EGLConfig class of Android's EGL API.
using Android.Runtime;

namespace Javax.Microedition.Khronos.Egl {
	[Register ("javax/microedition/khronos/egl/EGLConfig", DoNotGenerateAcw = true)]
	public class EGLConfig : Java.Lang.Object {
	}
}
