/*
 * Lets C# call a Java object that implements the indicator builder interface, and supplies static
 * callbacks through which Java can call a C# implementation of the same methods. For an outbound
 * call, each method looks up its JNI method ID once on class_ref and stores it. It then packs its
 * arguments into a stack-allocated JValue array, invokes the Java method, and wraps the returned
 * reference as a builder, so the setters can be chained before Build. For an inbound call, each
 * Get…Handler creates and caches a delegate to an n_ method. That method maps the Java receiver to
 * its managed object, calls the same member on it, and hands the result back as a local JNI
 * handle. class_ref is a global reference that the constructor creates and Dispose releases, and
 * every method ID lookup depends on it.
 */
using System;
using Android.Runtime;

namespace Com.Tmall.Ultraviewpager {

	/// <summary>
	/// <para>Builder for indicator. </para>
	/// </summary>
	/// <java-name>com/tmall/ultraviewpager/IUltraIndicatorBuilder</java-name>
	[global::Android.Runtime.Register ("com/tmall/ultraviewpager/IUltraIndicatorBuilder", DoNotGenerateAcw=true)]
	internal class IUltraIndicatorBuilderInvoker : global::Java.Lang.Object, global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder {
		/// <summary>
		/// Keyed on the interface name, so java_class_ref gives the interface class used for the
		/// type check in Validate, not the class of any particular object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/tmall/ultraviewpager/IUltraIndicatorBuilder", typeof (IUltraIndicatorBuilderInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, owned by this
		/// instance. It serves as ThresholdClass and as the class for every method ID lookup, and
		/// it is zero before the constructor body runs and after Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the per-instance concrete class rather than the interface class from _members,
		/// so base-class lookups resolve against the object's real Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed IUltraIndicatorBuilder for the handle, and transfer decides whether
		/// that wrapper takes over the caller's reference.
		/// </summary>
		public static IUltraIndicatorBuilder GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUltraIndicatorBuilder> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose Java object does not
		/// implement the interface throws InvalidCastException before the base class or class_ref
		/// is set up. The message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.tmall.ultraviewpager.IUltraIndicatorBuilder"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and sets it to zero before calling the base Dispose, so a
		/// second Dispose skips the delete instead of releasing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUltraIndicatorBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current JNI frame,
			// so it is promoted to a global reference that lasts as long as this wrapper, and the
			// local one is deleted at once so it does not hold a slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache shared by all instances, filled the first time the handler is requested and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_build;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once and returns that same instance on later calls. The
		/// cast to _JniMarshal_PP_V fixes the native shape as (env, this) with no return value.
		/// </summary>
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Entry point for a call from Java. DoNotTransfer leaves the receiver reference with the
		/// JNI caller, and the call is forwarded to the managed object's Build.
		/// </summary>
		static void n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Build ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, where zero means the ID has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_build;
		public void Build ()
		{
			// The ID is looked up on class_ref only the first time the method is called, which
			// requires class_ref to be valid, so calling after Dispose fails.
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()V");
			// Uses CallVoidMethod because the "()V" descriptor declares no result, so there is
			// nothing to wrap.
			JNIEnv.CallVoidMethod  (Handle, id_build);
		}

		static Delegate cb_setFocusColor_I;
#pragma warning disable 0169
		static Delegate GetSetFocusColor_IHandler ()
		{
			if (cb_setFocusColor_I == null)
				cb_setFocusColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetFocusColor_I);
			return cb_setFocusColor_I;
		}

		/// <summary>
		/// The cached delegate type _JniMarshal_PPI_L matches this shape: env, receiver, one int,
		/// and an object handle as the result.
		/// </summary>
		static IntPtr n_SetFocusColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the returned managed builder into a local reference that the
			// Java caller receives.
			return JNIEnv.ToLocalJniHandle (__this.SetFocusColor (p0));
		}
#pragma warning restore 0169

		IntPtr id_setFocusColor_I;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetFocusColor (int p0)
		{
			if (id_setFocusColor_I == IntPtr.Zero)
				id_setFocusColor_I = JNIEnv.GetMethodID (class_ref, "setFocusColor", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			// One JValue slot matches the single int in "(I)…", and the int is passed as it is
			// without conversion.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to the resulting wrapper, so the
			// caller does not delete it. The result is typed as the builder so the next setter can
			// be chained.
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setFocusColor_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setFocusIcon_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetFocusIcon_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setFocusIcon_Landroid_graphics_Bitmap_ == null)
				cb_setFocusIcon_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFocusIcon_Landroid_graphics_Bitmap_);
			return cb_setFocusIcon_Landroid_graphics_Bitmap_;
		}

		static IntPtr n_SetFocusIcon_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Bitmap reference belongs to the JNI caller, so it is wrapped with DoNotTransfer
			// and not released here.
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFocusIcon (p0));
		}
#pragma warning restore 0169

		IntPtr id_setFocusIcon_Landroid_graphics_Bitmap_;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetFocusIcon (global::Android.Graphics.Bitmap p0)
		{
			if (id_setFocusIcon_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setFocusIcon_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setFocusIcon", "(Landroid/graphics/Bitmap;)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			JValue* __args = stackalloc JValue [1];
			// A null Bitmap is sent as a zero handle, which Java receives as null. Otherwise the
			// bitmap's own handle is passed without giving up ownership.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setFocusIcon_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setFocusResId_I;
#pragma warning disable 0169
		static Delegate GetSetFocusResId_IHandler ()
		{
			if (cb_setFocusResId_I == null)
				cb_setFocusResId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetFocusResId_I);
			return cb_setFocusResId_I;
		}

		/// <summary>
		/// Same inbound pattern as the colour callbacks, with one int argument forwarded unchanged
		/// to SetFocusResId.
		/// </summary>
		static IntPtr n_SetFocusResId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFocusResId (p0));
		}
#pragma warning restore 0169

		IntPtr id_setFocusResId_I;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetFocusResId (int p0)
		{
			// The descriptor "(I)…IUltraIndicatorBuilder;" must match the Java method exactly, or
			// GetMethodID finds nothing.
			if (id_setFocusResId_I == IntPtr.Zero)
				id_setFocusResId_I = JNIEnv.GetMethodID (class_ref, "setFocusResId", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setFocusResId_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setGravity_I;
#pragma warning disable 0169
		static Delegate GetSetGravity_IHandler ()
		{
			if (cb_setGravity_I == null)
				cb_setGravity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetGravity_I);
			return cb_setGravity_I;
		}

		/// <summary>
		/// Forwards the int received from Java unchanged to the managed SetGravity.
		/// </summary>
		static IntPtr n_SetGravity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGravity (p0));
		}
#pragma warning restore 0169

		IntPtr id_setGravity_I;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetGravity (int p0)
		{
			// Like every setter here, the ID is cached in its own per-instance field, so each
			// wrapper instance looks it up once.
			if (id_setGravity_I == IntPtr.Zero)
				id_setGravity_I = JNIEnv.GetMethodID (class_ref, "setGravity", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setGravity_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setIndicatorPadding_I;
#pragma warning disable 0169
		static Delegate GetSetIndicatorPadding_IHandler ()
		{
			if (cb_setIndicatorPadding_I == null)
				cb_setIndicatorPadding_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetIndicatorPadding_I);
			return cb_setIndicatorPadding_I;
		}

		/// <summary>
		/// Forwards the int received from Java unchanged to the managed SetIndicatorPadding.
		/// </summary>
		static IntPtr n_SetIndicatorPadding_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetIndicatorPadding (p0));
		}
#pragma warning restore 0169

		IntPtr id_setIndicatorPadding_I;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetIndicatorPadding (int p0)
		{
			// Looked up on the object's concrete class, so an override in the implementing Java
			// class is the one that is found.
			if (id_setIndicatorPadding_I == IntPtr.Zero)
				id_setIndicatorPadding_I = JNIEnv.GetMethodID (class_ref, "setIndicatorPadding", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setIndicatorPadding_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setMargin_IIII;
#pragma warning disable 0169
		static Delegate GetSetMargin_IIIIHandler ()
		{
			if (cb_setMargin_IIII == null)
				cb_setMargin_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_L) n_SetMargin_IIII);
			return cb_setMargin_IIII;
		}

		/// <summary>
		/// The four ints keep the order Java sent them in, p0 through p3, when passed on to
		/// SetMargin.
		/// </summary>
		static IntPtr n_SetMargin_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMargin (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		IntPtr id_setMargin_IIII;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetMargin (int p0, int p1, int p2, int p3)
		{
			if (id_setMargin_IIII == IntPtr.Zero)
				id_setMargin_IIII = JNIEnv.GetMethodID (class_ref, "setMargin", "(IIII)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			// Slot order must follow the "(IIII)" descriptor. For example, SetMargin(1, 2, 3, 4)
			// stores 1 in slot 0 through 4 in slot 3, and Java receives them as its first through
			// fourth parameters.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setMargin_IIII, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setNormalColor_I;
#pragma warning disable 0169
		static Delegate GetSetNormalColor_IHandler ()
		{
			if (cb_setNormalColor_I == null)
				cb_setNormalColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetNormalColor_I);
			return cb_setNormalColor_I;
		}

		/// <summary>
		/// Same one-int inbound shape as the focus colour callback, forwarded to SetNormalColor.
		/// </summary>
		static IntPtr n_SetNormalColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetNormalColor (p0));
		}
#pragma warning restore 0169

		IntPtr id_setNormalColor_I;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetNormalColor (int p0)
		{
			if (id_setNormalColor_I == IntPtr.Zero)
				id_setNormalColor_I = JNIEnv.GetMethodID (class_ref, "setNormalColor", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			// A single stack slot holds the int, and stack memory is released when the method
			// returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setNormalColor_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setNormalIcon_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetNormalIcon_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setNormalIcon_Landroid_graphics_Bitmap_ == null)
				cb_setNormalIcon_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetNormalIcon_Landroid_graphics_Bitmap_);
			return cb_setNormalIcon_Landroid_graphics_Bitmap_;
		}

		static IntPtr n_SetNormalIcon_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The incoming Bitmap reference is only borrowed, so DoNotTransfer leaves its release
			// to the caller.
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetNormalIcon (p0));
		}
#pragma warning restore 0169

		IntPtr id_setNormalIcon_Landroid_graphics_Bitmap_;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetNormalIcon (global::Android.Graphics.Bitmap p0)
		{
			if (id_setNormalIcon_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setNormalIcon_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setNormalIcon", "(Landroid/graphics/Bitmap;)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			JValue* __args = stackalloc JValue [1];
			// Sends a null icon as a zero handle, and a non-null one as its existing handle
			// without transferring it.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setNormalIcon_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setNormalResId_I;
#pragma warning disable 0169
		static Delegate GetSetNormalResId_IHandler ()
		{
			if (cb_setNormalResId_I == null)
				cb_setNormalResId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetNormalResId_I);
			return cb_setNormalResId_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed SetNormalResId.
		/// </summary>
		static IntPtr n_SetNormalResId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetNormalResId (p0));
		}
#pragma warning restore 0169

		IntPtr id_setNormalResId_I;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetNormalResId (int p0)
		{
			// The ID is resolved once per wrapper instance and reused on later calls.
			if (id_setNormalResId_I == IntPtr.Zero)
				id_setNormalResId_I = JNIEnv.GetMethodID (class_ref, "setNormalResId", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setNormalResId_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_;
#pragma warning disable 0169
		static Delegate GetSetOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_Handler ()
		{
			if (cb_setOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_ == null)
				cb_setOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_);
			return cb_setOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_;
		}

		/// <summary>
		/// Orientation is a Java object rather than a primitive, so it arrives as a handle and is
		/// wrapped with DoNotTransfer before being passed on.
		/// </summary>
		static IntPtr n_SetOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Tmall.Ultraviewpager.UltraViewPager.Orientation p0 = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPager.Orientation> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOrientation (p0));
		}
#pragma warning restore 0169

		IntPtr id_setOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetOrientation (global::Com.Tmall.Ultraviewpager.UltraViewPager.Orientation p0)
		{
			if (id_setOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_ == IntPtr.Zero)
				id_setOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_ = JNIEnv.GetMethodID (class_ref, "setOrientation", "(Lcom/tmall/ultraviewpager/UltraViewPager$Orientation;)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			JValue* __args = stackalloc JValue [1];
			// A null orientation is sent as a zero handle, which Java receives as null, and any
			// other value passes its own handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setRadius_I;
#pragma warning disable 0169
		static Delegate GetSetRadius_IHandler ()
		{
			if (cb_setRadius_I == null)
				cb_setRadius_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetRadius_I);
			return cb_setRadius_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed SetRadius.
		/// </summary>
		static IntPtr n_SetRadius_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRadius (p0));
		}
#pragma warning restore 0169

		IntPtr id_setRadius_I;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetRadius (int p0)
		{
			if (id_setRadius_I == IntPtr.Zero)
				id_setRadius_I = JNIEnv.GetMethodID (class_ref, "setRadius", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			// The int goes straight into the single JValue slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setRadius_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setStrokeColor_I;
#pragma warning disable 0169
		static Delegate GetSetStrokeColor_IHandler ()
		{
			if (cb_setStrokeColor_I == null)
				cb_setStrokeColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetStrokeColor_I);
			return cb_setStrokeColor_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed SetStrokeColor.
		/// </summary>
		static IntPtr n_SetStrokeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetStrokeColor (p0));
		}
#pragma warning restore 0169

		IntPtr id_setStrokeColor_I;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetStrokeColor (int p0)
		{
			if (id_setStrokeColor_I == IntPtr.Zero)
				id_setStrokeColor_I = JNIEnv.GetMethodID (class_ref, "setStrokeColor", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			// One slot for the one int parameter in the descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setStrokeColor_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setStrokeWidth_I;
#pragma warning disable 0169
		static Delegate GetSetStrokeWidth_IHandler ()
		{
			if (cb_setStrokeWidth_I == null)
				cb_setStrokeWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetStrokeWidth_I);
			return cb_setStrokeWidth_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed SetStrokeWidth.
		/// </summary>
		static IntPtr n_SetStrokeWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetStrokeWidth (p0));
		}
#pragma warning restore 0169

		IntPtr id_setStrokeWidth_I;
		public unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetStrokeWidth (int p0)
		{
			// The last setter follows the same pattern: a cached ID on class_ref, one int slot,
			// and a returned builder that takes ownership of the local reference.
			if (id_setStrokeWidth_I == IntPtr.Zero)
				id_setStrokeWidth_I = JNIEnv.GetMethodID (class_ref, "setStrokeWidth", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setStrokeWidth_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
