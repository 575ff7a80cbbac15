/*
 * Binds a Java pager navigator view to managed code through JNI, so C# can create it, read and
 * write its drawing and touch settings, and forward page events to it. Each managed member builds
 * a "name.signature" id and asks the shared peer-member cache to invoke that Java method on this
 * object's Java peer. The static n_ methods run the other way: Java calls land on the managed
 * virtual members, so managed overrides take effect. Their delegates are created on first request
 * and kept in the cb_ fields. The nested listener types connect the Java click callback both ways,
 * and the CircleClick event manages one such listener through a weak reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator
{
	/// <summary>
	/// 圆形导航器，可代替传统指示器<p>此类已继承自<see cref="T:Android.Views.View" />，因此可直接代替指示器加到布局上
	/// <p>当然你也可以继承此类实现自定义导航器，然后<see cref="T:Net.Lucode.Hackware.Magicindicator.MagicIndicator" />.setNavigator()
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']"
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/circlenavigator/CircleNavigator", DoNotGenerateAcw=true)]
	public class CircleNavigator : global::Android.Views.View, global::Net.Lucode.Hackware.Magicindicator.Abs.IPagerNavigator {

		/// <summary>
		/// Shared by every instance and subclass: it resolves the Java class once and caches method
		/// ids keyed by the __id strings below. If the class string does not match a loadable Java
		/// class, every member of this wrapper fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/circlenavigator/CircleNavigator", typeof (CircleNavigator));

		/// <summary>
		/// Raw JNI handle of the Java class resolved by _members. The nested invoker declares its
		/// own class_ref field, which hides this one inside that class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared cache lets base-class calls resolve members against this Java class
		/// rather than a parent one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this class handle and the managed type below against an instance's
		/// real type to decide how calls on it are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer tells the base
		/// whether this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected CircleNavigator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/constructor[@name='CircleNavigator' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CircleNavigator (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime is activating this object for an existing
			// Java peer; creating a second Java object here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// One argument slot on the stack for the Context. A null context is passed as a null
			// JNI reference, and the Java constructor decides what happens then.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// GetType() rather than the declared class lets a managed subclass get its own Java
			// class, so overrides are reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The handle must be attached before the Java constructor finishes: if that
			// constructor calls an overridable method, the callback has to find this managed
			// object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above, using the same signature
			// string and arguments.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

#pragma warning disable 0169

		/// <summary>
		/// Each cb_ field caches the delegate passed to JNI registration for one Java method. It
		/// stays null until its Get...Handler method is first asked for it.
		/// </summary>
		static Delegate? cb_getCircleClickListener;
#pragma warning restore 0169

		/// <summary>
		/// Writing this property and subscribing to CircleClick both go through the same Java
		/// setter, so each one overwrites the listener the other installed.
		/// </summary>
		public virtual unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator.IOnCircleClickListener? CircleClickListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='getCircleClickListener' and count(parameter)=0]"
			[Register ("getCircleClickListener", "()Lnet/lucode/hackware/magicindicator/buildins/circlenavigator/CircleNavigator$OnCircleClickListener;", "GetGetCircleClickListenerHandler")]
			get {
				// The id joins the Java method name and its JNI signature. Both parts must match
				// the Java declaration exactly, or the method lookup fails at run time.
				const string __id = "getCircleClickListener.()Lnet/lucode/hackware/magicindicator/buildins/circlenavigator/CircleNavigator$OnCircleClickListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper lookup, which
				// releases it. A null result handle yields null.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator.IOnCircleClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCircleClickListener", "(Lnet/lucode/hackware/magicindicator/buildins/circlenavigator/CircleNavigator$OnCircleClickListener;)V", "GetSetCircleClickListener_Lnet_lucode_hackware_magicindicator_buildins_circlenavigator_CircleNavigator_OnCircleClickListener_Handler")]
			set {
				const string __id = "setCircleClickListener.(Lnet/lucode/hackware/magicindicator/buildins/circlenavigator/CircleNavigator$OnCircleClickListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is cast to Java.Lang.Object to get its handle. A listener
				// implementation that does not derive from that type throws InvalidCastException
				// here, and null is sent as a null reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getCircleColor;
#pragma warning restore 0169

		/// <summary>
		/// A plain int crosses JNI unchanged. Any meaning as a packed color is decided by the Java
		/// side.
		/// </summary>
		public virtual unsafe int CircleColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='getCircleColor' and count(parameter)=0]"
			[Register ("getCircleColor", "()I", "GetGetCircleColorHandler")]
			get {
				const string __id = "getCircleColor.()I";
				// Passing null as arguments fits the no-argument "()I" signature.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setCircleColor", "(I)V", "GetSetCircleColor_IHandler")]
			set {
				const string __id = "setCircleColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is boxed into a single JNI argument matching the "(I)V" signature.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getCircleCount;
#pragma warning restore 0169

		/// <summary>
		/// The count lives only on the Java object, so the getter reflects whatever the Java side
		/// currently holds, including changes made by NotifyDataSetChanged.
		/// </summary>
		public virtual unsafe int CircleCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='getCircleCount' and count(parameter)=0]"
			[Register ("getCircleCount", "()I", "GetGetCircleCountHandler")]
			get {
				const string __id = "getCircleCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setCircleCount", "(I)V", "GetSetCircleCount_IHandler")]
			set {
				// Any check for zero or negative counts belongs to the Java setter; nothing is
				// validated on this side.
				const string __id = "setCircleCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getCircleSpacing;
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go straight to Java; no managed copy is kept, so the Java value is the
		/// only state.
		/// </summary>
		public virtual unsafe int CircleSpacing {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='getCircleSpacing' and count(parameter)=0]"
			[Register ("getCircleSpacing", "()I", "GetGetCircleSpacingHandler")]
			get {
				const string __id = "getCircleSpacing.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setCircleSpacing", "(I)V", "GetSetCircleSpacing_IHandler")]
			set {
				const string __id = "setCircleSpacing.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Java boolean getters use the "is" prefix and the "()Z" signature, which is why the ids
		/// below differ from the get/set pattern.
		/// </summary>
		static Delegate? cb_isFollowTouch;
#pragma warning restore 0169

		public virtual unsafe bool FollowTouch {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='isFollowTouch' and count(parameter)=0]"
			[Register ("isFollowTouch", "()Z", "GetIsFollowTouchHandler")]
			get {
				const string __id = "isFollowTouch.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setFollowTouch", "(Z)V", "GetSetFollowTouch_ZHandler")]
			set {
				const string __id = "setFollowTouch.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool becomes a JNI boolean argument to match "(Z)V".
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getRadius;
#pragma warning restore 0169

		/// <summary>
		/// Radius, like the other int settings, has no managed-side range check.
		/// </summary>
		public virtual unsafe int Radius {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='getRadius' and count(parameter)=0]"
			[Register ("getRadius", "()I", "GetGetRadiusHandler")]
			get {
				const string __id = "getRadius.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setRadius", "(I)V", "GetSetRadius_IHandler")]
			set {
				const string __id = "setRadius.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getStartInterpolator;
#pragma warning restore 0169

		/// <summary>
		/// The interpolator is an Android animation object. Any Java implementation comes back
		/// wrapped as IInterpolator.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.IInterpolator? StartInterpolator {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='getStartInterpolator' and count(parameter)=0]"
			[Register ("getStartInterpolator", "()Landroid/view/animation/Interpolator;", "GetGetStartInterpolatorHandler")]
			get {
				const string __id = "getStartInterpolator.()Landroid/view/animation/Interpolator;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null handle from Java comes back as null, so code reading this property should
				// allow for a missing interpolator.
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStartInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetStartInterpolator_Landroid_view_animation_Interpolator_Handler")]
			set {
				const string __id = "setStartInterpolator.(Landroid/view/animation/Interpolator;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is passed through as a null reference. As with the listener, a non-null
				// value must derive from Java.Lang.Object or the cast throws.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getStrokeWidth;
#pragma warning restore 0169

		/// <summary>
		/// The width is whatever int the Java view stores; units and limits are up to that code.
		/// </summary>
		public virtual unsafe int StrokeWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='getStrokeWidth' and count(parameter)=0]"
			[Register ("getStrokeWidth", "()I", "GetGetStrokeWidthHandler")]
			get {
				const string __id = "getStrokeWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setStrokeWidth", "(I)V", "GetSetStrokeWidth_IHandler")]
			set {
				const string __id = "setStrokeWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isTouchable;
#pragma warning restore 0169

		/// <summary>
		/// Touchable is a separate boolean from FollowTouch, and each has its own Java getter and
		/// setter pair.
		/// </summary>
		public virtual unsafe bool Touchable {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='isTouchable' and count(parameter)=0]"
			[Register ("isTouchable", "()Z", "GetIsTouchableHandler")]
			get {
				const string __id = "isTouchable.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setTouchable", "(Z)V", "GetSetTouchable_ZHandler")]
			set {
				const string __id = "setTouchable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_notifyDataSetChanged;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='notifyDataSetChanged' and count(parameter)=0]"
		[Register ("notifyDataSetChanged", "()V", "GetNotifyDataSetChangedHandler")]
		public virtual unsafe void NotifyDataSetChanged ()
		{
			// Makes the Java view re-read its data after CircleCount or other settings change. It
			// is part of the navigator interface contract.
			const string __id = "notifyDataSetChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onAttachToMagicIndicator;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='onAttachToMagicIndicator' and count(parameter)=0]"
		[Register ("onAttachToMagicIndicator", "()V", "GetOnAttachToMagicIndicatorHandler")]
		public virtual unsafe void OnAttachToMagicIndicator ()
		{
			// Interface hooks the hosting indicator calls when this navigator is installed or
			// removed. They forward to Java with no arguments.
			const string __id = "onAttachToMagicIndicator.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onDetachFromMagicIndicator;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='onDetachFromMagicIndicator' and count(parameter)=0]"
		[Register ("onDetachFromMagicIndicator", "()V", "GetOnDetachFromMagicIndicatorHandler")]
		public virtual unsafe void OnDetachFromMagicIndicator ()
		{
			const string __id = "onDetachFromMagicIndicator.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onPageScrollStateChanged_I;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='onPageScrollStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler")]
		public virtual unsafe void OnPageScrollStateChanged (int state)
		{
			// state is passed unchanged as the int the pager reports; its meaning is defined by
			// the caller.
			const string __id = "onPageScrollStateChanged.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (state);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onPageScrolled_IFI;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='onPageScrolled' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[Register ("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler")]
		public virtual unsafe void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
			// The three values go into slots 0, 1 and 2 in the order of the "(IFI)V" signature:
			// int, float, int. Reordering them would call Java with mismatched types.
			const string __id = "onPageScrolled.(IFI)V";
			// Three stack slots, one for each argument; the float keeps its fractional scroll
			// offset, for example 0.5 when halfway between pages.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (position);
			__args [1] = new JniArgumentValue (positionOffset);
			__args [2] = new JniArgumentValue (positionOffsetPixels);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onPageSelected_I;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/class[@name='CircleNavigator']/method[@name='onPageSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPageSelected", "(I)V", "GetOnPageSelected_IHandler")]
		public virtual unsafe void OnPageSelected (int position)
		{
			// Forwards the newly selected position to Java unchanged. Any bounds checking against
			// CircleCount happens there.
			const string __id = "onPageSelected.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the Java-to-managed listener setter, created on first request like
		/// the others.
		/// </summary>
		static Delegate? cb_setCircleClickListener_Lnet_lucode_hackware_magicindicator_buildins_circlenavigator_CircleNavigator_OnCircleClickListener_;
#pragma warning restore 0169

		/// <summary>
		/// Every Get...Handler follows one pattern: on first call it wraps the matching n_ method
		/// in a delegate of the right JNI shape, stores it, and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetCircleClickListenerHandler ()
		{
			if (cb_getCircleClickListener == null)
				cb_getCircleClickListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCircleClickListener);
			return cb_getCircleClickListener;
		}

		/// <summary>
		/// Java calls this when getCircleClickListener reaches a managed override. The raw "this"
		/// is mapped back to its managed wrapper, and the property is read virtually so overrides
		/// run.
		/// </summary>
		static IntPtr n_GetCircleClickListener (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the JNI caller and must not
			// be released here.
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed listener is turned into a fresh local JNI reference for Java to own; a
			// null listener becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.CircleClickListener);
		}

		static Delegate GetGetCircleColorHandler ()
		{
			if (cb_getCircleColor == null)
				cb_getCircleColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCircleColor);
			return cb_getCircleColor;
		}

		/// <summary>
		/// Returns the managed property value as the JNI int result, so an override of CircleColor
		/// is what Java sees.
		/// </summary>
		static int n_GetCircleColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CircleColor;
		}

		static Delegate GetGetCircleCountHandler ()
		{
			if (cb_getCircleCount == null)
				cb_getCircleCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCircleCount);
			return cb_getCircleCount;
		}

		/// <summary>
		/// Same bridge as above for the count; a managed override of CircleCount answers Java's
		/// getCircleCount.
		/// </summary>
		static int n_GetCircleCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CircleCount;
		}

		static Delegate GetGetCircleSpacingHandler ()
		{
			if (cb_getCircleSpacing == null)
				cb_getCircleSpacing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCircleSpacing);
			return cb_getCircleSpacing;
		}

		static int n_GetCircleSpacing (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CircleSpacing;
		}

		static Delegate GetIsFollowTouchHandler ()
		{
			if (cb_isFollowTouch == null)
				cb_isFollowTouch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFollowTouch);
			return cb_isFollowTouch;
		}

		/// <summary>
		/// A JNI boolean is returned directly from the managed bool.
		/// </summary>
		static bool n_IsFollowTouch (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FollowTouch;
		}

		static Delegate GetGetRadiusHandler ()
		{
			if (cb_getRadius == null)
				cb_getRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRadius);
			return cb_getRadius;
		}

		static int n_GetRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Radius;
		}

		static Delegate GetGetStartInterpolatorHandler ()
		{
			if (cb_getStartInterpolator == null)
				cb_getStartInterpolator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartInterpolator);
			return cb_getStartInterpolator;
		}

		/// <summary>
		/// Returns a new local reference to the managed interpolator, or a null reference if none
		/// is set.
		/// </summary>
		static IntPtr n_GetStartInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StartInterpolator);
		}

		static Delegate GetGetStrokeWidthHandler ()
		{
			if (cb_getStrokeWidth == null)
				cb_getStrokeWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStrokeWidth);
			return cb_getStrokeWidth;
		}

		static int n_GetStrokeWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StrokeWidth;
		}

		static Delegate GetIsTouchableHandler ()
		{
			if (cb_isTouchable == null)
				cb_isTouchable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTouchable);
			return cb_isTouchable;
		}

		static bool n_IsTouchable (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Touchable;
		}

		static Delegate GetNotifyDataSetChangedHandler ()
		{
			if (cb_notifyDataSetChanged == null)
				cb_notifyDataSetChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyDataSetChanged);
			return cb_notifyDataSetChanged;
		}

		/// <summary>
		/// Java-to-managed entry for notifyDataSetChanged, so a managed subclass override runs when
		/// Java triggers it.
		/// </summary>
		static void n_NotifyDataSetChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyDataSetChanged ();
		}

		static Delegate GetOnAttachToMagicIndicatorHandler ()
		{
			if (cb_onAttachToMagicIndicator == null)
				cb_onAttachToMagicIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAttachToMagicIndicator);
			return cb_onAttachToMagicIndicator;
		}

		/// <summary>
		/// Attach and detach callbacks are bridged one to one; each only finds the managed peer and
		/// calls the virtual method.
		/// </summary>
		static void n_OnAttachToMagicIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAttachToMagicIndicator ();
		}

		static Delegate GetOnDetachFromMagicIndicatorHandler ()
		{
			if (cb_onDetachFromMagicIndicator == null)
				cb_onDetachFromMagicIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDetachFromMagicIndicator);
			return cb_onDetachFromMagicIndicator;
		}

		static void n_OnDetachFromMagicIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDetachFromMagicIndicator ();
		}

		static Delegate GetOnPageScrollStateChanged_IHandler ()
		{
			if (cb_onPageScrollStateChanged_I == null)
				cb_onPageScrollStateChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPageScrollStateChanged_I);
			return cb_onPageScrollStateChanged_I;
		}

		/// <summary>
		/// The JNI int state reaches the managed override unchanged.
		/// </summary>
		static void n_OnPageScrollStateChanged_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPageScrollStateChanged (state);
		}

		static Delegate GetOnPageScrolled_IFIHandler ()
		{
			if (cb_onPageScrolled_IFI == null)
				cb_onPageScrolled_IFI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIFI_V) n_OnPageScrolled_IFI);
			return cb_onPageScrolled_IFI;
		}

		/// <summary>
		/// Parameters arrive in JNI order after the env and this pointers and are passed on in the
		/// same order.
		/// </summary>
		static void n_OnPageScrolled_IFI (IntPtr jnienv, IntPtr native__this, int position, float positionOffset, int positionOffsetPixels)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPageScrolled (position, positionOffset, positionOffsetPixels);
		}

		static Delegate GetOnPageSelected_IHandler ()
		{
			if (cb_onPageSelected_I == null)
				cb_onPageSelected_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPageSelected_I);
			return cb_onPageSelected_I;
		}

		/// <summary>
		/// Bridges onPageSelected; the position int is passed straight to the managed method.
		/// </summary>
		static void n_OnPageSelected_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPageSelected (position);
		}

		static Delegate GetSetCircleClickListener_Lnet_lucode_hackware_magicindicator_buildins_circlenavigator_CircleNavigator_OnCircleClickListener_Handler ()
		{
			if (cb_setCircleClickListener_Lnet_lucode_hackware_magicindicator_buildins_circlenavigator_CircleNavigator_OnCircleClickListener_ == null)
				cb_setCircleClickListener_Lnet_lucode_hackware_magicindicator_buildins_circlenavigator_CircleNavigator_OnCircleClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCircleClickListener_Lnet_lucode_hackware_magicindicator_buildins_circlenavigator_CircleNavigator_OnCircleClickListener_);
			return cb_setCircleClickListener_Lnet_lucode_hackware_magicindicator_buildins_circlenavigator_CircleNavigator_OnCircleClickListener_;
		}

		/// <summary>
		/// The incoming listener reference belongs to Java, so DoNotTransfer is used for both
		/// lookups.
		/// </summary>
		static void n_SetCircleClickListener_Lnet_lucode_hackware_magicindicator_buildins_circlenavigator_CircleNavigator_OnCircleClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_circleClickListener)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null handle produces null despite the null-forgiving mark, and the setter then
			// receives null.
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator.IOnCircleClickListener? circleClickListener = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator.IOnCircleClickListener> (native_circleClickListener, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property lets a managed override intercept listener
			// changes made from Java.
			__this.CircleClickListener = circleClickListener;
		}

#pragma warning disable 0169
		static Delegate? cb_setCircleColor_I;
#pragma warning restore 0169

		static Delegate GetSetCircleColor_IHandler ()
		{
			if (cb_setCircleColor_I == null)
				cb_setCircleColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCircleColor_I);
			return cb_setCircleColor_I;
		}

		/// <summary>
		/// Java-to-managed setters map the native this to its wrapper and assign through the
		/// virtual property; the value is not checked.
		/// </summary>
		static void n_SetCircleColor_I (IntPtr jnienv, IntPtr native__this, int circleColor)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CircleColor = circleColor;
		}

#pragma warning disable 0169
		static Delegate? cb_setCircleCount_I;
#pragma warning restore 0169

		static Delegate GetSetCircleCount_IHandler ()
		{
			if (cb_setCircleCount_I == null)
				cb_setCircleCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCircleCount_I);
			return cb_setCircleCount_I;
		}

		/// <summary>
		/// count is whatever Java passed; negative values reach the managed setter unchanged.
		/// </summary>
		static void n_SetCircleCount_I (IntPtr jnienv, IntPtr native__this, int count)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CircleCount = count;
		}

#pragma warning disable 0169
		static Delegate? cb_setCircleSpacing_I;
#pragma warning restore 0169

		static Delegate GetSetCircleSpacing_IHandler ()
		{
			if (cb_setCircleSpacing_I == null)
				cb_setCircleSpacing_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCircleSpacing_I);
			return cb_setCircleSpacing_I;
		}

		static void n_SetCircleSpacing_I (IntPtr jnienv, IntPtr native__this, int circleSpacing)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CircleSpacing = circleSpacing;
		}

#pragma warning disable 0169
		static Delegate? cb_setFollowTouch_Z;
#pragma warning restore 0169

		static Delegate GetSetFollowTouch_ZHandler ()
		{
			if (cb_setFollowTouch_Z == null)
				cb_setFollowTouch_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFollowTouch_Z);
			return cb_setFollowTouch_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool.
		/// </summary>
		static void n_SetFollowTouch_Z (IntPtr jnienv, IntPtr native__this, bool followTouch)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FollowTouch = followTouch;
		}

#pragma warning disable 0169
		static Delegate? cb_setRadius_I;
#pragma warning restore 0169

		static Delegate GetSetRadius_IHandler ()
		{
			if (cb_setRadius_I == null)
				cb_setRadius_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRadius_I);
			return cb_setRadius_I;
		}

		static void n_SetRadius_I (IntPtr jnienv, IntPtr native__this, int radius)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Radius = radius;
		}

#pragma warning disable 0169
		static Delegate? cb_setStartInterpolator_Landroid_view_animation_Interpolator_;
#pragma warning restore 0169

		static Delegate GetSetStartInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setStartInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setStartInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStartInterpolator_Landroid_view_animation_Interpolator_);
			return cb_setStartInterpolator_Landroid_view_animation_Interpolator_;
		}

		/// <summary>
		/// The interpolator handle is wrapped without taking ownership, since the reference belongs
		/// to the Java caller.
		/// </summary>
		static void n_SetStartInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startInterpolator)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.Animations.IInterpolator? startInterpolator = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_startInterpolator, JniHandleOwnership.DoNotTransfer)!;
			__this.StartInterpolator = startInterpolator;
		}

#pragma warning disable 0169
		static Delegate? cb_setStrokeWidth_I;
#pragma warning restore 0169

		static Delegate GetSetStrokeWidth_IHandler ()
		{
			if (cb_setStrokeWidth_I == null)
				cb_setStrokeWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStrokeWidth_I);
			return cb_setStrokeWidth_I;
		}

		/// <summary>
		/// Same setter bridge for the stroke width int.
		/// </summary>
		static void n_SetStrokeWidth_I (IntPtr jnienv, IntPtr native__this, int strokeWidth)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StrokeWidth = strokeWidth;
		}

#pragma warning disable 0169
		static Delegate? cb_setTouchable_Z;
#pragma warning restore 0169

		static Delegate GetSetTouchable_ZHandler ()
		{
			if (cb_setTouchable_Z == null)
				cb_setTouchable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTouchable_Z);
			return cb_setTouchable_Z;
		}

		/// <summary>
		/// Last setter bridge, for the touchable flag.
		/// </summary>
		static void n_SetTouchable_Z (IntPtr jnienv, IntPtr native__this, bool touchable)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Touchable = touchable;
		}

		/// <summary>
		/// Weak reference to the single implementor serving CircleClick. It does not keep the
		/// implementor alive; if it has been collected, the next subscription creates a new one.
		/// </summary>
		WeakReference? weak_implementor___SetCircleClickListener;

		public event EventHandler<CircleClickEventArgs> CircleClick {
			add {
				// EventHelper reuses the living implementor, or builds one with the factory and
				// installs it through the CircleClickListener setter, then adds this handler to
				// its multicast delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator.IOnCircleClickListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator.IOnCircleClickListenerImplementor> (ref weak_implementor___SetCircleClickListener, __CreateIOnCircleClickListenerImplementor, __v => CircleClickListener = __v, __h => {__h.Handler += value;});
			}
			remove {
				// Removes the handler. When __IsEmpty reports that no handlers remain, the Java
				// listener is cleared by setting it to null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator.IOnCircleClickListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator.IOnCircleClickListenerImplementor> (ref weak_implementor___SetCircleClickListener, global::Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator.IOnCircleClickListenerImplementor.__IsEmpty, __v => CircleClickListener = null, __h => {__h.Handler -= value;});
			}
		}

		/// <summary>
		/// Passing this makes the navigator the sender seen by every CircleClick handler.
		/// </summary>
		IOnCircleClickListenerImplementor __CreateIOnCircleClickListenerImplementor ()
		{
			return new IOnCircleClickListenerImplementor (this);
		}

		/// <summary>
		/// 指示器点击事件
		/// </summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/interface[@name='CircleNavigator.OnCircleClickListener']"
		[Register ("net/lucode/hackware/magicindicator/buildins/circlenavigator/CircleNavigator$OnCircleClickListener", "", "Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator/IOnCircleClickListenerInvoker")]
		public interface IOnCircleClickListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/interface[@name='CircleNavigator.OnCircleClickListener']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onClick", "(I)V", "GetOnClick_IHandler:Net.Lucode.Hackware.Magicindicator.Buildins.Circlenavigator.CircleNavigator/IOnCircleClickListenerInvoker, MagicIndicator")]
			void OnClick (int p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the click listener but was not created from managed
		/// code, so managed callers can call OnClick on it.
		/// </summary>
		[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/circlenavigator/CircleNavigator$OnCircleClickListener", DoNotGenerateAcw=true)]
		internal class IOnCircleClickListenerInvoker : global::Java.Lang.Object, IOnCircleClickListener {

			/// <summary>
			/// Separate peer cache keyed to the listener interface, not to the navigator class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/circlenavigator/CircleNavigator$OnCircleClickListener", typeof (IOnCircleClickListenerInvoker));

			/// <summary>
			/// Handle of the interface class, used only by Validate for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the real class of the wrapped object, not the interface, because that is
			/// what the constructor stored in class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is set in the constructor
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Finds or creates the managed wrapper for a Java listener handle; transfer decides
			/// who releases the reference.
			/// </summary>
			public static IOnCircleClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnCircleClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a non-listener object is
			/// rejected before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.lucode.hackware.magicindicator.buildins.circlenavigator.CircleNavigator.OnCircleClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference only if it is still held, then zeroes it, so a second
			/// Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is only valid during the current JNI
			/// call. It is promoted to a global reference so it outlives the call, and the local
			/// one is deleted straight away.
			/// </summary>
			public IOnCircleClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			static Delegate? cb_onClick_I;
#pragma warning restore 0169

			/// <summary>
			/// Used when Java calls onClick on a managed listener implementation; the delegate is
			/// built once and cached.
			/// </summary>
			static Delegate GetOnClick_IHandler ()
			{
				if (cb_onClick_I == null)
					cb_onClick_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnClick_I);
				return cb_onClick_I;
			}

			/// <summary>
			/// Maps the native listener back to its managed object and calls OnClick with the int
			/// Java passed.
			/// </summary>
			static void n_OnClick_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				IOnCircleClickListener __this = global::Java.Lang.Object.GetObject<IOnCircleClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnClick (p0);
			}

			/// <summary>
			/// Method id cached per wrapper on first call, looked up against the object's real
			/// class held in class_ref.
			/// </summary>
			IntPtr id_onClick_I;
			public unsafe void OnClick (int p0)
			{
				if (id_onClick_I == IntPtr.Zero)
					id_onClick_I = JNIEnv.GetMethodID (class_ref, "onClick", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Plain JNI virtual call, so the Java object's own onClick runs with the single
				// int argument.
				JNIEnv.CallVoidMethod  (Handle, id_onClick_I, __args);
			}

		}

		/// <summary>
		/// Event data for CircleClick. It holds the int Java passed to onClick, unchanged.
		/// </summary>
		public class CircleClickEventArgs : global::System.EventArgs
		{

			public CircleClickEventArgs (int p0)
			{
				this.p0 = p0;
			}

			/// <summary>
			/// Set only in the constructor and exposed read-only, so handlers cannot change the
			/// value for later handlers.
			/// </summary>
			int p0;
			public int P0 {
				get { return p0; }
			}
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.circlenavigator']/interface[@name='CircleNavigator.OnCircleClickListener']"
		[Register ("mono/net/lucode/hackware/magicindicator/buildins/circlenavigator/CircleNavigator_OnCircleClickListenerImplementor")]
		internal sealed class IOnCircleClickListenerImplementor : global::Java.Lang.Object, IOnCircleClickListener {

			/// <summary>
			/// The navigator that created this implementor, passed as sender to every handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate built up and torn down by the CircleClick add and remove
			/// accessors. When it becomes null, __IsEmpty reports the listener as unused.
			/// </summary>
			public EventHandler<CircleClickEventArgs>? Handler;

			/// <summary>
			/// The Java object is created from a fixed class name so that Java's onClick calls
			/// route back to this managed instance; the handle is taken over as a local reference.
			/// </summary>
			public IOnCircleClickListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/net/lucode/hackware/magicindicator/buildins/circlenavigator/CircleNavigator_OnCircleClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// The Java constructor finishes only after the handle is attached, matching the
				// creation order used by the navigator constructor.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnClick (int p0)
			{
				// Copies the delegate to a local first, so a handler removed on another thread
				// between the null check and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new CircleClickEventArgs (p0));
			}

			/// <summary>
			/// Used by the event remove accessor to decide whether to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnCircleClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
