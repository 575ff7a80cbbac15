/*
 * Exposes a Java wheel-picker options object to C#, with traffic in both directions. Each public
 * member packs its arguments into a stack-allocated JNI argument buffer. It then invokes the
 * matching Java method, named by a "name.signature" string, through the shared static _members
 * table. For calls coming from Java, each registered method has three parts: a static delegate
 * field, a lazy getter that builds that delegate, and a static n_ entry point that Java calls. The
 * entry point finds the C# peer for the Java object and calls the virtual C# member, so a subclass
 * override runs. Reference arguments and results move as JNI local references, which are either
 * taken over with TransferLocalRef or deleted in finally blocks. The OptionsSelectChange event
 * puts .NET add/remove on top of the one-listener setter by sharing a single implementor held
 * through a weak reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bigkoo.Pickerview.View {

	/// <summary>
	/// Managed binding for the Java class com.bigkoo.pickerview.view.WheelOptions.
	/// DoNotGenerateAcw means no Java callable wrapper is generated for this type, because the Java
	/// class already exists. Every member forwards to Java through _members, so the Java side keeps
	/// the real wheel state.
	/// </summary>
	[global::Android.Runtime.Register ("com/bigkoo/pickerview/view/WheelOptions", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class WheelOptions : global::Java.Lang.Object {

		/** <summary>The view</summary> **/
		public virtual unsafe global::Android.Views.View View {
			// The third Register argument names the static handler getter that the runtime looks
			// up by name when it binds Java's getView to a C# override.
			[Android.Runtime.Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get {
				// The Java call returns a local reference, and TransferLocalRef lets the wrapper
				// take that reference over. It is then released after wrapping instead of staying
				// in the current JNI frame. A Java null arrives as a zero handle and maps to a
				// null View.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Pairs Java's setView with n_SetView_Landroid_view_View_ through the named handler
			// getter, so Java-side calls reach this setter.
			[Android.Runtime.Register ("setView", "(Landroid/view/View;)V", "GetSetView_Landroid_view_View_Handler")]
			set {
				// One slot, because setView takes one argument. The stack buffer lives only for
				// this call, which is enough because the invoke is synchronous.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null view is sent as a zero handle, which Java receives as null. Any other
				// view is passed by its existing handle, and no new JNI reference is created for
				// it.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The id must match the Java method name and JNI signature exactly. _members
				// resolves and caches the method per id, so a typo fails at run time on the first
				// call, not at compile time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setView.(Landroid/view/View;)V", this, __args);
			}
		}

		// Cached delegate for the setItemsVisible callback from Java. It stays null until the
		// runtime first asks for the handler.
		static Delegate cb_setItemsVisible_I;
		// Reached by name from the Register attribute on SetItemsVisible, not from C# code.
		private static Delegate GetSetItemsVisible_IHandler ()
		{
			// Creating the delegate only once means the same instance is returned on every later
			// request. The static field keeps it reachable, so the garbage collector does not
			// reclaim a delegate that native code points at.
			if (cb_setItemsVisible_I == null)
				cb_setItemsVisible_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetItemsVisible_I);
			return cb_setItemsVisible_I;
		}

		// Entry point Java calls with its environment pointer, the Java object's reference and the
		// raw int argument. Its parameter list must match the _JniMarshal_PPI_V delegate type used
		// in the getter.
		static void n_SetItemsVisible_I (IntPtr jnienv, IntPtr native__this, int itemsVisible)
		{
			// DoNotTransfer is used because the reference belongs to Java's calling frame. The
			// lookup returns the existing C# peer for that Java object without taking ownership.
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so an override in a C# subclass receives the
			// call. The base implementation forwards straight back to Java.
			__this.SetItemsVisible (itemsVisible);
		}

		/** <summary>Set items visible count</summary>
		  * <remarks>
		  * <para tool="javadoc-to-mdoc">Set items visible count</para>
		  * </remarks>
		  * <java-name>
		  * setItemsVisible
		  * </java-name>
		  */
		[Register ("setItemsVisible", "(I)V", "GetSetItemsVisible_IHandler")]
		public virtual unsafe void SetItemsVisible (int itemsVisible)
		{
			// The key is the method name, a dot, then the JNI signature; (I)V means one int
			// argument and no result.
			const string __id = "setItemsVisible.(I)V";
			// The finally block has nothing to release, because this call creates no local
			// references. SetLabels and the list setters do create them and delete them in their
			// finally blocks.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (itemsVisible);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Cached delegate for Java's isCenterLabel callback, created on first request by the
		// getter below.
		static Delegate cb_isCenterLabel_Z;
		private static Delegate GetIsCenterLabel_ZHandler ()
		{
			if (cb_isCenterLabel_Z == null)
				cb_isCenterLabel_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_IsCenterLabel_Z);
			return cb_isCenterLabel_Z;
		}

		static void n_IsCenterLabel_Z (IntPtr jnienv, IntPtr native__this, bool isCenterLabel)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's isCenterLabel has signature (Z)V, so despite its name it takes a boolean and
			// returns nothing. The class exposes no matching getter.
			__this.IsCenterLabel (isCenterLabel);
		}

		/** <summary>Set center label</summary>
		  * <remarks>
		  * <para tool="javadoc-to-mdoc">Set center label</para>
		  * </remarks>
		  * <java-name>
		  * isCenterLabel
		  * </java-name>
		  */
		[Register ("isCenterLabel", "(Z)V", "GetIsCenterLabel_ZHandler")]
		public virtual unsafe void IsCenterLabel (bool isCenterLabel)
		{
			// The id keeps the Java name isCenterLabel even though the call sets a value rather
			// than reading one.
			const string __id = "isCenterLabel.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isCenterLabel);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Cached delegate for setTextContentSize, built once and then reused by the runtime.
		static Delegate cb_setTextContentSize_I;
		private static Delegate GetSetTextContentSize_IHandler ()
		{
			if (cb_setTextContentSize_I == null)
				cb_setTextContentSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTextContentSize_I);
			return cb_setTextContentSize_I;
		}

		static void n_SetTextContentSize_I (IntPtr jnienv, IntPtr native__this, int textSize)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the raw int from Java to the virtual C# method, where an override can
			// intercept size changes.
			__this.SetTextContentSize (textSize);
		}

		/** <summary>Set text size</summary>
		  * <remarks>
		  * <para tool="javadoc-to-mdoc">Set text size</para>
		  * </remarks>
		  * <java-name>
		  * setTextContentSize
		  * </java-name>
		  */
		[Register ("setTextContentSize", "(I)V", "GetSetTextContentSize_IHandler")]
		public virtual unsafe void SetTextContentSize (int textSize)
		{
			// The size passes through unchanged; this wrapper does no unit conversion or range
			// check, so any int, including 0 or a negative value, reaches Java.
			const string __id = "setTextContentSize.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textSize);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setTextXOffset_III;
		private static Delegate GetSetTextXOffset_IIIHandler ()
		{
			if (cb_setTextXOffset_III == null)
				cb_setTextXOffset_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetTextXOffset_III);
			return cb_setTextXOffset_III;
		}

		// The three ints arrive in the order of the (III)V signature and are forwarded in that
		// same order.
		static void n_SetTextXOffset_III (IntPtr jnienv, IntPtr native__this, int x_offset_one, int x_offset_two, int x_offset_three)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextXOffset (x_offset_one, x_offset_two, x_offset_three);
		}

		/** <summary>Set Horizontal offset value, relative to the horizontal center</summary>
		  * <remarks>
		  * <para tool="javadoc-to-mdoc">Set Horizontal offset value, relative to the horizontal center</para>
		  * </remarks>
		  * <java-name>
		  * setTextXOffset
		  * </java-name>
		  */
		[Register ("setTextXOffset", "(III)V", "GetSetTextXOffset_IIIHandler")]
		public virtual unsafe void SetTextXOffset (int x_offset_one, int x_offset_two, int x_offset_three)
		{
			const string __id = "setTextXOffset.(III)V";
			try {
				// Three slots, filled in parameter order, so Java receives x_offset_one first.
				// Swapping two assignments would silently give each value to a different
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_offset_one);
				__args [1] = new JniArgumentValue (x_offset_two);
				__args [2] = new JniArgumentValue (x_offset_three);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setLineSpacingMultiplier_F;
		private static Delegate GetSetLineSpacingMultiplier_FHandler ()
		{
			if (cb_setLineSpacingMultiplier_F == null)
				cb_setLineSpacingMultiplier_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetLineSpacingMultiplier_F);
			return cb_setLineSpacingMultiplier_F;
		}

		// The float comes through as a JNI float and is forwarded without conversion.
		static void n_SetLineSpacingMultiplier_F (IntPtr jnienv, IntPtr native__this, float lineSpacingMultiplier)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLineSpacingMultiplier (lineSpacingMultiplier);
		}

		/** <summary>Set line spacing multiplier</summary>
		  * <remarks>
		  * <para tool="javadoc-to-mdoc">Set line spacing multiplier</para>
		  * </remarks>
		  * <java-name>
		  * setLineSpacingMultiplier
		  * </java-name>
		  */
		[Register ("setLineSpacingMultiplier", "(F)V", "GetSetLineSpacingMultiplier_FHandler")]
		public virtual unsafe void SetLineSpacingMultiplier (float lineSpacingMultiplier)
		{
			const string __id = "setLineSpacingMultiplier.(F)V";
			try {
				// JniArgumentValue keeps the float at single precision. No clamping is done here,
				// so a value such as 0.5 or -1 reaches Java unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (lineSpacingMultiplier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setLinkage_Z;
		private static Delegate GetSetLinkage_ZHandler ()
		{
			if (cb_setLinkage_Z == null)
				cb_setLinkage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLinkage_Z);
			return cb_setLinkage_Z;
		}

		// Java's boolean arrives as a C# bool and is passed to the virtual SetLinkage.
		static void n_SetLinkage_Z (IntPtr jnienv, IntPtr native__this, bool linkage)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLinkage (linkage);
		}

		/** <summary>Set whether the wheels are linked</summary>
		  * <remarks>
		  * <para tool="javadoc-to-mdoc">Set whether the wheels are linked</para>
		  * </remarks>
		  * <java-name>
		  * setLinkage
		  * </java-name>
		  */
		[Register ("setLinkage", "(Z)V", "GetSetLinkage_ZHandler")]
		public virtual unsafe void SetLinkage (bool linkage)
		{
			const string __id = "setLinkage.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is marshalled as a JNI boolean, one argument, matching (Z)V.
				__args [0] = new JniArgumentValue (linkage);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setDividerColor_I;
		private static Delegate GetSetDividerColor_IHandler ()
		{
			if (cb_setDividerColor_I == null)
				cb_setDividerColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDividerColor_I);
			return cb_setDividerColor_I;
		}

		// Java passes the color as a plain int, which is forwarded as is.
		static void n_SetDividerColor_I (IntPtr jnienv, IntPtr native__this, int dividerColor)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDividerColor (dividerColor);
		}

		/** <summary>Divider color</summary>
		  * <remarks>
		  * <para tool="javadoc-to-mdoc">Divider color</para>
		  * </remarks>
		  * <java-name>
		  * setDividerColor
		  * </java-name>
		  */
		[Register ("setDividerColor", "(I)V", "GetSetDividerColor_IHandler")]
		public virtual unsafe void SetDividerColor (int dividerColor)
		{
			const string __id = "setDividerColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int's bits are sent unchanged. A packed color with the top byte set, such as
				// opaque black 0xFF000000, travels as the negative int -16777216.
				__args [0] = new JniArgumentValue (dividerColor);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setTextColorOut_I;
		private static Delegate GetSetTextColorOut_IHandler ()
		{
			if (cb_setTextColorOut_I == null)
				cb_setTextColorOut_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTextColorOut_I);
			return cb_setTextColorOut_I;
		}

		// Same callback shape as setDividerColor: the raw int from Java goes to the virtual C#
		// setter.
		static void n_SetTextColorOut_I (IntPtr jnienv, IntPtr native__this, int textColorOut)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextColorOut (textColorOut);
		}

		/** <summary>Set text color</summary>
		  * <remarks>
		  * <para tool="javadoc-to-mdoc">Set text color</para>
		  * </remarks>
		  * <java-name>
		  * setTextColorOut
		  * </java-name>
		  */
		[Register ("setTextColorOut", "(I)V", "GetSetTextColorOut_IHandler")]
		public virtual unsafe void SetTextColorOut (int textColorOut)
		{
			const string __id = "setTextColorOut.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// SetTextColorOut and SetTextColorCenter are separate Java calls, each sending its
				// own int through its own id.
				__args [0] = new JniArgumentValue (textColorOut);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setTextColorCenter_I;
		private static Delegate GetSetTextColorCenter_IHandler ()
		{
			if (cb_setTextColorCenter_I == null)
				cb_setTextColorCenter_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTextColorCenter_I);
			return cb_setTextColorCenter_I;
		}

		static void n_SetTextColorCenter_I (IntPtr jnienv, IntPtr native__this, int textColorCenter)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextColorCenter (textColorCenter);
		}

		/** <summary>Set the text color of the selected item</summary>
		  * <remarks>
		  * <para tool="javadoc-to-mdoc">Set the text color of the selected item</para>
		  * </remarks>
		  * <java-name>
		  * setTextColorCenter
		  * </java-name>
		  */
		[Register ("setTextColorCenter", "(I)V", "GetSetTextColorCenter_IHandler")]
		public virtual unsafe void SetTextColorCenter (int textColorCenter)
		{
			const string __id = "setTextColorCenter.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textColorCenter);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// The long name follows the JNI signature, so each overload gets a distinct field and
		// handler.
		static Delegate cb_setOptionsSelectChangeListener_Lcom_bigkoo_pickerview_listener_OnOptionsSelectChangeListener_;
		private static System.Delegate GetSetOptionsSelectChangeListener_Lcom_bigkoo_pickerview_listener_OnOptionsSelectChangeListener_Handler ()
		{
			if (cb_setOptionsSelectChangeListener_Lcom_bigkoo_pickerview_listener_OnOptionsSelectChangeListener_ == null)
				cb_setOptionsSelectChangeListener_Lcom_bigkoo_pickerview_listener_OnOptionsSelectChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOptionsSelectChangeListener_Lcom_bigkoo_pickerview_listener_OnOptionsSelectChangeListener_);
			return cb_setOptionsSelectChangeListener_Lcom_bigkoo_pickerview_listener_OnOptionsSelectChangeListener_;
		}

		static void n_SetOptionsSelectChangeListener_Lcom_bigkoo_pickerview_listener_OnOptionsSelectChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_optionsSelectChangeListener)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference is wrapped as the C# interface without taking ownership. A
			// Java null gives a null listener, which is forwarded as null.
			global::Com.Bigkoo.Pickerview.Listener.IOnOptionsSelectChangeListener optionsSelectChangeListener = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.Listener.IOnOptionsSelectChangeListener> (native_optionsSelectChangeListener, JniHandleOwnership.DoNotTransfer);
			// Routing through the virtual setter lets a C# subclass observe listener changes that
			// start in Java.
			__this.SetOptionsSelectChangeListener (optionsSelectChangeListener);
		}

		/** <summary>The CallBack method that returns the selected item when the option is selected</summary>
		  * <remarks>
		  * <para tool="javadoc-to-mdoc">The CallBack method that returns the selected item when the option is selected</para>
		  * </remarks>
		  * <java-name>
		  * setOptionsSelectChangeListener
		  * </java-name>
		  */
		[Register ("setOptionsSelectChangeListener", "(Lcom/bigkoo/pickerview/listener/OnOptionsSelectChangeListener;)V", "GetSetOptionsSelectChangeListener_Lcom_bigkoo_pickerview_listener_OnOptionsSelectChangeListener_Handler")]
		public virtual unsafe void SetOptionsSelectChangeListener (global::Com.Bigkoo.Pickerview.Listener.IOnOptionsSelectChangeListener? optionsSelectChangeListener)
		{
			const string __id = "setOptionsSelectChangeListener.(Lcom/bigkoo/pickerview/listener/OnOptionsSelectChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the Java handle. A listener must therefore
				// derive from Java.Lang.Object; a plain C# class implementing only the interface
				// throws InvalidCastException here.
				__args [0] = new JniArgumentValue (optionsSelectChangeListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) optionsSelectChangeListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Delegate for the setView callback, referenced by the Register attribute on the View
		// setter.
		static Delegate cb_setView_Landroid_view_View_;
		private static Delegate GetSetView_Landroid_view_View_Handler ()
		{
			if (cb_setView_Landroid_view_View_ == null)
				cb_setView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetView_Landroid_view_View_);
			return cb_setView_Landroid_view_View_;
		}

		static void n_SetView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			// Assigning the View property, rather than calling Java, lets a subclass that
			// overrides View see Java's setView calls.
			__this.View = view;
		}

		static Delegate cb_getView;
#pragma warning disable 0169
		// Handler getter named in the Register attribute on the View getter.
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
			return cb_getView;
		}

		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the View's Java object, and
			// Java's caller owns that reference after return.
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		// Returns the selection as a managed int array built from the Java result.
		[Register ("getCurrentItems", "()[I", "GetGetCurrentItemsHandler")]
		public virtual unsafe int[] GetCurrentItems ()
		{
			try {
				// The Java int[] comes back as a local reference. GetArray with typeof(int) builds
				// a managed int[] from it, and TransferLocalRef releases the Java reference
				// afterwards. The length comes from the Java array; this code does not force it to
				// three.
				return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentItems.()[I", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		// One table per class, keyed by the JNI class name and the managed type. Every call in
		// this class resolves its Java method through it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bigkoo/pickerview/view/WheelOptions", typeof (WheelOptions));
		// Raw handle of the Java class, for code in this assembly that needs the class reference
		// directly.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returning this class's table makes the base Java.Lang.Object machinery bind calls to
		// WheelOptions' Java class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// The base class compares an instance's real type against this class and ThresholdType. A
		// subclass's base call then invokes this Java method non-virtually, instead of dispatching
		// back into the C# override and looping.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate cb_getCurrentItems;
#pragma warning disable 0169
		static Delegate GetGetCurrentItemsHandler ()
		{
			if (cb_getCurrentItems == null)
				cb_getCurrentItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentItems);
			return cb_getCurrentItems;
		}

		static IntPtr n_GetCurrentItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray creates a Java int[] filled from the managed result and returns its local
			// reference to the Java caller.
			return JNIEnv.NewArray (__this.GetCurrentItems ());
		}
#pragma warning restore 0169

		static Delegate cb_setAlphaGradient_Z;
#pragma warning disable 0169
		// Handler getter for setAlphaGradient, looked up by name from its Register attribute.
		static Delegate GetSetAlphaGradient_ZHandler ()
		{
			if (cb_setAlphaGradient_Z == null)
				cb_setAlphaGradient_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAlphaGradient_Z);
			return cb_setAlphaGradient_Z;
		}

		static void n_SetAlphaGradient_Z (IntPtr jnienv, IntPtr native__this, bool isAlphaGradient)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool from Java goes to the virtual C# method, so an override sees it before
			// anything is forwarded.
			__this.SetAlphaGradient (isAlphaGradient);
		}

		static Delegate cb_setCurrentItems_III;
#pragma warning disable 0169
		static Delegate GetSetCurrentItems_IIIHandler ()
		{
			if (cb_setCurrentItems_III == null)
				cb_setCurrentItems_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetCurrentItems_III);
			return cb_setCurrentItems_III;
		}

		static void n_SetCurrentItems_III (IntPtr jnienv, IntPtr native__this, int option1, int option2, int option3)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The three indices keep the Java argument order: option1, option2, option3.
			__this.SetCurrentItems (option1, option2, option3);
		}

		static Delegate cb_setCyclic_Z;
#pragma warning disable 0169
		static Delegate GetSetCyclic_ZHandler ()
		{
			if (cb_setCyclic_Z == null)
				cb_setCyclic_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCyclic_Z);
			return cb_setCyclic_Z;
		}

		static void n_SetCyclic_Z (IntPtr jnienv, IntPtr native__this, bool cyclic)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCyclic (cyclic);
		}

		// Separate from the single-argument setCyclic because the JNI signatures differ, (Z)V
		// against (ZZZ)V. Each overload needs its own field and entry point.
		static Delegate cb_setCyclic_ZZZ;
#pragma warning disable 0169
		static Delegate GetSetCyclic_ZZZHandler ()
		{
			if (cb_setCyclic_ZZZ == null)
				cb_setCyclic_ZZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZZ_V) n_SetCyclic_ZZZ);
			return cb_setCyclic_ZZZ;
		}

		static void n_SetCyclic_ZZZ (IntPtr jnienv, IntPtr native__this, bool cyclic1, bool cyclic2, bool cyclic3)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Overload resolution on three bools picks the three-argument SetCyclic, matching the
			// Java overload that was called.
			__this.SetCyclic (cyclic1, cyclic2, cyclic3);
		}

		static Delegate cb_setLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label1, IntPtr native_label2, IntPtr native_label3)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string without deleting the caller's reference. A Java null
			// yields a null C# string.
			string? label1 = JNIEnv.GetString (native_label1, JniHandleOwnership.DoNotTransfer);
			string? label2 = JNIEnv.GetString (native_label2, JniHandleOwnership.DoNotTransfer);
			string? label3 = JNIEnv.GetString (native_label3, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullability warnings. A null label from Java still
			// reaches SetLabels as null.
			__this.SetLabels (label1!, label2!, label3!);
		}

		static Delegate cb_setNPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetNPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_setNPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_ == null)
				cb_setNPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetNPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_);
			return cb_setNPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_;
		}

		static void n_SetNPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options1Items, IntPtr native_options2Items, IntPtr native_options3Items)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java list is wrapped as a non-generic IList. DoNotTransfer leaves the
			// references owned by Java's calling frame.
			global::System.Collections.IList? options1Items = global::Android.Runtime.JavaList.FromJniHandle (native_options1Items, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList? options2Items = global::Android.Runtime.JavaList.FromJniHandle (native_options2Items, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList? options3Items = global::Android.Runtime.JavaList.FromJniHandle (native_options3Items, JniHandleOwnership.DoNotTransfer);
			__this.SetNPicker (options1Items!, options2Items!, options3Items!);
		}

		static Delegate cb_setPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_setPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_ == null)
				cb_setPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_);
			return cb_setPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_;
		}

		static void n_SetPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options1Items, IntPtr native_options2Items, IntPtr native_options3Items)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList? options1Items = global::Android.Runtime.JavaList.FromJniHandle (native_options1Items, JniHandleOwnership.DoNotTransfer);
			// For setPicker, the second list is unwrapped as a list whose elements are lists. The
			// third is unwrapped as a list of lists of lists, so items are reached as
			// options2Items[i][j] and options3Items[i][j][k].
			global::System.Collections.Generic.IList<global::System.Collections.IList>? options2Items = global::Android.Runtime.JavaList<global::System.Collections.IList>.FromJniHandle (native_options2Items, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.Collections.IList>>? options3Items = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::System.Collections.IList>>.FromJniHandle (native_options3Items, JniHandleOwnership.DoNotTransfer);
			__this.SetPicker (options1Items!, options2Items!, options3Items!);
		}

		static Delegate cb_setTypeface_Landroid_graphics_Typeface_;
#pragma warning disable 0169
		static Delegate GetSetTypeface_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_setTypeface_Landroid_graphics_Typeface_ == null)
				cb_setTypeface_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTypeface_Landroid_graphics_Typeface_);
			return cb_setTypeface_Landroid_graphics_Typeface_;
		}

		static void n_SetTypeface_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font)
		{
			global::Com.Bigkoo.Pickerview.View.WheelOptions __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null typeface becomes null here and is forwarded as such.
			global::Android.Graphics.Typeface? font = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_font, JniHandleOwnership.DoNotTransfer);
			__this.SetTypeface (font);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelOptions']/constructor[@name='WheelOptions' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Landroid/view/View;Z)V", "")]
		public unsafe WheelOptions (global::Android.Views.View? view, bool isRestoreItem) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received a zero handle, so a nonzero handle here means the Java
			// object already exists and this C# peer is being attached to it. Creating a second
			// Java instance must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null view becomes a zero handle; otherwise the view's existing Java handle is
			// passed.
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue (isRestoreItem);
			// Allocates the Java object for this.GetType(), so a C# subclass is created as its own
			// Java class rather than as plain WheelOptions.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Z)V", this.GetType (), __args);
			// The handle is attached before the Java constructor runs, so a callback made from
			// inside that constructor can find this C# peer. TransferLocalRef makes this object
			// own the reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same two arguments, after the handle is bound.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelOptions']/method[@name='setAlphaGradient' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAlphaGradient", "(Z)V", "GetSetAlphaGradient_ZHandler")]
		public virtual unsafe void SetAlphaGradient (bool isAlphaGradient)
		{
			const string __id = "setAlphaGradient.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is sent as a single JNI boolean, matching (Z)V.
				__args [0] = new JniArgumentValue (isAlphaGradient);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelOptions']/method[@name='setCurrentItems' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setCurrentItems", "(III)V", "GetSetCurrentItems_IIIHandler")]
		public virtual unsafe void SetCurrentItems (int option1, int option2, int option3)
		{
			const string __id = "setCurrentItems.(III)V";
			try {
				// Three slots in signature order; option1 goes first, and no bounds check is done
				// in C#.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (option1);
				__args [1] = new JniArgumentValue (option2);
				__args [2] = new JniArgumentValue (option3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelOptions']/method[@name='setCyclic' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCyclic", "(Z)V", "GetSetCyclic_ZHandler")]
		public virtual unsafe void SetCyclic (bool cyclic)
		{
			const string __id = "setCyclic.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One boolean for the single-argument overload, which is distinct from the
				// three-boolean form below.
				__args [0] = new JniArgumentValue (cyclic);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelOptions']/method[@name='setCyclic' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("setCyclic", "(ZZZ)V", "GetSetCyclic_ZZZHandler")]
		public virtual unsafe void SetCyclic (bool cyclic1, bool cyclic2, bool cyclic3)
		{
			const string __id = "setCyclic.(ZZZ)V";
			try {
				// Three slots filled cyclic1, cyclic2, cyclic3, in the order of (ZZZ)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (cyclic1);
				__args [1] = new JniArgumentValue (cyclic2);
				__args [2] = new JniArgumentValue (cyclic3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelOptions']/method[@name='setLabels' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setLabels", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLabels (string label1, string label2, string label3)
		{
			const string __id = "setLabels.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Each NewString creates a Java string local reference before the call. The finally
			// block below deletes all three.
			IntPtr native_label1 = JNIEnv.NewString (label1);
			IntPtr native_label2 = JNIEnv.NewString (label2);
			IntPtr native_label3 = JNIEnv.NewString (label3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_label1);
				__args [1] = new JniArgumentValue (native_label2);
				__args [2] = new JniArgumentValue (native_label3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the references even if the Java call throws, so
				// repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_label1);
				JNIEnv.DeleteLocalRef (native_label2);
				JNIEnv.DeleteLocalRef (native_label3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelOptions']/method[@name='setNPicker' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List']]"
		[Register ("setNPicker", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "GetSetNPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_Handler")]
		public virtual unsafe void SetNPicker (global::System.Collections.IList options1Items, global::System.Collections.IList options2Items, global::System.Collections.IList options3Items)
		{
			const string __id = "setNPicker.(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V";
			// ToLocalJniHandle turns each IList into a local reference to a java.util.List, which
			// Java can read.
			IntPtr native_options1Items = global::Android.Runtime.JavaList.ToLocalJniHandle (options1Items);
			IntPtr native_options2Items = global::Android.Runtime.JavaList.ToLocalJniHandle (options2Items);
			IntPtr native_options3Items = global::Android.Runtime.JavaList.ToLocalJniHandle (options3Items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_options1Items);
				__args [1] = new JniArgumentValue (native_options2Items);
				__args [2] = new JniArgumentValue (native_options3Items);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The three list references are released after the call, including when it throws.
				JNIEnv.DeleteLocalRef (native_options1Items);
				JNIEnv.DeleteLocalRef (native_options2Items);
				JNIEnv.DeleteLocalRef (native_options3Items);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelOptions']/method[@name='setPicker' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List']]"
		[Register ("setPicker", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "GetSetPicker_Ljava_util_List_Ljava_util_List_Ljava_util_List_Handler")]
		public virtual unsafe void SetPicker (global::System.Collections.IList options1Items, global::System.Collections.Generic.IList<global::System.Collections.IList> options2Items, global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.Collections.IList>> options3Items)
		{
			const string __id = "setPicker.(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V";
			IntPtr native_options1Items = global::Android.Runtime.JavaList.ToLocalJniHandle (options1Items);
			// The generic JavaList forms carry the nesting: a list of lists for the second
			// argument, and a list of lists of lists for the third.
			IntPtr native_options2Items = global::Android.Runtime.JavaList<global::System.Collections.IList>.ToLocalJniHandle (options2Items);
			IntPtr native_options3Items = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::System.Collections.IList>>.ToLocalJniHandle (options3Items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_options1Items);
				__args [1] = new JniArgumentValue (native_options2Items);
				__args [2] = new JniArgumentValue (native_options3Items);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the converted list references in the same way as SetNPicker.
				JNIEnv.DeleteLocalRef (native_options1Items);
				JNIEnv.DeleteLocalRef (native_options2Items);
				JNIEnv.DeleteLocalRef (native_options3Items);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelOptions']/method[@name='setTypeface' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
		[Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "GetSetTypeface_Landroid_graphics_Typeface_Handler")]
		public virtual unsafe void SetTypeface (global::Android.Graphics.Typeface? font)
		{
			const string __id = "setTypeface.(Landroid/graphics/Typeface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null font is sent as a zero handle; otherwise its existing Java handle is
				// passed without a new reference.
				__args [0] = new JniArgumentValue ((font == null) ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Factory given to EventHelper, so an implementor is created only when an add finds none
		// alive.
		private global::Com.Bigkoo.Pickerview.Listener.IOnOptionsSelectChangeListenerImplementor __CreateIOnOptionsSelectChangeListenerImplementor ()
		{
			return new global::Com.Bigkoo.Pickerview.Listener.IOnOptionsSelectChangeListenerImplementor (this);
		}

		// The event holds its implementor only weakly. While Java holds it as the listener, that
		// Java reference keeps it alive.
		private System.WeakReference? weak_implementor_SetOptionsSelectChangeListener;
		public event EventHandler<global::Com.Bigkoo.Pickerview.Listener.OptionsSelectChangeEventArgs> OptionsSelectChange {
			add {
				// On add, EventHelper reuses the implementor still alive in the weak reference.
				// Otherwise it creates one and registers it through
				// SetOptionsSelectChangeListener. Either way it then appends value to the
				// implementor's Handler. Example: two += calls give one Java listener that invokes
				// both handlers.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Bigkoo.Pickerview.Listener.IOnOptionsSelectChangeListener, global::Com.Bigkoo.Pickerview.Listener.IOnOptionsSelectChangeListenerImplementor> (
				        ref weak_implementor_SetOptionsSelectChangeListener,
				        __CreateIOnOptionsSelectChangeListenerImplementor,
				        SetOptionsSelectChangeListener,
				        (__h) => __h.Handler += value
				);
			}
			remove {
				// On remove, the handler is detached. Once __IsEmpty reports that no handlers
				// remain, the Java listener is cleared by passing null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Bigkoo.Pickerview.Listener.IOnOptionsSelectChangeListener, global::Com.Bigkoo.Pickerview.Listener.IOnOptionsSelectChangeListenerImplementor> (
				        ref weak_implementor_SetOptionsSelectChangeListener,
				        global::Com.Bigkoo.Pickerview.Listener.IOnOptionsSelectChangeListenerImplementor.__IsEmpty,
				        (__v) => SetOptionsSelectChangeListener (null),
				        (__h) => __h.Handler -= value
				);
			}
		}

		// Used by the runtime to wrap a Java object that already exists. The transfer value
		// decides whether this wrapper takes over the given reference.
		protected WheelOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
