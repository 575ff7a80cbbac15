/*
 * Lets .NET code create and drive a Java pager indicator view, and lets calls from Java reach .NET
 * overrides. Every Java method appears in three forms. The first is a public virtual member that
 * packs its arguments into JniArgumentValue slots and invokes the Java method through _members by
 * a name-and-signature key. The second is a static n_ function that Java calls, which finds the
 * managed peer for native__this and calls that virtual member. The third is a Get...Handler method
 * that builds the n_ delegate on first request and caches it in a static cb_ field.
 */
using System;
using Android.Runtime;
using Android.Views.Animations;
using Android.Content;
using Android.Graphics;
using Java.Util;
using Java.Interop;
using Net.Lucode.Hackware.Magicindicator.Buildins;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model;
using Android.Util;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators
{
    /// <summary>
    /// Binds this type to the named Java class. DoNotGenerateAcw means no separate Java class is
    /// produced for this type, so the existing Java class is instantiated directly.
    /// </summary>
    [Register("net/lucode/hackware/magicindicator/buildins/commonnavigator/indicators/BezierPagerIndicator", DoNotGenerateAcw = true)]
    public class BezierPagerIndicator : Android.Views.View, Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerIndicator
    {
        /// <summary>
        /// Handle of the Java class, looked up by _members and shared with ThresholdClass.
        /// </summary>
        internal new static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the invocation helpers which Java class and which
        /// .NET type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;


        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists; transfer states whether this wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected BezierPagerIndicator(IntPtr javaReference, JniHandleOwnership transfer) : 
                base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java view for context. A null context is passed to Java as a null reference
        /// (IntPtr.Zero).
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe BezierPagerIndicator (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already bound to this wrapper, so a second one
            // is not created.
            if (((IJavaObject) this).Handle != IntPtr.Zero)
                return;

            // One argument slot holds the context handle. StartCreateInstance creates the Java
            // object for the runtime type from GetType. SetHandle then binds it and takes over the
            // local reference, and FinishCreateInstance completes construction, in that order.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
        }

        /// <summary>
        /// Holds the delegate for n_GetMaxCircleRadius. It stays null until the handler is first
        /// requested and is reused after that.
        /// </summary>
        static Delegate? cb_getMaxCircleRadius;

        /// <summary>
        /// Creates the delegate only on the first call, by wrapping n_GetMaxCircleRadius with
        /// JNINativeWrapper, and returns the same instance afterwards. The other Get...Handler
        /// methods here work the same way for their own n_ functions.
        /// </summary>
        static Delegate GetGetMaxCircleRadiusHandler ()
        {
            if (cb_getMaxCircleRadius == null)
                cb_getMaxCircleRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxCircleRadius);
            return cb_getMaxCircleRadius;
        }

        /// <summary>
        /// Called from Java. Resolves the managed peer for native__this without taking over the
        /// reference, and returns MaxCircleRadius, which a .NET override can replace.
        /// </summary>
        static float n_GetMaxCircleRadius (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MaxCircleRadius;
        }

        static Delegate? cb_setMaxCircleRadius_F;

        static Delegate GetSetMaxCircleRadius_FHandler ()
        {
            if (cb_setMaxCircleRadius_F == null)
                cb_setMaxCircleRadius_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxCircleRadius_F);
            return cb_setMaxCircleRadius_F;
        }

        /// <summary>
        /// Called from Java with the new radius, which it forwards to the virtual MaxCircleRadius
        /// setter.
        /// </summary>
        static void n_SetMaxCircleRadius_F (IntPtr jnienv, IntPtr native__this, float maxCircleRadius)
        {
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.MaxCircleRadius = maxCircleRadius;
        }

        /// <summary>
        /// The getter and setter each call the Java method by the key in their Register attribute,
        /// whose third part names the Get...Handler used for calls from Java. The getter passes no
        /// argument slots (null); the setter passes one float slot.
        /// </summary>
        public virtual unsafe float MaxCircleRadius {
            [Register ("getMaxCircleRadius", "()F", "GetGetMaxCircleRadiusHandler")] get {
                return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMaxCircleRadius.()F", this, null);
            }
            [Register ("setMaxCircleRadius", "(F)V", "GetSetMaxCircleRadius_FHandler")] set {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxCircleRadius.(F)V", this, __args);
            }
        }

        static Delegate? cb_getMinCircleRadius;

        static Delegate GetGetMinCircleRadiusHandler ()
        {
            if (cb_getMinCircleRadius == null)
                cb_getMinCircleRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMinCircleRadius);
            return cb_getMinCircleRadius;
        }

        /// <summary>
        /// Follows the same path as the max radius: a Java call lands on the MinCircleRadius
        /// getter, which a subclass may override.
        /// </summary>
        static float n_GetMinCircleRadius (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MinCircleRadius;
        }

        static Delegate? cb_setMinCircleRadius_F;

        static Delegate GetSetMinCircleRadius_FHandler ()
        {
            if (cb_setMinCircleRadius_F == null)
                cb_setMinCircleRadius_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMinCircleRadius_F);
            return cb_setMinCircleRadius_F;
        }

        static void n_SetMinCircleRadius_F (IntPtr jnienv, IntPtr native__this, float minCircleRadius)
        {
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.MinCircleRadius = minCircleRadius;
        }

        /// <summary>
        /// Reads and writes through the Java getMinCircleRadius and setMinCircleRadius methods.
        /// This side does no value checks, so any float, including a negative one, reaches Java
        /// unchanged.
        /// </summary>
        public virtual unsafe float MinCircleRadius {
            [Register ("getMinCircleRadius", "()F", "GetGetMinCircleRadiusHandler")] get {
                return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMinCircleRadius.()F", this, null);
            }
            [Register ("setMinCircleRadius", "(F)V", "GetSetMinCircleRadius_FHandler")] set {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setMinCircleRadius.(F)V", this, __args);
            }
        }

        static Delegate? cb_getYOffset;

        static Delegate GetGetYOffsetHandler ()
        {
            if (cb_getYOffset == null)
                cb_getYOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetYOffset);
            return cb_getYOffset;
        }

        /// <summary>
        /// Called from Java; returns the value of the virtual YOffset getter.
        /// </summary>
        static float n_GetYOffset (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.YOffset;
        }

        static Delegate? cb_setYOffset_F;

        static Delegate GetSetYOffset_FHandler ()
        {
            if (cb_setYOffset_F == null)
                cb_setYOffset_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetYOffset_F);
            return cb_setYOffset_F;
        }

        /// <summary>
        /// Called from Java with a new offset. The value goes through the virtual YOffset setter,
        /// so an override sees it before, or instead of, the Java setter.
        /// </summary>
        static void n_SetYOffset_F (IntPtr jnienv, IntPtr native__this, float yOffset)
        {
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.YOffset = yOffset;
        }

        /// <summary>
        /// YOffset maps to getYOffset and setYOffset. For example, YOffset = 12f puts 12 in the
        /// single float slot of setYOffset.(F)V.
        /// </summary>
        public virtual unsafe float YOffset {
            [Register ("getYOffset", "()F", "GetGetYOffsetHandler")] get {
                return _members.InstanceMethods.InvokeVirtualSingleMethod ("getYOffset.()F", this, null);
            }
            [Register ("setYOffset", "(F)V", "GetSetYOffset_FHandler")] set {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setYOffset.(F)V", this, __args);
            }
        }

        static Delegate? cb_onPageScrollStateChanged_I;

        static Delegate GetOnPageScrollStateChanged_IHandler ()
        {
            if (cb_onPageScrollStateChanged_I == null)
                cb_onPageScrollStateChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPageScrollStateChanged_I);
            return cb_onPageScrollStateChanged_I;
        }

        /// <summary>
        /// Called from Java with an int state, which is passed unchanged to the virtual
        /// OnPageScrollStateChanged.
        /// </summary>
        static void n_OnPageScrollStateChanged_I (IntPtr jnienv, IntPtr native__this, int state)
        {
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnPageScrollStateChanged (state);
        }

        /// <summary>
        /// Forwards the state to the Java onPageScrollStateChanged in one int slot.
        /// </summary>
        [Register ("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler")]
        public virtual unsafe void OnPageScrollStateChanged (int state)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (state);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onPageScrollStateChanged.(I)V", this, __args);
        }

        static Delegate? cb_onPageScrolled_IFI;

        static Delegate GetOnPageScrolled_IFIHandler ()
        {
            if (cb_onPageScrolled_IFI == null)
                cb_onPageScrolled_IFI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIFI_V) n_OnPageScrolled_IFI);
            return cb_onPageScrolled_IFI;
        }

        /// <summary>
        /// Called from Java with three values kept in order. For example, onPageScrolled(2, 0.25f,
        /// 270) becomes OnPageScrolled(2, 0.25f, 270).
        /// </summary>
        static void n_OnPageScrolled_IFI (IntPtr jnienv, IntPtr native__this, int position, float positionOffset, int positionOffsetPixels)
        {
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnPageScrolled (position, positionOffset, positionOffsetPixels);
        }

        [Register ("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler")]
        public virtual unsafe void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
        {
            // The three slots follow the Java parameter order (int, float, int) to match the
            // (IFI)V signature; reordering them would mismatch it.
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (position);
            __args [1] = new JniArgumentValue (positionOffset);
            __args [2] = new JniArgumentValue (positionOffsetPixels);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onPageScrolled.(IFI)V", this, __args);
        }

        static Delegate? cb_onPageSelected_I;

        static Delegate GetOnPageSelected_IHandler ()
        {
            if (cb_onPageSelected_I == null)
                cb_onPageSelected_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPageSelected_I);
            return cb_onPageSelected_I;
        }

        /// <summary>
        /// Called from Java with a position, which it forwards to the virtual OnPageSelected.
        /// </summary>
        static void n_OnPageSelected_I (IntPtr jnienv, IntPtr native__this, int position)
        {
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnPageSelected (position);
        }

        [Register ("onPageSelected", "(I)V", "GetOnPageSelected_IHandler")]
        public virtual unsafe void OnPageSelected (int position)
        {
            // Sends the position to the Java onPageSelected in one int slot.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (position);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onPageSelected.(I)V", this, __args);
        }

        static Delegate? cb_onPositionDataProvide_Ljava_util_List_;

        static Delegate GetOnPositionDataProvide_Ljava_util_List_Handler ()
        {
            if (cb_onPositionDataProvide_Ljava_util_List_ == null)
                cb_onPositionDataProvide_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPositionDataProvide_Ljava_util_List_);
            return cb_onPositionDataProvide_Ljava_util_List_;
        }

        /// <summary>
        /// Wraps the incoming Java list handle as a list of PositionData without taking over the
        /// reference, then hands it to the virtual OnPositionDataProvide.
        /// </summary>
        static void n_OnPositionDataProvide_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataList)
        {
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var dataList = Android.Runtime.JavaList<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData>.FromJniHandle (native_dataList, JniHandleOwnership.DoNotTransfer)!;
            __this.OnPositionDataProvide (dataList);
        }

        [Register ("onPositionDataProvide", "(Ljava/util/List;)V", "GetOnPositionDataProvide_Ljava_util_List_Handler")]
        public virtual unsafe void OnPositionDataProvide (System.Collections.Generic.IList<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData> dataList)
        {
            // Turns dataList into a local Java list reference. The finally block deletes that
            // reference even when the Java call throws, so local references do not pile up.
            var native_dataList = Android.Runtime.JavaList<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData>.ToLocalJniHandle (dataList);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_dataList);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onPositionDataProvide.(Ljava/util/List;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_dataList);
            }
        }

        static Delegate? cb_setColors_arrayLjava_lang_Integer_;

        static Delegate GetSetColors_arrayLjava_lang_Integer_Handler ()
        {
            if (cb_setColors_arrayLjava_lang_Integer_ == null)
                cb_setColors_arrayLjava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetColors_arrayLjava_lang_Integer_);
            return cb_setColors_arrayLjava_lang_Integer_;
        }

        static void n_SetColors_arrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colors)
        {
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Builds a managed Integer array from the Java array. After SetColors returns, a
            // non-null array is copied back into the Java array, so changes an override made to
            // its elements reach the Java caller.
            var colors = (Java.Lang.Integer[]?) JNIEnv.GetArray (native_colors, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Integer));
            __this.SetColors (colors);
            if (colors != null)
                JNIEnv.CopyArray (colors, native_colors);
        }

        [Register ("setColors", "([Ljava/lang/Integer;)V", "GetSetColors_arrayLjava_lang_Integer_Handler")]
        public virtual unsafe void SetColors (params Java.Lang.Integer[]? colors)
        {
            // Because of params, SetColors() sends an empty array while SetColors(null) sends
            // null. After the call, the Java array made here is copied back into colors and its
            // local reference is deleted, both only when colors is not null.
            var native_colors = JNIEnv.NewArray (colors);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_colors);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setColors.([Ljava/lang/Integer;)V", this, __args);
            } finally {
                if (colors != null) {
                    JNIEnv.CopyArray (native_colors, colors);
                    JNIEnv.DeleteLocalRef (native_colors);
                }
            }
        }

        static Delegate? cb_setEndInterpolator_Landroid_view_animation_Interpolator_;

        static Delegate GetSetEndInterpolator_Landroid_view_animation_Interpolator_Handler ()
        {
            if (cb_setEndInterpolator_Landroid_view_animation_Interpolator_ == null)
                cb_setEndInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEndInterpolator_Landroid_view_animation_Interpolator_);
            return cb_setEndInterpolator_Landroid_view_animation_Interpolator_;
        }

        static void n_SetEndInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endInterpolator)
        {
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Looks up the interpolator behind the handle without taking over the reference, and
            // passes it to the virtual SetEndInterpolator.
            var endInterpolator = Java.Lang.Object.GetObject<Android.Views.Animations.IInterpolator> (native_endInterpolator, JniHandleOwnership.DoNotTransfer)!;
            __this.SetEndInterpolator (endInterpolator);
        }

        [Register ("setEndInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetEndInterpolator_Landroid_view_animation_Interpolator_Handler")]
        public virtual unsafe void SetEndInterpolator (Android.Views.Animations.IInterpolator? endInterpolator)
        {
            var __args = stackalloc JniArgumentValue [1];
            // A null interpolator is sent to Java as a null reference (IntPtr.Zero); otherwise the
            // object's existing handle is sent.
            __args [0] = new JniArgumentValue ((endInterpolator == null) ? IntPtr.Zero : ((Java.Lang.Object) endInterpolator).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setEndInterpolator.(Landroid/view/animation/Interpolator;)V", this, __args);
        }

        static Delegate? cb_setStartInterpolator_Landroid_view_animation_Interpolator_;

        static Delegate GetSetStartInterpolator_Landroid_view_animation_Interpolator_Handler ()
        {
            if (cb_setStartInterpolator_Landroid_view_animation_Interpolator_ == null)
                cb_setStartInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStartInterpolator_Landroid_view_animation_Interpolator_);
            return cb_setStartInterpolator_Landroid_view_animation_Interpolator_;
        }

        static void n_SetStartInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startInterpolator)
        {
            // Follows the same path as the end interpolator, for the start interpolator.
            var __this = Java.Lang.Object.GetObject<Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.BezierPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var startInterpolator = Java.Lang.Object.GetObject<Android.Views.Animations.IInterpolator> (native_startInterpolator, JniHandleOwnership.DoNotTransfer)!;
            __this.SetStartInterpolator (startInterpolator);
        }

        [Register ("setStartInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetStartInterpolator_Landroid_view_animation_Interpolator_Handler")]
        public virtual unsafe void SetStartInterpolator (Android.Views.Animations.IInterpolator? startInterpolator)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((startInterpolator == null) ? IntPtr.Zero : ((Java.Lang.Object) startInterpolator).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setStartInterpolator.(Landroid/view/animation/Interpolator;)V", this, __args);
        }

        /// <summary>
        /// Shared lookup for the Java class and its members. Every key above is the Java method
        /// name and its JNI signature joined by a dot; for example, setYOffset.(F)V is a method
        /// that takes one float and returns nothing.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/indicators/BezierPagerIndicator", typeof (BezierPagerIndicator));
    }
}
