/*
 * Exposes the Java view class com/yalantis/ucrop/view/OverlayView to managed code through JNI.
 * Each constructor, property and method looks up its Java counterpart in the shared _members table
 * by a "name.signature" string and invokes it on the Java object behind Handle. Calls also run
 * from Java into managed code: for each virtual member, a static Get...Handler method builds and
 * caches a delegate over an n_ method, through which Java reaches a managed override. A
 * constructor must create or adopt the Java object before any other member is used, because every
 * call passes this object's handle. The OverlayViewChange event and the OverlayViewChangeListener
 * property share the single listener slot held by the Java object.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Yalantis.Ucrop.Callback;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Yalantis.Ucrop.View
{
    /// <summary>
    /// Register ties this class to an existing Java class, and DoNotGenerateAcw=true means no Java
    /// callable wrapper is built for this class itself. Managed subclasses still get their own
    /// wrapper, and that wrapper is what the n_ entry points are registered against.
    /// </summary>
    [global::Android.Runtime.Register ("com/yalantis/ucrop/view/OverlayView", DoNotGenerateAcw=true)]
    public class OverlayView : global::Android.Views.View {
        /// <summary>
        /// Each constant is copied into calling assemblies at compile time. It therefore keeps this
        /// value even if the Java field named in its Register attribute holds something else at run
        /// time.
        /// </summary>
        [Register ("DEFAULT_CIRCLE_DIMMED_LAYER")]
        public const bool DefaultCircleDimmedLayer = false;

        /// <summary>
        /// The grid defaults to 2 columns and 2 rows. SetCropGridColumnCount and
        /// SetCropGridRowCount change the counts on a live view.
        /// </summary>
        [Register ("DEFAULT_CROP_GRID_COLUMN_COUNT")]
        public const int DefaultCropGridColumnCount = 2;

        [Register ("DEFAULT_CROP_GRID_ROW_COUNT")]
        public const int DefaultCropGridRowCount = 2;

        /// <summary>
        /// Freestyle cropping starts disabled; the FreestyleCropEnabled property reads and writes
        /// the live value on the Java object.
        /// </summary>
        [Register ("DEFAULT_FREESTYLE_CROP_ENABLED")]
        public const bool DefaultFreestyleCropEnabled = false;

        /// <summary>
        /// The crop frame and the grid are both shown by default; SetShowCropFrame and
        /// SetShowCropGrid switch them per instance.
        /// </summary>
        [Register ("DEFAULT_SHOW_CROP_FRAME")]
        public const bool DefaultShowCropFrame = true;

        [Register ("DEFAULT_SHOW_CROP_GRID")]
        public const bool DefaultShowCropGrid = true;

        /// <summary>
        /// A single member table is shared by all instances. It resolves and caches Java method and
        /// field IDs from the "name.signature" strings used below, and its JniPeerType holds the
        /// Java class reference.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/yalantis/ucrop/view/OverlayView", typeof (OverlayView));

        /// <summary>
        /// Raw JNI handle of the Java class, for code in this assembly that needs the class
        /// reference itself rather than an instance.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// This override makes the runtime and the base View code use this class's member table
        /// instead of View's when they act on this instance.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
        /// binds. The Invoke calls compare them with the actual instance type to choose between
        /// virtual and non-virtual dispatch. As a result, a managed subclass override that calls
        /// base reaches the Java implementation instead of calling itself again.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type paired with ThresholdClass; for an instance of a managed subclass, this
        /// differs from GetType().
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java OverlayView that already exists; transfer says whether this wrapper takes
        /// over javaReference. The runtime uses this constructor when a Java instance reaches
        /// managed code without a managed peer.
        /// </summary>
        protected OverlayView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Passing IntPtr.Zero to the base constructor means View creates no Java object, so this
        /// constructor creates it below.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public OverlayView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the runtime is building the managed side of an object
            // created in Java. Returning here keeps a second Java object from being made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                unsafe {
                    const string __id = "(Landroid/content/Context;)V";
                    var __args = stackalloc JniArgumentValue [1];
                    // A null context reaches the Java constructor as a Java null.
                    __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    // StartCreateInstance creates the Java object and picks its Java class from
                    // GetType(), so a managed subclass gets its own Java class. SetHandle makes
                    // this wrapper own the returned local reference, and FinishCreateInstance
                    // completes construction with the same arguments.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                }
            } finally {
                // Only the raw handle of context went into the argument buffer. KeepAlive keeps
                // the managed object reachable until the JNI calls finish, so it cannot be
                // finalized and its handle released mid-call.
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Follows the same steps as the one-argument constructor and also passes the layout
        /// attribute set; this is the form Android uses when inflating a view from XML.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public OverlayView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                unsafe {
                    const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
                    var __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    // A null attrs reaches Java as null, just as a null context does.
                    __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                }
            } finally {
                // Both reference arguments stay reachable until the JNI calls have used their
                // handles.
                GC.KeepAlive (context);
                GC.KeepAlive (attrs);
            }
        }

        /// <summary>
        /// Adds a default style attribute to the XML constructor and follows the same
        /// create-or-adopt steps.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public OverlayView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                unsafe {
                    const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
                    var __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                    // defStyle is passed by value as a plain int, so only context and attrs need
                    // KeepAlive in the finally block.
                    __args [2] = new JniArgumentValue (defStyle);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                }
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (attrs);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on CropViewRect names this connector, and the runtime calls it
        /// when registering native methods for a managed subclass. The delegate is built once and
        /// kept in cb_getCropViewRect, so every registration gets the same delegate and it stays
        /// alive while Java can call it.
        /// </summary>
        static Delegate GetGetCropViewRectHandler ()
        {
            if (cb_getCropViewRect == null)
                cb_getCropViewRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCropViewRect);
            return cb_getCropViewRect;
        }

        /// <summary>
        /// This is the entry point Java calls for getCropViewRect on a managed subclass. It finds
        /// the managed peer without taking the caller's reference (DoNotTransfer), reads the
        /// possibly overridden CropViewRect, and returns a new local reference that the Java caller
        /// then owns.
        /// </summary>
        static IntPtr n_GetCropViewRect (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CropViewRect);
        }
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCropViewRect with no arguments. TransferLocalRef lets the returned RectF
		/// wrapper take over the local reference from the call, so no reference is left behind.
		/// </summary>
		public virtual unsafe global::Android.Graphics.RectF CropViewRect {
			[Register ("getCropViewRect", "()Landroid/graphics/RectF;", "GetGetCropViewRectHandler")]
			get {
				const string __id = "getCropViewRect.()Landroid/graphics/RectF;";
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
        /// <summary>
        /// Uses the same lazy caching as GetGetCropViewRectHandler, here for the boolean getter;
        /// the delegate lives in cb_isFreestyleCropEnabled.
        /// </summary>
        static Delegate GetIsFreestyleCropEnabledHandler ()
        {
            if (cb_isFreestyleCropEnabled == null)
                cb_isFreestyleCropEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFreestyleCropEnabled);
            return cb_isFreestyleCropEnabled;
        }

        /// <summary>
        /// Java calls this to read FreestyleCropEnabled, and a managed override of the getter runs
        /// here.
        /// </summary>
        static bool n_IsFreestyleCropEnabled (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FreestyleCropEnabled;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for the setter half of FreestyleCropEnabled, cached in
        /// cb_setFreestyleCropEnabled_Z.
        /// </summary>
        static Delegate GetSetFreestyleCropEnabled_ZHandler ()
        {
            if (cb_setFreestyleCropEnabled_Z == null)
                cb_setFreestyleCropEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFreestyleCropEnabled_Z);
            return cb_setFreestyleCropEnabled_Z;
        }

        /// <summary>
        /// Assigns through the managed property so that a subclass override of the setter sees the
        /// value coming from Java.
        /// </summary>
        static void n_SetFreestyleCropEnabled_Z (IntPtr jnienv, IntPtr native__this, bool freestyleCropEnabled)
        {
            global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FreestyleCropEnabled = freestyleCropEnabled;
        }
#pragma warning restore 0169

		/// <summary>
		/// Joins Java isFreestyleCropEnabled and setFreestyleCropEnabled into one property. Each
		/// accessor is registered with its own connector, so a managed override of either side can
		/// be reached from Java.
		/// </summary>
		public virtual unsafe bool FreestyleCropEnabled {
			[Register ("isFreestyleCropEnabled", "()Z", "GetIsFreestyleCropEnabledHandler")]
			get {
				const string __id = "isFreestyleCropEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setFreestyleCropEnabled", "(Z)V", "GetSetFreestyleCropEnabled_ZHandler")]
			set {
				const string __id = "setFreestyleCropEnabled.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				// A boolean is passed by value, so this setter needs no try/finally or KeepAlive.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for the listener getter, cached in cb_getOverlayViewChangeListener.
        /// </summary>
        static Delegate GetGetOverlayViewChangeListenerHandler ()
        {
            if (cb_getOverlayViewChangeListener == null)
                cb_getOverlayViewChangeListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOverlayViewChangeListener);
            return cb_getOverlayViewChangeListener;
        }

        /// <summary>
        /// Returns a fresh local reference to the listener, or a null handle when none is set, and
        /// the Java caller owns that reference.
        /// </summary>
        static IntPtr n_GetOverlayViewChangeListener (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OverlayViewChangeListener);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for the listener setter, cached in the long-named cb_ field declared below.
        /// </summary>
        static Delegate GetSetOverlayViewChangeListener_Lcom_yalantis_ucrop_callback_OverlayViewChangeListener_Handler ()
        {
            if (cb_setOverlayViewChangeListener_Lcom_yalantis_ucrop_callback_OverlayViewChangeListener_ == null)
                cb_setOverlayViewChangeListener_Lcom_yalantis_ucrop_callback_OverlayViewChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOverlayViewChangeListener_Lcom_yalantis_ucrop_callback_OverlayViewChangeListener_);
            return cb_setOverlayViewChangeListener_Lcom_yalantis_ucrop_callback_OverlayViewChangeListener_;
        }

        /// <summary>
        /// The view and the listener are both looked up with DoNotTransfer because the JNI caller
        /// keeps those references. The assignment then goes through the managed property so that
        /// overrides run.
        /// </summary>
        static void n_SetOverlayViewChangeListener_Lcom_yalantis_ucrop_callback_OverlayViewChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListener __callback = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListener> (native__callback, JniHandleOwnership.DoNotTransfer);
            __this.OverlayViewChangeListener = __callback;
        }
#pragma warning restore 0169

        /// <summary>
        /// A weak reference to the implementor object that turns Java listener callbacks into
        /// OverlayViewChange events. It is weak so that this view does not keep the implementor
        /// alive by itself.
        /// </summary>
        WeakReference weak_implementor___SetOverlayViewChangeListener;

        /// <summary>
        /// This factory is passed to EventHelper, which calls it only when no live implementor is
        /// held in weak_implementor___SetOverlayViewChangeListener.
        /// </summary>
        global::Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListenerImplementor __CreateIOverlayViewChangeListenerImplementor ()
        {
            return new global::Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListenerImplementor (this);
        }

        public event EventHandler<global::Com.Yalantis.Ucrop.Callback.OverlayViewChangeEventArgs> OverlayViewChange {
            // Adding a handler reuses the live implementor or creates a new one and installs it as
            // OverlayViewChangeListener, then attaches value to the implementor's Handler. Because
            // of this, several handlers share a single Java listener.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListener, global::Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListenerImplementor>(
                        ref weak_implementor___SetOverlayViewChangeListener,
                        __CreateIOverlayViewChangeListenerImplementor,
                        (__v) => OverlayViewChangeListener = __v,
                        (__h) => __h.Handler += value);
            }

            // Removing a handler detaches value. Once the implementor reports __IsEmpty, the
            // listener is set to null so Java stops calling it. Assigning
            // OverlayViewChangeListener directly replaces whatever the event installed, since both
            // use the same Java slot.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListener, global::Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListenerImplementor>(
                        ref weak_implementor___SetOverlayViewChangeListener,
                        global::Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListenerImplementor.__IsEmpty,
                        (__v) => OverlayViewChangeListener = null,
                        (__h) => __h.Handler -= value);
            }
        }

		/// <summary>
		/// Reads and writes the listener stored on the Java object. The getter wraps the returned
		/// local reference and takes ownership of it (TransferLocalRef).
		/// </summary>
		public virtual unsafe global::Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListener OverlayViewChangeListener {
			[Register ("getOverlayViewChangeListener", "()Lcom/yalantis/ucrop/callback/OverlayViewChangeListener;", "GetGetOverlayViewChangeListenerHandler")]
			get {
				const string __id = "getOverlayViewChangeListener.()Lcom/yalantis/ucrop/callback/OverlayViewChangeListener;";
				return global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.Callback.IOverlayViewChangeListener> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOverlayViewChangeListener", "(Lcom/yalantis/ucrop/callback/OverlayViewChangeListener;)V", "GetSetOverlayViewChangeListener_Lcom_yalantis_ucrop_callback_OverlayViewChangeListener_Handler")]
			set {
				try {
					const string __id = "setOverlayViewChangeListener.(Lcom/yalantis/ucrop/callback/OverlayViewChangeListener;)V";
					var __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a Java null, which clears the listener slot on the
					// Java side.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until Java has received its handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java float-array field mCropGridCenter directly through JNI, with
		/// no Java method running. It is protected, so only subclasses can reach it.
		/// </summary>
		[Register ("mCropGridCenter")]
		protected IList<float> MCropGridCenter {
			get {
				// TransferLocalRef lets the returned list wrapper own the local reference that
				// GetObjectValue produced.
				return JavaArray<float>.FromJniHandle (_members.InstanceFields.GetObjectValue ("mCropGridCenter.[F", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a Java array under a new local reference, and the field then
				// holds its own reference to that array. The local reference is deleted in
				// finally, even if SetValue throws, so it does not fill the JNI local reference
				// table.
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mCropGridCenter.[F", this, new JniObjectReference (native_value));
				} finally {
					 JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same direct field access as MCropGridCenter, here for the Java float-array
		/// field mCropGridCorners.
		/// </summary>
		[Register ("mCropGridCorners")]
		protected IList<float> MCropGridCorners {
			get {
				return JavaArray<float>.FromJniHandle (_members.InstanceFields.GetObjectValue ("mCropGridCorners.[F", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Follows the same convert, store, then delete-local-reference order as the
				// MCropGridCenter setter.
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mCropGridCorners.[F", this, new JniObjectReference (native_value));
				} finally {
					 JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gives direct access to the Java int field mThisHeight. A write changes only the field,
		/// and no Java method is called to react to the new value.
		/// </summary>
		[Register ("mThisHeight")]
		protected int MThisHeight {
			get {
				return _members.InstanceFields.GetInt32Value ("mThisHeight.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mThisHeight.I", this, value);
			}
		}

		/// <summary>
		/// Uses the same direct int field access as MThisHeight, here for mThisWidth; neither
		/// property is a getter or setter on the Java side.
		/// </summary>
		[Register ("mThisWidth")]
		protected int MThisWidth {
			get {
				return _members.InstanceFields.GetInt32Value ("mThisWidth.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mThisWidth.I", this, value);
			}
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector through which Java calls a managed override of drawCropGrid, cached in
        /// cb_drawCropGrid_Landroid_graphics_Canvas_.
        /// </summary>
        static Delegate GetDrawCropGrid_Landroid_graphics_Canvas_Handler ()
        {
            if (cb_drawCropGrid_Landroid_graphics_Canvas_ == null)
                cb_drawCropGrid_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DrawCropGrid_Landroid_graphics_Canvas_);
            return cb_drawCropGrid_Landroid_graphics_Canvas_;
        }

        /// <summary>
        /// Wraps both incoming handles without taking ownership, then dispatches to the virtual
        /// DrawCropGrid so that an override runs.
        /// </summary>
        static void n_DrawCropGrid_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
            __this.DrawCropGrid (canvas);
        }
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual, so a managed subclass can replace grid drawing. Java reaches such an
		/// override through the n_ method above, and calling base from it invokes the Java
		/// drawCropGrid on the same canvas.
		/// </summary>
		[Register ("drawCropGrid", "(Landroid/graphics/Canvas;)V", "GetDrawCropGrid_Landroid_graphics_Canvas_Handler")]
		protected virtual unsafe void DrawCropGrid (global::Android.Graphics.Canvas canvas)
		{
			try {
				const string __id = "drawCropGrid.(Landroid/graphics/Canvas;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the canvas wrapper alive until the Java call that received its raw handle
				// returns.
				GC.KeepAlive (canvas);
			}
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for drawDimmedLayer overrides, cached in
        /// cb_drawDimmedLayer_Landroid_graphics_Canvas_.
        /// </summary>
        static Delegate GetDrawDimmedLayer_Landroid_graphics_Canvas_Handler ()
        {
            if (cb_drawDimmedLayer_Landroid_graphics_Canvas_ == null)
                cb_drawDimmedLayer_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DrawDimmedLayer_Landroid_graphics_Canvas_);
            return cb_drawDimmedLayer_Landroid_graphics_Canvas_;
        }

        /// <summary>
        /// Wraps both handles without taking ownership, then calls the virtual DrawDimmedLayer.
        /// </summary>
        static void n_DrawDimmedLayer_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
            __this.DrawDimmedLayer (canvas);
        }
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual, with the same dispatch pattern as DrawCropGrid; it forwards the
		/// canvas to Java drawDimmedLayer.
		/// </summary>
		[Register ("drawDimmedLayer", "(Landroid/graphics/Canvas;)V", "GetDrawDimmedLayer_Landroid_graphics_Canvas_Handler")]
		protected virtual unsafe void DrawDimmedLayer (global::Android.Graphics.Canvas canvas)
		{
			try {
				const string __id = "drawDimmedLayer.(Landroid/graphics/Canvas;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (canvas);
			}
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for init overrides, cached in cb_init.
        /// </summary>
        static Delegate GetInitHandler ()
        {
            if (cb_init == null)
                cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
            return cb_init;
        }

        /// <summary>
        /// Entry point from Java for init; it finds the managed peer and runs its possibly
        /// overridden Init.
        /// </summary>
        static void n_Init (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Init ();
        }
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments, so the Java init call needs no argument buffer and nothing to keep
		/// alive.
		/// </summary>
		[Register ("init", "()V", "GetInitHandler")]
		protected virtual unsafe void Init ()
		{
			const string __id = "init.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for processStyledAttributes overrides, cached in the matching cb_ field.
        /// </summary>
        static Delegate GetProcessStyledAttributes_Landroid_content_res_TypedArray_Handler ()
        {
            if (cb_processStyledAttributes_Landroid_content_res_TypedArray_ == null)
                cb_processStyledAttributes_Landroid_content_res_TypedArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProcessStyledAttributes_Landroid_content_res_TypedArray_);
            return cb_processStyledAttributes_Landroid_content_res_TypedArray_;
        }

        /// <summary>
        /// Wraps the TypedArray handle without taking ownership; the Java caller stays responsible
        /// for it.
        /// </summary>
        static void n_ProcessStyledAttributes_Landroid_content_res_TypedArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Res.TypedArray a = global::Java.Lang.Object.GetObject<global::Android.Content.Res.TypedArray> (native_a, JniHandleOwnership.DoNotTransfer);
            __this.ProcessStyledAttributes (a);
        }
#pragma warning restore 0169

		/// <summary>
		/// Forwards the styled attribute array to Java processStyledAttributes, where a null a is
		/// passed as a Java null. It is protected virtual, so subclasses can read extra attributes
		/// and then call base.
		/// </summary>
		[Register ("processStyledAttributes", "(Landroid/content/res/TypedArray;)V", "GetProcessStyledAttributes_Landroid_content_res_TypedArray_Handler")]
		protected virtual unsafe void ProcessStyledAttributes (global::Android.Content.Res.TypedArray a)
		{
			try {
				const string __id = "processStyledAttributes.(Landroid/content/res/TypedArray;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the TypedArray wrapper alive until Java has used its handle.
				GC.KeepAlive (a);
			}
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for setCircleDimmedLayer overrides, cached in cb_setCircleDimmedLayer_Z.
        /// </summary>
        static Delegate GetSetCircleDimmedLayer_ZHandler ()
        {
            if (cb_setCircleDimmedLayer_Z == null)
                cb_setCircleDimmedLayer_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCircleDimmedLayer_Z);
            return cb_setCircleDimmedLayer_Z;
        }

        /// <summary>
        /// Dispatches a call from Java to the managed, possibly overridden SetCircleDimmedLayer.
        /// </summary>
        static void n_SetCircleDimmedLayer_Z (IntPtr jnienv, IntPtr native__this, bool circleDimmedLayer)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCircleDimmedLayer (circleDimmedLayer);
        }
#pragma warning restore 0169

		/// <summary>
		/// Passes the flag by value to Java setCircleDimmedLayer.
		/// </summary>
		[Register ("setCircleDimmedLayer", "(Z)V", "GetSetCircleDimmedLayer_ZHandler")]
		public virtual unsafe void SetCircleDimmedLayer (bool circleDimmedLayer)
		{
			const string __id = "setCircleDimmedLayer.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (circleDimmedLayer);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for setCropFrameColor overrides, cached in cb_setCropFrameColor_I.
        /// </summary>
        static Delegate GetSetCropFrameColor_IHandler ()
        {
            if (cb_setCropFrameColor_I == null)
                cb_setCropFrameColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCropFrameColor_I);
            return cb_setCropFrameColor_I;
        }

        /// <summary>
        /// Routes the int from Java into the managed SetCropFrameColor.
        /// </summary>
        static void n_SetCropFrameColor_I (IntPtr jnienv, IntPtr native__this, int color)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCropFrameColor (color);
        }
#pragma warning restore 0169

		/// <summary>
		/// Passes color unchanged as a raw int to Java setCropFrameColor.
		/// </summary>
		[Register ("setCropFrameColor", "(I)V", "GetSetCropFrameColor_IHandler")]
		public virtual unsafe void SetCropFrameColor (int color)
		{
			const string __id = "setCropFrameColor.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for setCropFrameStrokeWidth overrides, cached in its cb_ field.
        /// </summary>
        static Delegate GetSetCropFrameStrokeWidth_IHandler ()
        {
            if (cb_setCropFrameStrokeWidth_I == null)
                cb_setCropFrameStrokeWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCropFrameStrokeWidth_I);
            return cb_setCropFrameStrokeWidth_I;
        }

        /// <summary>
        /// Routes width from Java into the managed SetCropFrameStrokeWidth.
        /// </summary>
        static void n_SetCropFrameStrokeWidth_I (IntPtr jnienv, IntPtr native__this, int width)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCropFrameStrokeWidth (width);
        }
#pragma warning restore 0169

		/// <summary>
		/// Passes width to Java setCropFrameStrokeWidth as an int; no range is checked here.
		/// </summary>
		[Register ("setCropFrameStrokeWidth", "(I)V", "GetSetCropFrameStrokeWidth_IHandler")]
		public virtual unsafe void SetCropFrameStrokeWidth (int width)
		{
			const string __id = "setCropFrameStrokeWidth.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (width);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for setCropGridColor overrides, cached in cb_setCropGridColor_I.
        /// </summary>
        static Delegate GetSetCropGridColor_IHandler ()
        {
            if (cb_setCropGridColor_I == null)
                cb_setCropGridColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCropGridColor_I);
            return cb_setCropGridColor_I;
        }

        /// <summary>
        /// Routes color from Java into the managed SetCropGridColor.
        /// </summary>
        static void n_SetCropGridColor_I (IntPtr jnienv, IntPtr native__this, int color)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCropGridColor (color);
        }
#pragma warning restore 0169

		/// <summary>
		/// Forwards the grid color as a raw int, separate from the frame color set by
		/// SetCropFrameColor.
		/// </summary>
		[Register ("setCropGridColor", "(I)V", "GetSetCropGridColor_IHandler")]
		public virtual unsafe void SetCropGridColor (int color)
		{
			const string __id = "setCropGridColor.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for setCropGridColumnCount overrides, cached in its cb_ field.
        /// </summary>
        static Delegate GetSetCropGridColumnCount_IHandler ()
        {
            if (cb_setCropGridColumnCount_I == null)
                cb_setCropGridColumnCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCropGridColumnCount_I);
            return cb_setCropGridColumnCount_I;
        }

        /// <summary>
        /// Routes the column count from Java into the managed SetCropGridColumnCount.
        /// </summary>
        static void n_SetCropGridColumnCount_I (IntPtr jnienv, IntPtr native__this, int cropGridColumnCount)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCropGridColumnCount (cropGridColumnCount);
        }
#pragma warning restore 0169

		/// <summary>
		/// Forwards the count as given. Zero and negative values are not checked in this wrapper;
		/// whatever check exists happens in the Java method.
		/// </summary>
		[Register ("setCropGridColumnCount", "(I)V", "GetSetCropGridColumnCount_IHandler")]
		public virtual unsafe void SetCropGridColumnCount (int cropGridColumnCount)
		{
			const string __id = "setCropGridColumnCount.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cropGridColumnCount);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for setCropGridRowCount overrides, cached in cb_setCropGridRowCount_I.
        /// </summary>
        static Delegate GetSetCropGridRowCount_IHandler ()
        {
            if (cb_setCropGridRowCount_I == null)
                cb_setCropGridRowCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCropGridRowCount_I);
            return cb_setCropGridRowCount_I;
        }

        /// <summary>
        /// Routes the row count from Java into the managed SetCropGridRowCount.
        /// </summary>
        static void n_SetCropGridRowCount_I (IntPtr jnienv, IntPtr native__this, int cropGridRowCount)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCropGridRowCount (cropGridRowCount);
        }
#pragma warning restore 0169

		/// <summary>
		/// Forwards the row count unchanged, like SetCropGridColumnCount.
		/// </summary>
		[Register ("setCropGridRowCount", "(I)V", "GetSetCropGridRowCount_IHandler")]
		public virtual unsafe void SetCropGridRowCount (int cropGridRowCount)
		{
			const string __id = "setCropGridRowCount.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cropGridRowCount);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for setCropGridStrokeWidth overrides, cached in its cb_ field.
        /// </summary>
        static Delegate GetSetCropGridStrokeWidth_IHandler ()
        {
            if (cb_setCropGridStrokeWidth_I == null)
                cb_setCropGridStrokeWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCropGridStrokeWidth_I);
            return cb_setCropGridStrokeWidth_I;
        }

        /// <summary>
        /// Routes width from Java into the managed SetCropGridStrokeWidth.
        /// </summary>
        static void n_SetCropGridStrokeWidth_I (IntPtr jnienv, IntPtr native__this, int width)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCropGridStrokeWidth (width);
        }
#pragma warning restore 0169

		/// <summary>
		/// Forwards the grid stroke width as an int, separate from the frame stroke width.
		/// </summary>
		[Register ("setCropGridStrokeWidth", "(I)V", "GetSetCropGridStrokeWidth_IHandler")]
		public virtual unsafe void SetCropGridStrokeWidth (int width)
		{
			const string __id = "setCropGridStrokeWidth.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (width);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for setDimmedColor overrides, cached in cb_setDimmedColor_I.
        /// </summary>
        static Delegate GetSetDimmedColor_IHandler ()
        {
            if (cb_setDimmedColor_I == null)
                cb_setDimmedColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDimmedColor_I);
            return cb_setDimmedColor_I;
        }

        /// <summary>
        /// Routes dimmedColor from Java into the managed SetDimmedColor.
        /// </summary>
        static void n_SetDimmedColor_I (IntPtr jnienv, IntPtr native__this, int dimmedColor)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDimmedColor (dimmedColor);
        }
#pragma warning restore 0169

		/// <summary>
		/// Forwards the dimmed color as a raw int to Java setDimmedColor.
		/// </summary>
		[Register ("setDimmedColor", "(I)V", "GetSetDimmedColor_IHandler")]
		public virtual unsafe void SetDimmedColor (int dimmedColor)
		{
			const string __id = "setDimmedColor.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dimmedColor);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for setShowCropFrame overrides, cached in cb_setShowCropFrame_Z.
        /// </summary>
        static Delegate GetSetShowCropFrame_ZHandler ()
        {
            if (cb_setShowCropFrame_Z == null)
                cb_setShowCropFrame_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowCropFrame_Z);
            return cb_setShowCropFrame_Z;
        }

        /// <summary>
        /// Routes the flag from Java into the managed SetShowCropFrame.
        /// </summary>
        static void n_SetShowCropFrame_Z (IntPtr jnienv, IntPtr native__this, bool showCropFrame)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetShowCropFrame (showCropFrame);
        }
#pragma warning restore 0169

		/// <summary>
		/// Passes showCropFrame by value; DefaultShowCropFrame above is the matching default.
		/// </summary>
		[Register ("setShowCropFrame", "(Z)V", "GetSetShowCropFrame_ZHandler")]
		public virtual unsafe void SetShowCropFrame (bool showCropFrame)
		{
			const string __id = "setShowCropFrame.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showCropFrame);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for setShowCropGrid overrides, cached in cb_setShowCropGrid_Z.
        /// </summary>
        static Delegate GetSetShowCropGrid_ZHandler ()
        {
            if (cb_setShowCropGrid_Z == null)
                cb_setShowCropGrid_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowCropGrid_Z);
            return cb_setShowCropGrid_Z;
        }

        /// <summary>
        /// Routes the flag from Java into the managed SetShowCropGrid.
        /// </summary>
        static void n_SetShowCropGrid_Z (IntPtr jnienv, IntPtr native__this, bool showCropGrid)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetShowCropGrid (showCropGrid);
        }
#pragma warning restore 0169

		/// <summary>
		/// Passes showCropGrid by value; DefaultShowCropGrid above is the matching default.
		/// </summary>
		[Register ("setShowCropGrid", "(Z)V", "GetSetShowCropGrid_ZHandler")]
		public virtual unsafe void SetShowCropGrid (bool showCropGrid)
		{
			const string __id = "setShowCropGrid.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showCropGrid);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for setTargetAspectRatio overrides, cached in cb_setTargetAspectRatio_F.
        /// </summary>
        static Delegate GetSetTargetAspectRatio_FHandler ()
        {
            if (cb_setTargetAspectRatio_F == null)
                cb_setTargetAspectRatio_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTargetAspectRatio_F);
            return cb_setTargetAspectRatio_F;
        }

        /// <summary>
        /// Routes the float ratio from Java into the managed SetTargetAspectRatio.
        /// </summary>
        static void n_SetTargetAspectRatio_F (IntPtr jnienv, IntPtr native__this, float targetAspectRatio)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetTargetAspectRatio (targetAspectRatio);
        }
#pragma warning restore 0169

		/// <summary>
		/// Passes the ratio as a float to Java setTargetAspectRatio; zero, negative and NaN values
		/// are passed through without a check here.
		/// </summary>
		[Register ("setTargetAspectRatio", "(F)V", "GetSetTargetAspectRatio_FHandler")]
		public virtual unsafe void SetTargetAspectRatio (float targetAspectRatio)
		{
			const string __id = "setTargetAspectRatio.(F)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (targetAspectRatio);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
        /// <summary>
        /// Connector for setupCropBounds overrides, cached in cb_setupCropBounds.
        /// </summary>
        static Delegate GetSetupCropBoundsHandler ()
        {
            if (cb_setupCropBounds == null)
                cb_setupCropBounds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetupCropBounds);
            return cb_setupCropBounds;
        }

        /// <summary>
        /// Entry point from Java for setupCropBounds; it runs the managed, possibly overridden
        /// SetupCropBounds.
        /// </summary>
        static void n_SetupCropBounds (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Yalantis.Ucrop.View.OverlayView __this = global::Java.Lang.Object.GetObject<global::Com.Yalantis.Ucrop.View.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetupCropBounds ();
        }
#pragma warning restore 0169

		/// <summary>
		/// Public and takes no arguments, so callers can invoke Java setupCropBounds directly;
		/// nothing is passed or kept alive.
		/// </summary>
		[Register ("setupCropBounds", "()V", "GetSetupCropBoundsHandler")]
		public virtual unsafe void SetupCropBounds ()
		{
			const string __id = "setupCropBounds.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

        /// <summary>
        /// These static fields hold each connector delegate once it is built, keeping it reachable
        /// for as long as Java may call through it. Each field is null until its Get...Handler
        /// method first runs, and all instances share them.
        /// </summary>
        private static Delegate cb_getCropViewRect;
        private static Delegate cb_isFreestyleCropEnabled;
        private static Delegate cb_setFreestyleCropEnabled_Z;
        private static Delegate cb_getOverlayViewChangeListener;
        private static Delegate cb_setOverlayViewChangeListener_Lcom_yalantis_ucrop_callback_OverlayViewChangeListener_;
        private static Delegate cb_drawCropGrid_Landroid_graphics_Canvas_;
        private static Delegate cb_drawDimmedLayer_Landroid_graphics_Canvas_;
        private static Delegate cb_init;
        private static Delegate cb_processStyledAttributes_Landroid_content_res_TypedArray_;
        private static Delegate cb_setCircleDimmedLayer_Z;
        private static Delegate cb_setCropFrameColor_I;
        private static Delegate cb_setCropFrameStrokeWidth_I;
        private static Delegate cb_setCropGridColor_I;
        private static Delegate cb_setCropGridColumnCount_I;
        private static Delegate cb_setCropGridRowCount_I;
        private static Delegate cb_setCropGridStrokeWidth_I;
        private static Delegate cb_setDimmedColor_I;
        private static Delegate cb_setShowCropFrame_Z;
        private static Delegate cb_setShowCropGrid_Z;
        private static Delegate cb_setTargetAspectRatio_F;
        private static Delegate cb_setupCropBounds;
    }
}
