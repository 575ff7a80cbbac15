/*
 * Binds a Java interface for attaching a GLAnimation and a listener to an object and then starting
 * the animation.
 */
namespace Com.Autonavi.Base.Amap.Mapcore.Interfaces {

	[global::Android.Runtime.Register ("com/autonavi/base/amap/mapcore/interfaces/IAnimation", "", "Com.Autonavi.Base.Amap.Mapcore.Interfaces.IAnimationInvoker")]
	public partial interface IAnimation : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("setAnimation", "(Lcom/autonavi/amap/mapcore/animation/GLAnimation;)V", "GetSetAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_Handler:Com.Autonavi.Base.Amap.Mapcore.Interfaces.IAnimationInvoker, amap")]
		void SetAnimation (global::Com.Autonavi.Amap.Mapcore.Animation.GLAnimation p0);

		/// <summary>
		/// Animation$AnimationListener is a nested Java interface, marked by $ in the JNI name. In
		/// C# it is bound as Animation.IAnimationListener.
		/// </summary>
		[global::Android.Runtime.Register ("setAnimationListener", "(Lcom/amap/api/maps/model/animation/Animation$AnimationListener;)V", "GetSetAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_Handler:Com.Autonavi.Base.Amap.Mapcore.Interfaces.IAnimationInvoker, amap")]
		void SetAnimationListener (global::Com.Amap.Api.Maps.Model.Animation.Animation.IAnimationListener p0);

		/// <summary>
		/// StartAnimation returns a Java boolean, and this binding attaches no meaning to true or
		/// false.
		/// </summary>
		[global::Android.Runtime.Register ("startAnimation", "()Z", "GetStartAnimationHandler:Com.Autonavi.Base.Amap.Mapcore.Interfaces.IAnimationInvoker, amap")]
		bool StartAnimation ();
	}
}
