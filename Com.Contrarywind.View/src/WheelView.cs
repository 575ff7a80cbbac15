/*
 * Wraps the Java Android view com/contrarywind/view/WheelView so C# code can create it, configure
 * it and read its state, with every member forwarding through JNI via the shared _members lookup
 * and a name-plus-signature key. Each virtual member comes with three parts: a cached delegate
 * field, a Get…Handler factory named in its Register attribute, and an n_ callback, so that Java
 * calls reach a managed subclass's override. Members that are not virtual call the Java method
 * non-virtually and cannot be intercepted from C#. The ItemSelected event sits on top of
 * SetOnItemSelectedListener through a single, weakly held listener implementor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Contrarywind.View
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']"
    [global::Android.Runtime.Register("com/contrarywind/view/WheelView", DoNotGenerateAcw=true)]
    public partial class WheelView : global::Android.Views.View
    {
        /// <summary>
        /// Wraps the Java enum WheelView$ACTION, whose constants are what SmoothScroll takes. It
        /// works like DividerType: every constant read goes to Java for the static field.
        /// </summary>
        [Register("com/contrarywind/view/WheelView$ACTION", DoNotGenerateAcw=true)]
        public sealed class ACTION : global::Java.Lang.Enum
        {

            [Register ("CLICK")]
            public static global::Com.Contrarywind.View.WheelView.ACTION Click {
                get {
                    // GetObject with TransferLocalRef consumes the local reference returned by the
                    // field read, so nothing here needs to be freed by hand.
                    return global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView.ACTION> (_members.StaticFields.GetObjectValue ("CLICK.Lcom/contrarywind/view/WheelView$ACTION;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Exposed as Daggle, matching the Java constant DAGGLE apart from letter case.
            /// </summary>
            [Register ("DAGGLE")]
            public static global::Com.Contrarywind.View.WheelView.ACTION Daggle {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView.ACTION> (_members.StaticFields.GetObjectValue ("DAGGLE.Lcom/contrarywind/view/WheelView$ACTION;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("FLING")]
            public static global::Com.Contrarywind.View.WheelView.ACTION Fling {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView.ACTION> (_members.StaticFields.GetObjectValue ("FLING.Lcom/contrarywind/view/WheelView$ACTION;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// JNI class handle for ACTION, hiding the member of the same name inherited from
            /// Java.Lang.Enum.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Used by the runtime to pick virtual or non-virtual JNI dispatch. For this sealed
            /// enum wrapper, the instance type always equals ThresholdType.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Runtime-only wrapping constructor. Managed code obtains ACTION values through Click,
            /// Daggle, Fling, ValueOf or Values.
            /// </summary>
            internal ACTION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            static readonly JniPeerMembers _members =  new XAPeerMembers ("com/contrarywind/view/WheelView$ACTION", typeof (ACTION));

            // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView.ACTION']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/contrarywind/view/WheelView$ACTION;", "")]
            public static unsafe new global::Com.Contrarywind.View.WheelView.ACTION ValueOf (string name)
            {
                // The name must be exactly "CLICK", "DAGGLE" or "FLING" in that casing, or Java's
                // valueOf raises an exception. The temporary Java string is freed in finally on
                // every path.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/contrarywind/view/WheelView$ACTION;", __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView.ACTION> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView.ACTION']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/contrarywind/view/WheelView$ACTION;", "")]
            public static unsafe new global::Com.Contrarywind.View.WheelView.ACTION[] Values ()
            {
                // Copies Java's freshly created values() array into a managed ACTION array, one
                // wrapper per Java constant.
                return (global::Com.Contrarywind.View.WheelView.ACTION[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/contrarywind/view/WheelView$ACTION;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Contrarywind.View.WheelView.ACTION));
            }
        }


        /// <summary>
        /// Adding a handler checks weak_implementor_SetOnItemSelectedListener. If no live
        /// implementor is held, EventHelper creates one with
        /// __CreateIOnItemSelectedListenerImplementor, installs it through
        /// SetOnItemSelectedListener and remembers it weakly. The handler is then added to that
        /// implementor's Handler delegate, so several subscribers share one Java listener.
        /// </summary>
        public event global::System.EventHandler<global::Com.Contrarywind.Listener.ItemSelectedEventArgs> ItemSelected {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Contrarywind.Listener.IOnItemSelectedListener, global::Com.Contrarywind.Listener.IOnItemSelectedListenerImplementor>(
                        ref weak_implementor_SetOnItemSelectedListener,
                        __CreateIOnItemSelectedListenerImplementor,
                        SetOnItemSelectedListener,
                        (__h) => __h.Handler += value);
            }
            // After removing the handler, EventHelper checks __IsEmpty. When no handlers remain,
            // it calls SetOnItemSelectedListener(null), so the Java view is left with no listener
            // at all.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Contrarywind.Listener.IOnItemSelectedListener, global::Com.Contrarywind.Listener.IOnItemSelectedListenerImplementor>(
                        ref weak_implementor_SetOnItemSelectedListener, 
                        global::Com.Contrarywind.Listener.IOnItemSelectedListenerImplementor.__IsEmpty,
                        (__v) => SetOnItemSelectedListener (null),
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Held weakly so this wrapper does not by itself keep the implementor alive. If it has
        /// been collected, the next add creates and installs a new one.
        /// </summary>
        System.WeakReference weak_implementor_SetOnItemSelectedListener;

        /// <summary>
        /// Factory that EventHelper calls when it needs a new implementor. The implementor is given
        /// this view.
        /// </summary>
        global::Com.Contrarywind.Listener.IOnItemSelectedListenerImplementor __CreateIOnItemSelectedListenerImplementor ()
        {
            return new global::Com.Contrarywind.Listener.IOnItemSelectedListenerImplementor (this);
        }
        /// <summary>
        /// Member lookup for com/contrarywind/view/WheelView. The class name here, and every
        /// "name.descriptor" string below, must match the Java class exactly. A mismatch shows up
        /// only at the first call that looks up that member.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/contrarywind/view/WheelView", typeof (WheelView));

        /// <summary>
        /// JNI class handle of the Java WheelView, taken from _members. It hides the member of the
        /// same name inherited from Android.Views.View.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this type's own member lookup, keyed to the WheelView Java class
        /// rather than to View.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The virtual wrappers below use ThresholdClass and ThresholdType to decide dispatch. For
        /// a plain WheelView the Java method is called virtually. For a managed subclass the
        /// WheelView Java method is called non-virtually, so an override that calls base does not
        /// bounce back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java WheelView that already exists, for example one
        /// created outside C#. transfer decides whether this wrapper owns that reference.
        /// </summary>
        protected WheelView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached callback delegate. It stays null until the runtime asks GetGetInitPositionHandler
        /// for it while registering native methods for a managed subclass.
        /// </summary>
        static Delegate cb_getInitPosition;
#pragma warning disable 0169
        /// <summary>
        /// Nothing in C# calls this handler directly; the runtime finds it by the name given in
        /// InitPosition's Register attribute. CreateDelegate wraps n_GetInitPosition so that a
        /// managed exception is raised on the Java side instead of crossing JNI unhandled.
        /// </summary>
        static Delegate GetGetInitPositionHandler ()
        {
            if (cb_getInitPosition == null)
                cb_getInitPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInitPosition);
            return cb_getInitPosition;
        }

        /// <summary>
        /// Entry point from Java. DoNotTransfer is used because the Java caller still owns
        /// native__this. The lookup returns the managed instance, so reading InitPosition runs a
        /// subclass override when there is one.
        /// </summary>
        static int n_GetInitPosition (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.InitPosition;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only virtual property over getInitPosition. The signature "()I" means no arguments
        /// and an int result, which is why no argument array is passed.
        /// </summary>
        public virtual unsafe int InitPosition {
            [Register ("getInitPosition", "()I", "GetGetInitPositionHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getInitPosition.()I", this, null);
            }
        }

        static Delegate cb_isLoop;
#pragma warning disable 0169
        static Delegate GetIsLoopHandler ()
        {
            if (cb_isLoop == null)
                cb_isLoop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoop);
            return cb_isLoop;
        }

        /// <summary>
        /// Java passes only the environment and the instance. The bool result is returned to Java
        /// as a JNI boolean.
        /// </summary>
        static bool n_IsLoop (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsLoop;
        }
#pragma warning restore 0169

        /// <summary>
        /// Wraps isLoop with signature "()Z", meaning no arguments and a boolean result. It is
        /// virtual, so a subclass override also answers Java's calls.
        /// </summary>
        public virtual unsafe bool IsLoop {
            [Register ("isLoop", "()Z", "GetIsLoopHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLoop.()Z", this, null);
            }
        }

        static Delegate cb_getItemHeight;
#pragma warning disable 0169
        static Delegate GetGetItemHeightHandler ()
        {
            if (cb_getItemHeight == null)
                cb_getItemHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetItemHeight);
            return cb_getItemHeight;
        }

        /// <summary>
        /// Same callback pattern as n_GetInitPosition, returning the float read from the managed
        /// ItemHeight.
        /// </summary>
        static float n_GetItemHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ItemHeight;
        }
#pragma warning restore 0169

        /// <summary>
        /// Wraps getItemHeight with signature "()F", a float result read through the
        /// float-returning JNI call.
        /// </summary>
        public virtual unsafe float ItemHeight {
            [Register ("getItemHeight", "()F", "GetGetItemHeightHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualSingleMethod ("getItemHeight.()F", this, null);
            }
        }

        static Delegate cb_getItemsCount;
#pragma warning disable 0169
        static Delegate GetGetItemsCountHandler ()
        {
            if (cb_getItemsCount == null)
                cb_getItemsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemsCount);
            return cb_getItemsCount;
        }

        /// <summary>
        /// Lets Java read ItemsCount from a managed subclass override.
        /// </summary>
        static int n_GetItemsCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ItemsCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Wraps getItemsCount, "()I". The int comes back as reported by Java.
        /// </summary>
        public virtual unsafe int ItemsCount {
            [Register ("getItemsCount", "()I", "GetGetItemsCountHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getItemsCount.()I", this, null);
            }
        }

        static Delegate cb_getTotalScrollY;
#pragma warning disable 0169
        static Delegate GetGetTotalScrollYHandler ()
        {
            if (cb_getTotalScrollY == null)
                cb_getTotalScrollY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTotalScrollY);
            return cb_getTotalScrollY;
        }

        /// <summary>
        /// Getter half of TotalScrollY as seen from Java.
        /// </summary>
        static float n_GetTotalScrollY (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TotalScrollY;
        }
#pragma warning restore 0169

        /// <summary>
        /// The setter has its own cached delegate and handler, because Java registers
        /// setTotalScrollY as a separate method from the getter.
        /// </summary>
        static Delegate cb_setTotalScrollY_F;
#pragma warning disable 0169
        static Delegate GetSetTotalScrollY_FHandler ()
        {
            if (cb_setTotalScrollY_F == null)
                cb_setTotalScrollY_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTotalScrollY_F);
            return cb_setTotalScrollY_F;
        }

        /// <summary>
        /// Java passes the new value as a plain float. Assigning the property runs the managed
        /// setter, including a subclass override.
        /// </summary>
        static void n_SetTotalScrollY_F (IntPtr jnienv, IntPtr native__this, float totalScrollY)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TotalScrollY = totalScrollY;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter and setter are registered separately, so a subclass can override either one
        /// or both.
        /// </summary>
        public virtual unsafe float TotalScrollY {
            [Register ("getTotalScrollY", "()F", "GetGetTotalScrollYHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualSingleMethod ("getTotalScrollY.()F", this, null);
            }
            [Register ("setTotalScrollY", "(F)V", "GetSetTotalScrollY_FHandler")]
            set {
                // The float sits in a one-slot stack array that lives only for this call, and no
                // Java reference is created for it.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setTotalScrollY.(F)V", this, __args);
            }
        }

        static Delegate cb_cancelFuture;
#pragma warning disable 0169
        static Delegate GetCancelFutureHandler ()
        {
            if (cb_cancelFuture == null)
                cb_cancelFuture = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelFuture);
            return cb_cancelFuture;
        }

        /// <summary>
        /// Lets Java reach a managed override of CancelFuture.
        /// </summary>
        static void n_CancelFuture (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CancelFuture ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Void call with signature "()V": there are no arguments, so null is passed for the
        /// argument pointer.
        /// </summary>
        [Register ("cancelFuture", "()V", "GetCancelFutureHandler")]
        public virtual unsafe void CancelFuture ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("cancelFuture.()V", this, null);
        }

        static Delegate cb_getTextWidth_Landroid_graphics_Paint_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetTextWidth_Landroid_graphics_Paint_Ljava_lang_String_Handler ()
        {
            if (cb_getTextWidth_Landroid_graphics_Paint_Ljava_lang_String_ == null)
                cb_getTextWidth_Landroid_graphics_Paint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_GetTextWidth_Landroid_graphics_Paint_Ljava_lang_String_);
            return cb_getTextWidth_Landroid_graphics_Paint_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both Java references without taking ownership. The Paint reference gets its
        /// managed wrapper, and the string is copied into a C# string, where a null Java string
        /// becomes null.
        /// </summary>
        static int n_GetTextWidth_Landroid_graphics_Paint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paint, IntPtr native_str)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Paint p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_paint, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
            return __this.GetTextWidth (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='getTextWidth' and count(parameter)=2 and parameter[1][@type='android.graphics.Paint'] and parameter[2][@type='java.lang.String']]"
        [Register ("getTextWidth", "(Landroid/graphics/Paint;Ljava/lang/String;)I", "GetGetTextWidth_Landroid_graphics_Paint_Ljava_lang_String_Handler")]
        public unsafe virtual int GetTextWidth (global::Android.Graphics.Paint paint, string str)
        {
            // str becomes a new Java string local reference; a null str gives a null reference.
            // The finally block releases it after the call, even if the call throws.
            IntPtr native_str = JNIEnv.NewString (str);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null paint is sent as a null Java reference. Otherwise the existing wrapper's
                // handle is lent for the call and stays owned by that wrapper.
                __args [0] = new JniArgumentValue (paint == null ? IntPtr.Zero : ((global::Java.Lang.Object) paint).Handle);
                __args [1] = new JniArgumentValue (native_str);
                // "(Landroid/graphics/Paint;Ljava/lang/String;)I" means two object arguments in
                // this order and an int result, so __args must hold paint first and the string
                // second.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getTextWidth.(Landroid/graphics/Paint;Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_str);
            }
        }

        static Delegate cb_isCenterLabel_Z;
#pragma warning disable 0169
        static Delegate GetIsCenterLabel_ZHandler ()
        {
            if (cb_isCenterLabel_Z == null)
                cb_isCenterLabel_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_IsCenterLabel_Z);
            return cb_isCenterLabel_Z;
        }

        /// <summary>
        /// Receives a JNI boolean and passes it straight to the managed method.
        /// </summary>
        static void n_IsCenterLabel_Z (IntPtr jnienv, IntPtr native__this, bool isCenterLabel)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IsCenterLabel (isCenterLabel);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='isCenterLabel' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("isCenterLabel", "(Z)V", "GetIsCenterLabel_ZHandler")]
        public unsafe virtual void IsCenterLabel (bool isCenterLabel)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (isCenterLabel);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("isCenterLabel.(Z)V", this, __args);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='onItemSelected' and count(parameter)=0]"
        [Register ("onItemSelected", "()V", "")]
        public unsafe void OnItemSelected ()
        {
            // Not virtual, and its Register attribute names no connector, so Java's own
            // onItemSelected in WheelView runs even when this instance is a managed subclass.
            const string __id = "onItemSelected.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='scrollBy' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("scrollBy", "(F)V", "")]
        public unsafe void ScrollBy (float velocityY)
        {
            // Non-virtual. velocityY is forwarded unchanged as a Java float.
            const string __id = "scrollBy.(F)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (velocityY);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_setAlphaGradient_Z;
#pragma warning disable 0169
        static Delegate GetSetAlphaGradient_ZHandler ()
        {
            if (cb_setAlphaGradient_Z == null)
                cb_setAlphaGradient_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAlphaGradient_Z);
            return cb_setAlphaGradient_Z;
        }

        /// <summary>
        /// Lets Java reach a managed override of SetAlphaGradient, passing the flag through
        /// unchanged.
        /// </summary>
        static void n_SetAlphaGradient_Z (IntPtr jnienv, IntPtr native__this, bool alphaGradient)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetAlphaGradient (alphaGradient);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setAlphaGradient' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setAlphaGradient", "(Z)V", "GetSetAlphaGradient_ZHandler")]
        public unsafe virtual void SetAlphaGradient (bool alphaGradient)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (alphaGradient);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setAlphaGradient.(Z)V", this, __args);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setCyclic' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setCyclic", "(Z)V", "")]
        public unsafe void SetCyclic (bool cyclic)
        {
            // Non-virtual like OnItemSelected, so a subclass cannot intercept setCyclic from
            // either side.
            const string __id = "setCyclic.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (cyclic);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_setDividerColor_I;
#pragma warning disable 0169
        static Delegate GetSetDividerColor_IHandler ()
        {
            if (cb_setDividerColor_I == null)
                cb_setDividerColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDividerColor_I);
            return cb_setDividerColor_I;
        }

        static void n_SetDividerColor_I (IntPtr jnienv, IntPtr native__this, int dividerColor)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes the Java int straight to the managed method, which a subclass may override.
            __this.SetDividerColor (dividerColor);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setDividerColor' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setDividerColor", "(I)V", "GetSetDividerColor_IHandler")]
        public unsafe virtual void SetDividerColor (int dividerColor)
        {
            // The value crosses JNI as a raw 32-bit int. A literal such as 0xFF336699 is larger
            // than int.MaxValue and needs unchecked((int)0xFF336699) in C#, giving -13343079,
            // which keeps the same bits.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (dividerColor);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDividerColor.(I)V", this, __args);
        }

        static Delegate cb_setDividerType_Lcom_contrarywind_view_WheelView_DividerType_;
#pragma warning disable 0169
        static Delegate GetSetDividerType_Lcom_contrarywind_view_WheelView_DividerType_Handler ()
        {
            if (cb_setDividerType_Lcom_contrarywind_view_WheelView_DividerType_ == null)
                cb_setDividerType_Lcom_contrarywind_view_WheelView_DividerType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDividerType_Lcom_contrarywind_view_WheelView_DividerType_);
            return cb_setDividerType_Lcom_contrarywind_view_WheelView_DividerType_;
        }

        static void n_SetDividerType_Lcom_contrarywind_view_WheelView_DividerType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dividerType)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java enum reference as a DividerType without taking ownership. A null
            // reference from Java gives null here.
            global::Com.Contrarywind.View.WheelView.DividerType p0 = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView.DividerType> (native_dividerType, JniHandleOwnership.DoNotTransfer);
            __this.SetDividerType (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setDividerType' and count(parameter)=1 and parameter[1][@type='com.contrarywind.view.WheelView.DividerType']]"
        [Register ("setDividerType", "(Lcom/contrarywind/view/WheelView$DividerType;)V", "GetSetDividerType_Lcom_contrarywind_view_WheelView_DividerType_Handler")]
        public unsafe virtual void SetDividerType (global::Com.Contrarywind.View.WheelView.DividerType dividerType)
        {
            // Pass DividerType.Circle, Fill or Wrap. A null dividerType is sent as a null Java
            // reference, and a non-null one lends its handle for the call only.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (dividerType == null ? IntPtr.Zero : ((global::Java.Lang.Object) dividerType).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDividerType.(Lcom/contrarywind/view/WheelView$DividerType;)V", this, __args);
        }

        static Delegate cb_setDividerWidth_I;
#pragma warning disable 0169
        static Delegate GetSetDividerWidth_IHandler ()
        {
            if (cb_setDividerWidth_I == null)
                cb_setDividerWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDividerWidth_I);
            return cb_setDividerWidth_I;
        }

        static void n_SetDividerWidth_I (IntPtr jnienv, IntPtr native__this, int dividerWidth)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Callback for setDividerWidth, forwarding the int unchanged.
            __this.SetDividerWidth (dividerWidth);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setDividerWidth' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setDividerWidth", "(I)V", "GetSetDividerWidth_IHandler")]
        public unsafe virtual void SetDividerWidth (int dividerWidth)
        {
            // Virtual int setter, "(I)V". No range check happens in C#; whatever int is given
            // reaches Java.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (dividerWidth);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDividerWidth.(I)V", this, __args);
        }

        static Delegate cb_setGravity_I;
#pragma warning disable 0169
        static Delegate GetSetGravity_IHandler ()
        {
            if (cb_setGravity_I == null)
                cb_setGravity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGravity_I);
            return cb_setGravity_I;
        }

        static void n_SetGravity_I (IntPtr jnienv, IntPtr native__this, int gravity)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Callback for setGravity, forwarding the int unchanged.
            __this.SetGravity (gravity);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setGravity' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setGravity", "(I)V", "GetSetGravity_IHandler")]
        public unsafe virtual void SetGravity (int gravity)
        {
            // The gravity value is forwarded as a raw int, with no translation in C#.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (gravity);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setGravity.(I)V", this, __args);
        }

        static Delegate cb_setIsOptions_Z;
#pragma warning disable 0169
        static Delegate GetSetIsOptions_ZHandler ()
        {
            if (cb_setIsOptions_Z == null)
                cb_setIsOptions_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsOptions_Z);
            return cb_setIsOptions_Z;
        }

        static void n_SetIsOptions_Z (IntPtr jnienv, IntPtr native__this, bool options)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Callback for setIsOptions, forwarding the flag unchanged.
            __this.SetIsOptions (options);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setIsOptions' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setIsOptions", "(Z)V", "GetSetIsOptions_ZHandler")]
        public unsafe virtual void SetIsOptions (bool options)
        {
            // Virtual boolean setter over setIsOptions, "(Z)V".
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (options);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setIsOptions.(Z)V", this, __args);
        }

        static Delegate cb_setItemsVisibleCount_I;
#pragma warning disable 0169
        static Delegate GetSetItemsVisibleCount_IHandler ()
        {
            if (cb_setItemsVisibleCount_I == null)
                cb_setItemsVisibleCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetItemsVisibleCount_I);
            return cb_setItemsVisibleCount_I;
        }

        static void n_SetItemsVisibleCount_I (IntPtr jnienv, IntPtr native__this, int visibleCount)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Callback for setItemsVisibleCount, forwarding the int unchanged.
            __this.SetItemsVisibleCount (visibleCount);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setItemsVisibleCount' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setItemsVisibleCount", "(I)V", "GetSetItemsVisibleCount_IHandler")]
        public unsafe virtual void SetItemsVisibleCount (int visibleCount)
        {
            // visibleCount is forwarded as given, with no check in C# for zero or negative values.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (visibleCount);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setItemsVisibleCount.(I)V", this, __args);
        }

        static Delegate cb_setLabel_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetLabel_Ljava_lang_String_Handler ()
        {
            if (cb_setLabel_Ljava_lang_String_ == null)
                cb_setLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabel_Ljava_lang_String_);
            return cb_setLabel_Ljava_lang_String_;
        }

        static void n_SetLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a C# string without taking ownership of the Java
            // reference; a null reference becomes null.
            string p0 = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
            __this.SetLabel (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setLabel", "(Ljava/lang/String;)V", "GetSetLabel_Ljava_lang_String_Handler")]
        public unsafe virtual void SetLabel (string label)
        {
            // Same string handling as GetTextWidth: a temporary Java string is created here and
            // released in finally, and a null label becomes a null reference.
            IntPtr native_label = JNIEnv.NewString (label);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_label);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setLabel.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_label);
            }
        }

        static Delegate cb_setLineSpacingMultiplier_F;
#pragma warning disable 0169
        static Delegate GetSetLineSpacingMultiplier_FHandler ()
        {
            if (cb_setLineSpacingMultiplier_F == null)
                cb_setLineSpacingMultiplier_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLineSpacingMultiplier_F);
            return cb_setLineSpacingMultiplier_F;
        }

        static void n_SetLineSpacingMultiplier_F (IntPtr jnienv, IntPtr native__this, float lineSpacingMultiplier)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Callback for setLineSpacingMultiplier, forwarding the float unchanged.
            __this.SetLineSpacingMultiplier (lineSpacingMultiplier);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setLineSpacingMultiplier' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("setLineSpacingMultiplier", "(F)V", "GetSetLineSpacingMultiplier_FHandler")]
        public unsafe virtual void SetLineSpacingMultiplier (float lineSpacingMultiplier)
        {
            // Virtual float setter, "(F)V". The multiplier is forwarded unscaled.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (lineSpacingMultiplier);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setLineSpacingMultiplier.(F)V", this, __args);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setOnItemSelectedListener' and count(parameter)=1 and parameter[1][@type='com.contrarywind.listener.OnItemSelectedListener']]"
        [Register ("setOnItemSelectedListener", "(Lcom/contrarywind/listener/OnItemSelectedListener;)V", "")]
        public unsafe void SetOnItemSelectedListener (global::Com.Contrarywind.Listener.IOnItemSelectedListener OnItemSelectedListener)
        {
            // Non-virtual. This replaces any Java listener already set, including the one the
            // ItemSelected event installed. The ItemSelected remove path calls this with null to
            // clear the listener.
            const string __id = "setOnItemSelectedListener.(Lcom/contrarywind/listener/OnItemSelectedListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The explicit cast needs a Java-backed object, such as a Java.Lang.Object subclass
            // implementing the interface. A plain C# class that only implements
            // IOnItemSelectedListener fails this cast with InvalidCastException.
            __args [0] = new JniArgumentValue (OnItemSelectedListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) OnItemSelectedListener).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_setTextColorCenter_I;
#pragma warning disable 0169
        static Delegate GetSetTextColorCenter_IHandler ()
        {
            if (cb_setTextColorCenter_I == null)
                cb_setTextColorCenter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColorCenter_I);
            return cb_setTextColorCenter_I;
        }

        static void n_SetTextColorCenter_I (IntPtr jnienv, IntPtr native__this, int textColorCenter)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Callback for setTextColorCenter, forwarding the int unchanged.
            __this.SetTextColorCenter (textColorCenter);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setTextColorCenter' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setTextColorCenter", "(I)V", "GetSetTextColorCenter_IHandler")]
        public unsafe virtual void SetTextColorCenter (int textColorCenter)
        {
            // Takes a raw 32-bit int, like SetDividerColor, so values above int.MaxValue need an
            // unchecked cast.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (textColorCenter);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setTextColorCenter.(I)V", this, __args);
        }

        static Delegate cb_setTextColorOut_I;
#pragma warning disable 0169
        static Delegate GetSetTextColorOut_IHandler ()
        {
            if (cb_setTextColorOut_I == null)
                cb_setTextColorOut_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColorOut_I);
            return cb_setTextColorOut_I;
        }

        static void n_SetTextColorOut_I (IntPtr jnienv, IntPtr native__this, int textColorOut)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Callback for setTextColorOut, forwarding the int unchanged.
            __this.SetTextColorOut (textColorOut);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setTextColorOut' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setTextColorOut", "(I)V", "GetSetTextColorOut_IHandler")]
        public unsafe virtual void SetTextColorOut (int textColorOut)
        {
            // Virtual int setter over setTextColorOut, "(I)V", with the same raw int handling as
            // SetTextColorCenter.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (textColorOut);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setTextColorOut.(I)V", this, __args);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("setTextSize", "(F)V", "")]
        public unsafe void SetTextSize (float size)
        {
            // Non-virtual float setter; size is forwarded unchanged, with no unit conversion in
            // C#.
            const string __id = "setTextSize.(F)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (size);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_setTextXOffset_I;
#pragma warning disable 0169
        static Delegate GetSetTextXOffset_IHandler ()
        {
            if (cb_setTextXOffset_I == null)
                cb_setTextXOffset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextXOffset_I);
            return cb_setTextXOffset_I;
        }

        static void n_SetTextXOffset_I (IntPtr jnienv, IntPtr native__this, int textXOffset)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Callback for setTextXOffset, forwarding the int unchanged.
            __this.SetTextXOffset (textXOffset);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setTextXOffset' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setTextXOffset", "(I)V", "GetSetTextXOffset_IHandler")]
        public unsafe virtual void SetTextXOffset (int textXOffset)
        {
            // Virtual int setter over setTextXOffset, "(I)V". Negative values pass through
            // unchanged.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (textXOffset);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setTextXOffset.(I)V", this, __args);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setTypeface' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
        [Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "")]
        public unsafe void SetTypeface (global::Android.Graphics.Typeface font)
        {
            // Non-virtual. A null font is sent as a null Java reference; otherwise the Typeface
            // handle is lent for the call.
            const string __id = "setTypeface.(Landroid/graphics/Typeface;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_smoothScroll_Lcom_contrarywind_view_WheelView_ACTION_;
#pragma warning disable 0169
        static Delegate GetSmoothScroll_Lcom_contrarywind_view_WheelView_ACTION_Handler ()
        {
            if (cb_smoothScroll_Lcom_contrarywind_view_WheelView_ACTION_ == null)
                cb_smoothScroll_Lcom_contrarywind_view_WheelView_ACTION_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SmoothScroll_Lcom_contrarywind_view_WheelView_ACTION_);
            return cb_smoothScroll_Lcom_contrarywind_view_WheelView_ACTION_;
        }

        static void n_SmoothScroll_Lcom_contrarywind_view_WheelView_ACTION_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
        {
            global::Com.Contrarywind.View.WheelView __this = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java ACTION reference without taking ownership, so a subclass override of
            // SmoothScroll receives the managed enum wrapper.
            global::Com.Contrarywind.View.WheelView.ACTION p0 = global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView.ACTION> (native_action, JniHandleOwnership.DoNotTransfer);
            __this.SmoothScroll (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='smoothScroll' and count(parameter)=1 and parameter[1][@type='com.contrarywind.view.WheelView.ACTION']]"
        [Register ("smoothScroll", "(Lcom/contrarywind/view/WheelView$ACTION;)V", "GetSmoothScroll_Lcom_contrarywind_view_WheelView_ACTION_Handler")]
        public unsafe virtual void SmoothScroll (global::Com.Contrarywind.View.WheelView.ACTION action)
        {
            // Pass WheelView.ACTION.Click, Daggle or Fling. The signature names the nested Java
            // class with a $ separator, not a dot.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("smoothScroll.(Lcom/contrarywind/view/WheelView$ACTION;)V", this, __args);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/constructor[@name='WheelView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe WheelView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already bound to this peer, so the method
            // returns before a second Java instance could be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is sent as a null Java reference; otherwise its handle is lent to
                // the Java constructor.
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // GetType() is used rather than typeof(WheelView) so that a managed subclass
                // allocates its own Java counterpart class, and Java calls to members it overrides
                // reach the managed overrides. For a plain WheelView this allocates
                // com/contrarywind/view/WheelView.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                // Takes ownership of the new local reference and makes it this peer's handle. It
                // must come before FinishCreateInstance, so that calls the Java constructor makes
                // into overridden members find this managed instance.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same signature and arguments on the object
                // that StartCreateInstance allocated.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/constructor[@name='WheelView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe WheelView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the one-argument constructor, for a Java object already bound
            // to this peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // A null attrs is sent as a null Java reference, just like a null context.
                __args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                // Same three-step creation as the one-argument constructor. The signature must
                // name both parameter types in order, or the constructor lookup fails.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Non-virtual getter and setter over getAdapter and setAdapter, typed as the IWheelAdapter
        /// interface.
        /// </summary>
        public unsafe global::Com.Contrarywind.Adapter.IWheelAdapter Adapter {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='getAdapter' and count(parameter)=0]"
            [Register ("getAdapter", "()Lcom/contrarywind/adapter/WheelAdapter;", "")]
            get {
                const string __id = "getAdapter.()Lcom/contrarywind/adapter/WheelAdapter;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // A null result from Java gives null. Otherwise GetObject returns the existing
                // managed peer, or a wrapper over the Java object when none exists, so it need not
                // be the same C# instance that was set.
                return global::Java.Lang.Object.GetObject<global::Com.Contrarywind.Adapter.IWheelAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setAdapter' and count(parameter)=1 and parameter[1][@type='com.contrarywind.adapter.WheelAdapter']]"
            [Register ("setAdapter", "(Lcom/contrarywind/adapter/WheelAdapter;)V", "")]
            set {
                const string __id = "setAdapter.(Lcom/contrarywind/adapter/WheelAdapter;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // value must be Java-backed for the cast, as with SetOnItemSelectedListener. A
                // null value is sent as a null Java reference.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Non-virtual int property over getCurrentItem and setCurrentItem.
        /// </summary>
        public unsafe int CurrentItem {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='getCurrentItem' and count(parameter)=0]"
            [Register ("getCurrentItem", "()I", "")]
            get {
                const string __id = "getCurrentItem.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView']/method[@name='setCurrentItem' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setCurrentItem", "(I)V", "")]
            set {
                const string __id = "setCurrentItem.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The index is forwarded as given, with no range check in C#, so values such as -1
                // or ItemsCount reach Java unchanged.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }
    }
}
