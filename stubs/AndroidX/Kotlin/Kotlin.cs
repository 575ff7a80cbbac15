// Stand-in for the Kotlin standard library (kotlin.jvm.functions, kotlin.coroutines): the interfaces the app and
// the image viewer name.
using Android.Runtime;

namespace Kotlin.Jvm.Functions {
	[Register ("kotlin/jvm/functions/Function1", DoNotGenerateAcw = true)]
	public interface IFunction1 : IJavaObject {
		Java.Lang.Object Invoke (Java.Lang.Object p0);
	}
}

namespace Kotlin.Coroutines {
	[Register ("kotlin/coroutines/Continuation", DoNotGenerateAcw = true)]
	public interface IContinuation : IJavaObject {
		void ResumeWith (Java.Lang.Object result);
	}
}
