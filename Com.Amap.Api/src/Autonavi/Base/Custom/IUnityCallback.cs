/*
 * Binds a Java callback interface with two methods, each taking one Java int and returning
 * nothing.
 */
namespace Com.Autonavi.Base.Custom {

	[global::Android.Runtime.Register ("com/autonavi/base/custom/IUnityCallback", "", "Com.Autonavi.Base.Custom.IUnityCallbackInvoker")]
	public partial interface IUnityCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Both Java method names start with a capital letter, which the Register strings must keep
		/// exactly.
		/// </summary>
		[global::Android.Runtime.Register ("UnityRenderEvent", "(I)V", "GetUnityRenderEvent_IHandler:Com.Autonavi.Base.Custom.IUnityCallbackInvoker, amap")]
		void UnityRenderEvent (int p0);

		[global::Android.Runtime.Register ("UnitySetGraphicsDevice", "(I)V", "GetUnitySetGraphicsDevice_IHandler:Com.Autonavi.Base.Custom.IUnityCallbackInvoker, amap")]
		void UnitySetGraphicsDevice (int p0);
	}
}
