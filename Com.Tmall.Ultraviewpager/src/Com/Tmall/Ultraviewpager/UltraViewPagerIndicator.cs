/*
 * Wraps the Java class com/tmall/ultraviewpager/UltraViewPagerIndicator in a managed Android View,
 * so C# code can create, configure and drive it. Each public method packs its arguments into a
 * stack-allocated array of JNI values and calls the Java method with the same name and signature
 * through the shared _members table. The Java object does the work and holds all indicator state;
 * the managed side keeps only the handle. For calls from Java into C#, each Register attribute
 * names a handler getter, and its static n_ method finds the managed peer and calls the virtual
 * method, so an override in a managed subclass is reached. Most setters return an
 * IUltraIndicatorBuilder, so calls can be chained.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tmall.Ultraviewpager {
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw=true tells the build not to emit a
	/// Java wrapper class for this type, because the Java class it names already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/tmall/ultraviewpager/UltraViewPagerIndicator", DoNotGenerateAcw=true)]
	public class UltraViewPagerIndicator : global::Android.Views.View, global::AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// One table for the whole type. It resolves the Java class and looks up method IDs from
		/// the "name.signature" strings used below. Every constructor and instance call in this
		/// class goes through it, and typeof tells it which managed type stands for that Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tmall/ultraviewpager/UltraViewPagerIndicator", typeof (UltraViewPagerIndicator));

		/// <summary>
		/// Raw JNI handle of the resolved Java class. Being internal, it is reachable only from
		/// code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the inherited View machinery use this type's member table, so
		/// method lookups resolve against the indicator class instead of android.view.View.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type this wrapper
		/// declares. The runtime compares them with the instance's actual type to tell this class
		/// apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and the runtime needs a managed wrapper for it.
		/// The transfer value says whether the wrapper takes over the reference in javaReference or
		/// leaves it to the caller.
		/// </summary>
		protected UltraViewPagerIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java indicator from a Context. The base call passes IntPtr.Zero so that
		/// View does not create a Java object of its own first.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe UltraViewPagerIndicator (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object was already bound to this instance, for
			// example when Java created the object and the runtime is activating its managed peer.
			// Returning early avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature. It must match a Java constructor exactly, or the lookup
			// fails when the call is made.
			const string __id = "(Landroid/content/Context;)V";
			// The argument array lives on the stack and is valid only for the length of this call,
			// so no heap allocation is made per construction.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as IntPtr.Zero, which Java receives as null. A non-null
			// context must derive from Java.Lang.Object, because it is cast to that type to read
			// its handle.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Allocates the Java object. Passing GetType() instead of the declared type lets a
			// managed subclass be created as its own Java class, so its overrides can be reached
			// from Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle is bound before FinishCreateInstance runs. Any callback that the Java
			// constructor makes into an overridden method can then find this managed peer.
			// TransferLocalRef hands the local reference to the wrapper to manage.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same signature and arguments on the object
			// allocated above.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Same creation steps as the Context-only constructor, with an AttributeSet added in the
		/// second JNI slot.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe UltraViewPagerIndicator (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attrs becomes a Java null. A non-null one must derive from Java.Lang.Object
			// for the cast to succeed.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Same creation steps, with defStyleAttr added as a third, plain int argument.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe UltraViewPagerIndicator (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The int is copied as-is into the "I" slot of the signature; no range check is made
			// on the managed side.
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		/// <summary>
		/// Cached delegate for the build callback, created on first request and then reused for the
		/// life of the process.
		/// </summary>
		static Delegate cb_build;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Build. The runtime calls it when registering a
		/// managed subclass that overrides Build, so that Java calls to build() go to n_Build. The
		/// null check creates the wrapper delegate only once; later calls return the cached one.
		/// </summary>
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Entry point for Java calling build() on an object whose managed type overrides Build. It
		/// maps the JNI this-reference back to the managed peer and dispatches virtually.
		/// </summary>
		static void n_Build (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller and must not be freed
			// here. The null-forgiving operator assumes a peer always exists for a live
			// this-reference.
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Build ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The third Register argument names the handler getter above, which links the Java method
		/// to its managed callback.
		/// </summary>
		[global::Android.Runtime.Register ("build", "()V", "GetBuildHandler")]
		public virtual unsafe void Build ()
		{
			// The id has the form "javaName.jniSignature", and _members uses it as the cache key
			// for the method ID.
			const string __id = "build.()V";
			// Passes null as the argument pointer because build takes no parameters. When called
			// on this exact type the Java call is virtual; for a managed subclass it is
			// non-virtual, so a base call from an override runs the Java code instead of looping
			// back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the scroll-state callback, which this class receives as a ViewPager
		/// page-change listener.
		/// </summary>
		static Delegate cb_onPageScrollStateChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily and returns the same instance on each later call.
		/// </summary>
		static Delegate GetOnPageScrollStateChanged_IHandler ()
		{
			if (cb_onPageScrollStateChanged_I == null)
				cb_onPageScrollStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPageScrollStateChanged_I);
			return cb_onPageScrollStateChanged_I;
		}

		/// <summary>
		/// Forwards the state int from Java unchanged to the possibly overridden managed method.
		/// </summary>
		static void n_OnPageScrollStateChanged_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPageScrollStateChanged (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invoked because the class implements ViewPager.IOnPageChangeListener. The managed side
		/// only marshals the int; the Java implementation decides what each state value means.
		/// </summary>
		[global::Android.Runtime.Register ("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler")]
		public virtual unsafe void OnPageScrollStateChanged (int state)
		{
			const string __id = "onPageScrollStateChanged.(I)V";
			// One slot for the single int parameter of "(I)V".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (state);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the onPageScrolled callback with the (int, float, int) shape.
		/// </summary>
		static Delegate cb_onPageScrolled_IFI;
#pragma warning disable 0169
		/// <summary>
		/// The Action type must list JNIEnv, this, then int, float, int, in that order, to match
		/// the native shape "(IFI)V".
		/// </summary>
		static Delegate GetOnPageScrolled_IFIHandler ()
		{
			if (cb_onPageScrolled_IFI == null)
				cb_onPageScrolled_IFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, int>) n_OnPageScrolled_IFI);
			return cb_onPageScrolled_IFI;
		}

		/// <summary>
		/// Receives the three scroll values from Java and passes them on in the same order.
		/// </summary>
		static void n_OnPageScrolled_IFI (IntPtr jnienv, IntPtr native__this, int position, float positionOffset, int positionOffsetPixels)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPageScrolled (position, positionOffset, positionOffsetPixels);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a scroll update to the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler")]
		public virtual unsafe void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
			const string __id = "onPageScrolled.(IFI)V";
			// Slots follow parameter order, and the "(IFI)V" signature fixes the types. For
			// example, OnPageScrolled(2, 0.25f, 270) fills slot 0 with int 2, slot 1 with float
			// 0.25 and slot 2 with int 270. Swapping slots 1 and 2 would send the values with the
			// wrong JNI types.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (position);
			__args [1] = new JniArgumentValue (positionOffset);
			__args [2] = new JniArgumentValue (positionOffsetPixels);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the page-selected callback.
		/// </summary>
		static Delegate cb_onPageSelected_I;
#pragma warning disable 0169
		static Delegate GetOnPageSelected_IHandler ()
		{
			if (cb_onPageSelected_I == null)
				cb_onPageSelected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPageSelected_I);
			return cb_onPageSelected_I;
		}

		/// <summary>
		/// Passes the selected position from Java to the managed method with no range check.
		/// </summary>
		static void n_OnPageSelected_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPageSelected (position);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a page selection to the Java implementation, which works out how to update the
		/// indicator from the position.
		/// </summary>
		[global::Android.Runtime.Register ("onPageSelected", "(I)V", "GetOnPageSelected_IHandler")]
		public virtual unsafe void OnPageSelected (int position)
		{
			const string __id = "onPageSelected.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setFocusColor. Unlike the listener callbacks, this one returns an
		/// object reference to Java.
		/// </summary>
		static Delegate cb_setFocusColor_I;
#pragma warning disable 0169
		static Delegate GetSetFocusColor_IHandler ()
		{
			// The Func returns IntPtr because the Java method returns a builder reference, which
			// must go back across JNI as a handle.
			if (cb_setFocusColor_I == null)
				cb_setFocusColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetFocusColor_I);
			return cb_setFocusColor_I;
		}

		/// <summary>
		/// Runs the managed SetFocusColor and converts its IUltraIndicatorBuilder result into a new
		/// JNI local reference, which Java receives as the return value.
		/// </summary>
		static IntPtr n_SetFocusColor_I (IntPtr jnienv, IntPtr native__this, int focusColor)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetFocusColor (focusColor));
		}
#pragma warning restore 0169

		/// <summary>
		/// Java returns an IUltraIndicatorBuilder, so setter calls can be chained. Which object
		/// comes back is decided by the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("setFocusColor", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetFocusColor_IHandler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetFocusColor (int focusColor)
		{
			const string __id = "setFocusColor.(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (focusColor);
			// TransferLocalRef gives the returned local reference to the wrapper that GetObject
			// produces or reuses, so the reference is released by the managed side and is not
			// leaked per call.
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setFocusIcon, whose argument is a Bitmap object instead of a
		/// primitive.
		/// </summary>
		static Delegate cb_setFocusIcon_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetFocusIcon_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setFocusIcon_Landroid_graphics_Bitmap_ == null)
				cb_setFocusIcon_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFocusIcon_Landroid_graphics_Bitmap_);
			return cb_setFocusIcon_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Maps both the this-reference and the bitmap reference to managed peers. A null Java
		/// bitmap comes through as a null managed Bitmap.
		/// </summary>
		static IntPtr n_SetFocusIcon_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the bitmap reference also belongs to the JNI caller.
			global::Android.Graphics.Bitmap? bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFocusIcon (bitmap));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a Bitmap to the Java indicator. The parameter is nullable, and null reaches Java
		/// as null.
		/// </summary>
		[global::Android.Runtime.Register ("setFocusIcon", "(Landroid/graphics/Bitmap;)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetFocusIcon_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetFocusIcon (global::Android.Graphics.Bitmap? bitmap)
		{
			const string __id = "setFocusIcon.(Landroid/graphics/Bitmap;)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Bitmap derives from Java.Lang.Object, so the cast only reads its existing handle. No
			// copy of the pixels is made on this side.
			__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setFocusResId.
		/// </summary>
		static Delegate cb_setFocusResId_I;
#pragma warning disable 0169
		static Delegate GetSetFocusResId_IHandler ()
		{
			if (cb_setFocusResId_I == null)
				cb_setFocusResId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetFocusResId_I);
			return cb_setFocusResId_I;
		}

		/// <summary>
		/// Forwards the int resource id from Java unchanged.
		/// </summary>
		static IntPtr n_SetFocusResId_I (IntPtr jnienv, IntPtr native__this, int focusResId)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetFocusResId (focusResId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a raw int to Java. The managed side does not check that the id names a real
		/// resource.
		/// </summary>
		[global::Android.Runtime.Register ("setFocusResId", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetFocusResId_IHandler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetFocusResId (int focusResId)
		{
			const string __id = "setFocusResId.(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (focusResId);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setGravity.
		/// </summary>
		static Delegate cb_setGravity_I;
#pragma warning disable 0169
		static Delegate GetSetGravity_IHandler ()
		{
			if (cb_setGravity_I == null)
				cb_setGravity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetGravity_I);
			return cb_setGravity_I;
		}

		/// <summary>
		/// Forwards the gravity int from Java to the managed method.
		/// </summary>
		static IntPtr n_SetGravity_I (IntPtr jnienv, IntPtr native__this, int gravity)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetGravity (gravity));
		}
#pragma warning restore 0169

		/// <summary>
		/// The gravity value is passed as a plain int, so any flag combination reaches Java
		/// unchanged and is read there.
		/// </summary>
		[global::Android.Runtime.Register ("setGravity", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetGravity_IHandler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetGravity (int gravity)
		{
			const string __id = "setGravity.(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (gravity);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setIndicatorPadding.
		/// </summary>
		static Delegate cb_setIndicatorPadding_I;
#pragma warning disable 0169
		static Delegate GetSetIndicatorPadding_IHandler ()
		{
			if (cb_setIndicatorPadding_I == null)
				cb_setIndicatorPadding_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetIndicatorPadding_I);
			return cb_setIndicatorPadding_I;
		}

		/// <summary>
		/// Forwards the padding int from Java unchanged.
		/// </summary>
		static IntPtr n_SetIndicatorPadding_I (IntPtr jnienv, IntPtr native__this, int indicatorPadding)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetIndicatorPadding (indicatorPadding));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one int to Java as a padding value. The managed side applies no unit conversion.
		/// </summary>
		[global::Android.Runtime.Register ("setIndicatorPadding", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetIndicatorPadding_IHandler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetIndicatorPadding (int indicatorPadding)
		{
			const string __id = "setIndicatorPadding.(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (indicatorPadding);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setMargin, which takes four ints.
		/// </summary>
		static Delegate cb_setMargin_IIII;
#pragma warning disable 0169
		static Delegate GetSetMargin_IIIIHandler ()
		{
			// Func with four int parameters after JNIEnv and this, matching "(IIII)" followed by
			// an object return.
			if (cb_setMargin_IIII == null)
				cb_setMargin_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_SetMargin_IIII);
			return cb_setMargin_IIII;
		}

		/// <summary>
		/// Receives left, top, right and bottom from Java in that order and passes them on in the
		/// same order.
		/// </summary>
		static IntPtr n_SetMargin_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetMargin (left, top, right, bottom));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets all four margins in one call and returns the builder.
		/// </summary>
		[global::Android.Runtime.Register ("setMargin", "(IIII)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetMargin_IIIIHandler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetMargin (int left, int top, int right, int bottom)
		{
			const string __id = "setMargin.(IIII)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			// Four slots in left, top, right, bottom order. For example, SetMargin(8, 4, 8, 4)
			// sends 8, 4, 8, 4; swapping two arguments would swap those edges on the Java side,
			// because all four share the int type and JNI cannot catch the mistake.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setNormalColor, the counterpart of setFocusColor.
		/// </summary>
		static Delegate cb_setNormalColor_I;
#pragma warning disable 0169
		static Delegate GetSetNormalColor_IHandler ()
		{
			if (cb_setNormalColor_I == null)
				cb_setNormalColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetNormalColor_I);
			return cb_setNormalColor_I;
		}

		/// <summary>
		/// Forwards the color int from Java and returns the resulting builder as a new local
		/// reference.
		/// </summary>
		static IntPtr n_SetNormalColor_I (IntPtr jnienv, IntPtr native__this, int normalColor)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetNormalColor (normalColor));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the color as a plain int. Any int, including negative values, is valid for JNI.
		/// </summary>
		[global::Android.Runtime.Register ("setNormalColor", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetNormalColor_IHandler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetNormalColor (int normalColor)
		{
			const string __id = "setNormalColor.(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (normalColor);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setNormalIcon, which has the same Bitmap-to-builder shape as
		/// setFocusIcon.
		/// </summary>
		static Delegate cb_setNormalIcon_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetNormalIcon_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setNormalIcon_Landroid_graphics_Bitmap_ == null)
				cb_setNormalIcon_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNormalIcon_Landroid_graphics_Bitmap_);
			return cb_setNormalIcon_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Maps the possibly null bitmap reference to a managed Bitmap before calling the managed
		/// setter.
		/// </summary>
		static IntPtr n_SetNormalIcon_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetNormalIcon (bitmap));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the normal-state Bitmap to Java. Null is passed through as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setNormalIcon", "(Landroid/graphics/Bitmap;)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetNormalIcon_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetNormalIcon (global::Android.Graphics.Bitmap? bitmap)
		{
			const string __id = "setNormalIcon.(Landroid/graphics/Bitmap;)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setNormalResId.
		/// </summary>
		static Delegate cb_setNormalResId_I;
#pragma warning disable 0169
		static Delegate GetSetNormalResId_IHandler ()
		{
			if (cb_setNormalResId_I == null)
				cb_setNormalResId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetNormalResId_I);
			return cb_setNormalResId_I;
		}

		/// <summary>
		/// Forwards the resource id int from Java to the managed method.
		/// </summary>
		static IntPtr n_SetNormalResId_I (IntPtr jnienv, IntPtr native__this, int normalResId)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetNormalResId (normalResId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the int id straight to Java, with the same handling as SetFocusResId.
		/// </summary>
		[global::Android.Runtime.Register ("setNormalResId", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetNormalResId_IHandler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetNormalResId (int normalResId)
		{
			const string __id = "setNormalResId.(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (normalResId);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setOrientation, whose argument is the Java nested type
		/// UltraViewPager$Orientation.
		/// </summary>
		static Delegate cb_setOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_;
#pragma warning disable 0169
		static Delegate GetSetOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_Handler ()
		{
			if (cb_setOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_ == null)
				cb_setOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_);
			return cb_setOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_;
		}

		/// <summary>
		/// Maps the orientation reference to its managed peer. A null reference gives a null orien.
		/// </summary>
		static IntPtr n_SetOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orien)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tmall.Ultraviewpager.UltraViewPager.Orientation? orien = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPager.Orientation> (native_orien, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOrientation (orien));
		}
#pragma warning restore 0169

		/// <summary>
		/// The "$" in the signature marks Orientation as a nested Java class of UltraViewPager. The
		/// value is an object reference, not an int.
		/// </summary>
		[global::Android.Runtime.Register ("setOrientation", "(Lcom/tmall/ultraviewpager/UltraViewPager$Orientation;)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_Handler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetOrientation (global::Com.Tmall.Ultraviewpager.UltraViewPager.Orientation? orien)
		{
			const string __id = "setOrientation.(Lcom/tmall/ultraviewpager/UltraViewPager$Orientation;)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Sends the orientation object's handle, or IntPtr.Zero for null.
			__args [0] = new JniArgumentValue ((orien == null) ? IntPtr.Zero : ((global::Java.Lang.Object) orien).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setPageChangeListener. This one returns void, so no builder comes
		/// back.
		/// </summary>
		static Delegate cb_setPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_Handler ()
		{
			if (cb_setPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_ == null)
				cb_setPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_);
			return cb_setPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_;
		}

		/// <summary>
		/// Maps the listener reference to a managed IOnPageChangeListener peer, which may be null,
		/// and passes it to the managed setter.
		/// </summary>
		static void n_SetPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pageChangeListener)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener? pageChangeListener = global::Java.Lang.Object.GetObject<global::AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener> (native_pageChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.SetPageChangeListener (pageChangeListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a page-change listener to the Java indicator. The method returns void, so it
		/// cannot be part of a setter chain.
		/// </summary>
		[global::Android.Runtime.Register ("setPageChangeListener", "(Landroidx/viewpager/widget/ViewPager$OnPageChangeListener;)V", "GetSetPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_Handler")]
		public virtual unsafe void SetPageChangeListener (global::AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener? pageChangeListener)
		{
			const string __id = "setPageChangeListener.(Landroidx/viewpager/widget/ViewPager$OnPageChangeListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A non-null listener must derive from Java.Lang.Object, because it is cast to that
			// type to get a handle. An implementation of the interface that does not derive from
			// it makes the cast throw an InvalidCastException.
			__args [0] = new JniArgumentValue ((pageChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageChangeListener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setRadius.
		/// </summary>
		static Delegate cb_setRadius_I;
#pragma warning disable 0169
		static Delegate GetSetRadius_IHandler ()
		{
			if (cb_setRadius_I == null)
				cb_setRadius_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetRadius_I);
			return cb_setRadius_I;
		}

		/// <summary>
		/// Forwards the radius int from Java and returns the builder as a new local reference.
		/// </summary>
		static IntPtr n_SetRadius_I (IntPtr jnienv, IntPtr native__this, int radius)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetRadius (radius));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the radius as a plain int; any unit or range rules are applied in Java.
		/// </summary>
		[global::Android.Runtime.Register ("setRadius", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetRadius_IHandler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetRadius (int radius)
		{
			const string __id = "setRadius.(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (radius);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setStrokeColor.
		/// </summary>
		static Delegate cb_setStrokeColor_I;
#pragma warning disable 0169
		static Delegate GetSetStrokeColor_IHandler ()
		{
			if (cb_setStrokeColor_I == null)
				cb_setStrokeColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetStrokeColor_I);
			return cb_setStrokeColor_I;
		}

		/// <summary>
		/// Forwards the stroke color int from Java to the managed setter.
		/// </summary>
		static IntPtr n_SetStrokeColor_I (IntPtr jnienv, IntPtr native__this, int strokeColor)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetStrokeColor (strokeColor));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the stroke color int to Java and wraps the builder it returns.
		/// </summary>
		[global::Android.Runtime.Register ("setStrokeColor", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetStrokeColor_IHandler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetStrokeColor (int strokeColor)
		{
			const string __id = "setStrokeColor.(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (strokeColor);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setStrokeWidth.
		/// </summary>
		static Delegate cb_setStrokeWidth_I;
#pragma warning disable 0169
		static Delegate GetSetStrokeWidth_IHandler ()
		{
			if (cb_setStrokeWidth_I == null)
				cb_setStrokeWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetStrokeWidth_I);
			return cb_setStrokeWidth_I;
		}

		/// <summary>
		/// Forwards the stroke width int from Java to the managed setter.
		/// </summary>
		static IntPtr n_SetStrokeWidth_I (IntPtr jnienv, IntPtr native__this, int strokeWidth)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetStrokeWidth (strokeWidth));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the stroke width int to Java and wraps the builder it returns.
		/// </summary>
		[global::Android.Runtime.Register ("setStrokeWidth", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetStrokeWidth_IHandler")]
		public virtual unsafe global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetStrokeWidth (int strokeWidth)
		{
			const string __id = "setStrokeWidth.(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (strokeWidth);
			return global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for setViewPager, which takes an UltraViewPagerView reference and
		/// returns void.
		/// </summary>
		static Delegate cb_setViewPager_Lcom_tmall_ultraviewpager_UltraViewPagerView_;
#pragma warning disable 0169
		static Delegate GetSetViewPager_Lcom_tmall_ultraviewpager_UltraViewPagerView_Handler ()
		{
			if (cb_setViewPager_Lcom_tmall_ultraviewpager_UltraViewPagerView_ == null)
				cb_setViewPager_Lcom_tmall_ultraviewpager_UltraViewPagerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetViewPager_Lcom_tmall_ultraviewpager_UltraViewPagerView_);
			return cb_setViewPager_Lcom_tmall_ultraviewpager_UltraViewPagerView_;
		}

		/// <summary>
		/// Maps the pager reference to its managed UltraViewPagerView peer, which may be null,
		/// before the virtual call.
		/// </summary>
		static void n_SetViewPager_Lcom_tmall_ultraviewpager_UltraViewPagerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPager)
		{
			global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tmall.Ultraviewpager.UltraViewPagerView? viewPager = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.UltraViewPagerView> (native_viewPager, JniHandleOwnership.DoNotTransfer);
			__this.SetViewPager (viewPager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connects the indicator to an UltraViewPagerView on the Java side. The method returns
		/// void, so like SetPageChangeListener it does not return a builder.
		/// </summary>
		[global::Android.Runtime.Register ("setViewPager", "(Lcom/tmall/ultraviewpager/UltraViewPagerView;)V", "GetSetViewPager_Lcom_tmall_ultraviewpager_UltraViewPagerView_Handler")]
		public virtual unsafe void SetViewPager (global::Com.Tmall.Ultraviewpager.UltraViewPagerView? viewPager)
		{
			const string __id = "setViewPager.(Lcom/tmall/ultraviewpager/UltraViewPagerView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null becomes a Java null. Otherwise the pager's existing JNI handle is passed, so
			// Java and C# refer to the same pager object.
			__args [0] = new JniArgumentValue ((viewPager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPager).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
