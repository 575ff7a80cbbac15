// Stand-in for the javax.microedition.khronos.opengles.GL10 interface of Android's OpenGL ES API.
using Android.Runtime;

namespace Javax.Microedition.Khronos.Opengles {
	[Register ("javax/microedition/khronos/opengles/GL10", DoNotGenerateAcw = true)]
	public interface IGL10 : IJavaObject {
	}
}
