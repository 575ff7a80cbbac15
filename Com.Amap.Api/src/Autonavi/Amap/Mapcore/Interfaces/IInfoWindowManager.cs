/*
 * Binds the Java interface that configures info window animations and background. Through it, .NET
 * code passes animations, a background color, an enable flag and scale factors to the Java side.
 * Each method is a void JNI call routed through IInfoWindowManagerInvoker. None of them return a
 * value, so there is no status to check after a call.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces
{
    /// <summary>
    /// Sets up info window animations; each setter takes one animation, and StartAnimation runs
    /// whatever is set.
    /// </summary>
    [Register("com/autonavi/amap/mapcore/interfaces/IInfoWindowManager", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker")]
    public interface IInfoWindowManager : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The listener is passed to Java with the animation, so the Java side keeps the .NET peer
        /// alive while it holds it.
        /// </summary>
        [Register("setInfoWindowAnimation", "(Lcom/amap/api/maps/model/animation/Animation;Lcom/amap/api/maps/model/animation/Animation$AnimationListener;)V", "GetSetInfoWindowAnimation_Lcom_amap_api_maps_model_animation_Animation_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, amap")]
        void SetInfoWindowAnimation(Com.Amap.Api.Maps.Model.Animation.Animation animation, Com.Amap.Api.Maps.Model.Animation.Animation.IAnimationListener listener);

        /// <summary>
        /// Sets the animation for the window appearing; the disappear and moving animations have
        /// their own setters with the same signature.
        /// </summary>
        [Register("setInfoWindowAppearAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetInfoWindowAppearAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, amap")]
        void SetInfoWindowAppearAnimation(Com.Amap.Api.Maps.Model.Animation.Animation animation);

        /// <summary>
        /// The color is a Java int ("(I)V"), so it arrives as a packed 32-bit value with no check
        /// here.
        /// </summary>
        [Register("setInfoWindowBackColor", "(I)V", "GetSetInfoWindowBackColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, amap")]
        void SetInfoWindowBackColor(int color);

        /// <summary>
        /// Turns the background on or off with a Java boolean; its color and scale are set by
        /// separate calls.
        /// </summary>
        [Register("setInfoWindowBackEnable", "(Z)V", "GetSetInfoWindowBackEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, amap")]
        void SetInfoWindowBackEnable(bool enable);

        /// <summary>
        /// Takes separate X and Y scale factors, matching the "(FF)V" signature.
        /// </summary>
        [Register("setInfoWindowBackScale", "(FF)V", "GetSetInfoWindowBackScale_FFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, amap")]
        void SetInfoWindowBackScale(float scaleX, float scaleY);

        /// <summary>
        /// Has the same JNI signature as the appear setter, so only the Java method name tells them
        /// apart, and each name must stay exact.
        /// </summary>
        [Register("setInfoWindowDisappearAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetInfoWindowDisappearAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, amap")]
        void SetInfoWindowDisappearAnimation(Com.Amap.Api.Maps.Model.Animation.Animation animation);

        /// <summary>
        /// Sets the moving animation; like the appear and disappear setters, it takes a single
        /// Animation and no listener.
        /// </summary>
        [Register("setInfoWindowMovingAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetInfoWindowMovingAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, amap")]
        void SetInfoWindowMovingAnimation(Com.Amap.Api.Maps.Model.Animation.Animation animation);

        /// <summary>
        /// Takes no arguments and returns nothing, so a caller cannot tell from this call whether
        /// any animation ran.
        /// </summary>
        [Register("startAnimation", "()V", "GetStartAnimationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, amap")]
        void StartAnimation();
    }
}
