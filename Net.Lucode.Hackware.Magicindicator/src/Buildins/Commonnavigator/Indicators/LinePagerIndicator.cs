/*
 * Exposes a Java line-indicator view to C# as a managed peer. Each property accessor and method
 * packs its arguments into JNI values and invokes the Java method of the same name on the
 * underlying object through the shared _members table. Calls also run the other way. For each Java
 * method, a static n_ callback, created lazily by the handler method named in its Register
 * attribute, turns the raw JNI pointers back into managed objects and calls the virtual C# member,
 * so a C# subclass override is reached when Java calls that method. The Java object is created by
 * the public constructor or adopted through the protected handle constructor, and it must exist
 * before any other member is used, because every call targets its handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators
{

	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/indicators/LinePagerIndicator", DoNotGenerateAcw=true)]
	public partial class LinePagerIndicator : global::Android.Views.View, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerIndicator {

		/// <summary>
		/// The three mode constants give names to the int values of the Java MODE_ fields. Mode
		/// takes a plain int, so these are the values meant for it. The managed setter forwards any
		/// int without checking it, so only the Java side decides what an unknown value does.
		/// </summary>
		[Register ("MODE_EXACTLY")]
		public const int ModeExactly = 2;

		[Register ("MODE_MATCH_EDGE")]
		public const int ModeMatchEdge = 0;

		[Register ("MODE_WRAP_CONTENT")]
		public const int ModeWrapContent = 1;

		// Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']"
		protected LinePagerIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One static member table holds the Java class name and this managed type. Every instance
		/// uses it to look up and cache Java method IDs, so the class path string must match the
		/// Java class exactly or the first lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/indicators/LinePagerIndicator", typeof (LinePagerIndicator));
		/// <summary>
		/// Gives the raw JNI class handle of the Java class. The handle comes from the shared
		/// member table, so repeated reads return the same class reference instead of looking the
		/// class up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table rather than View's, so method lookups made through
		/// JniPeerMembers resolve against this Java class.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type at this level of
		/// the hierarchy. The runtime compares them with an instance's real type when dispatching
		/// calls, and they come from _members so they stay consistent with it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LinePagerIndicator (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this managed peer is
			// being attached to it. Creating a second Java instance here would orphan one of them,
			// so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// The argument block is allocated on the stack and only has to live for the two
			// creation calls below. It needs no freeing and must not be stored.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context becomes IntPtr.Zero, which Java receives as null. Otherwise the
			// context's handle is passed through the cast to Java.Lang.Object.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The constructor passes GetType() rather than this class. A C# subclass therefore
			// gets a Java instance of its own Java-side type, whose overridden methods call back
			// into managed code.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// TransferLocalRef hands the local reference from the creation call to this object.
			// The object keeps it as its handle, so it must not be deleted elsewhere.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor with the same signature and
			// arguments. It comes after SetHandle so that Java code the constructor calls back
			// into can already find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Each cb_ field caches one delegate. The matching handler creates it on the first request
		/// and returns the same instance on every later request, which keeps a single delegate
		/// alive while Java holds the native callback.
		/// </summary>
		static Delegate cb_getColors;
#pragma warning disable 0169
		/// <summary>
		/// GetGetColorsHandler is the method named as the third argument of the getColors Register
		/// attribute. The runtime reaches it by that name to get the native callback for a Java
		/// getColors call on a managed subclass.
		/// </summary>
		static Delegate GetGetColorsHandler ()
		{
			if (cb_getColors == null)
				cb_getColors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColors);
			return cb_getColors;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java this pointer. It finds the
		/// managed peer and returns the result of its Colors property as a JNI handle.
		/// </summary>
		static IntPtr n_GetColors (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller. Only the
			// existing managed peer for that handle is looked up.
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is turned into a local JNI reference of a Java List of Integer.
			// That reference is what the Java caller receives as the return value.
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.Colors);
		}
#pragma warning restore 0169

		/// <summary>
		/// Colors is read-only here. The colors are set through SetColors, which takes an Integer
		/// array rather than a list.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> Colors {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='getColors' and count(parameter)=0]"
			[Register ("getColors", "()Ljava/util/List;", "GetGetColorsHandler")]
			get {
				// The returned local reference is handed to the JavaList wrapper through
				// TransferLocalRef, so the caller gets an IList backed by that reference. The
				// string before the dot names the Java method, and the part after it is its JNI
				// signature.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getColors.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEndInterpolator;
#pragma warning disable 0169
		static Delegate GetGetEndInterpolatorHandler ()
		{
			if (cb_getEndInterpolator == null)
				cb_getEndInterpolator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndInterpolator);
			return cb_getEndInterpolator;
		}

		/// <summary>
		/// Called from Java on behalf of a managed override of EndInterpolator. It returns the
		/// interpolator as a new local reference, and a null property gives a null handle.
		/// </summary>
		static IntPtr n_GetEndInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndInterpolator);
		}
#pragma warning restore 0169

		static Delegate cb_setEndInterpolator_Landroid_view_animation_Interpolator_;
#pragma warning disable 0169
		static Delegate GetSetEndInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setEndInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setEndInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndInterpolator_Landroid_view_animation_Interpolator_);
			return cb_setEndInterpolator_Landroid_view_animation_Interpolator_;
		}

		/// <summary>
		/// Called from Java on behalf of a managed override of the EndInterpolator setter. Both the
		/// peer and the interpolator are looked up without taking ownership of the caller's
		/// references.
		/// </summary>
		static void n_SetEndInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endInterpolator)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The raw interpolator handle is wrapped as the managed IInterpolator interface, so
			// the property setter sees a typed object.
			global::Android.Views.Animations.IInterpolator endInterpolator = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_endInterpolator, JniHandleOwnership.DoNotTransfer);
			// Assigning the property here calls the virtual setter, so a subclass override runs.
			__this.EndInterpolator = endInterpolator;
		}
#pragma warning restore 0169

		/// <summary>
		/// EndInterpolator reads and writes the Java interpolator object through getEndInterpolator
		/// and setEndInterpolator.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.IInterpolator EndInterpolator {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='getEndInterpolator' and count(parameter)=0]"
			[Register ("getEndInterpolator", "()Landroid/view/animation/Interpolator;", "GetGetEndInterpolatorHandler")]
			get {
				// The Java result arrives as a local reference. TransferLocalRef gives it to the
				// returned wrapper, and a Java null comes back as a null interface.
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEndInterpolator.()Landroid/view/animation/Interpolator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='setEndInterpolator' and count(parameter)=1 and parameter[1][@type='android.view.animation.Interpolator']]"
			[Register ("setEndInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetEndInterpolator_Landroid_view_animation_Interpolator_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Every interface value is cast to Java.Lang.Object to reach its handle, so an
				// implementation that is not a Java object fails this cast. A null value passes
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// InvokeVirtualVoidMethod dispatches virtually on the Java side, so an override of
				// setEndInterpolator in a Java subclass runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEndInterpolator.(Landroid/view/animation/Interpolator;)V", this, __args);
			}
		}

		static Delegate cb_getLineHeight;
#pragma warning disable 0169
		static Delegate GetGetLineHeightHandler ()
		{
			if (cb_getLineHeight == null)
				cb_getLineHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLineHeight);
			return cb_getLineHeight;
		}

		/// <summary>
		/// Float values cross JNI directly as float, so this callback needs only the peer lookup
		/// and no conversion for the value.
		/// </summary>
		static float n_GetLineHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LineHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setLineHeight_F;
#pragma warning disable 0169
		static Delegate GetSetLineHeight_FHandler ()
		{
			if (cb_setLineHeight_F == null)
				cb_setLineHeight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLineHeight_F);
			return cb_setLineHeight_F;
		}

		/// <summary>
		/// The float from Java is passed straight to the virtual LineHeight setter. If a subclass
		/// overrides that setter, the override receives it.
		/// </summary>
		static void n_SetLineHeight_F (IntPtr jnienv, IntPtr native__this, float lineHeight)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LineHeight = lineHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// LineHeight maps to getLineHeight and setLineHeight. The managed side holds no copy of
		/// the value, so every read asks the Java object again.
		/// </summary>
		public virtual unsafe float LineHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='getLineHeight' and count(parameter)=0]"
			[Register ("getLineHeight", "()F", "GetGetLineHeightHandler")]
			get {
				// InvokeVirtualSingleMethod returns a Java float as a C# float, so no handle
				// conversion is needed.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getLineHeight.()F", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='setLineHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setLineHeight", "(F)V", "GetSetLineHeight_FHandler")]
			set {
				// The setter packs one float into a single JniArgumentValue slot. For example,
				// assigning 6f sends 6f to setLineHeight. There is no range check on the managed
				// side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLineHeight.(F)V", this, __args);
			}
		}

		static Delegate cb_getLineWidth;
#pragma warning disable 0169
		static Delegate GetGetLineWidthHandler ()
		{
			if (cb_getLineWidth == null)
				cb_getLineWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLineWidth);
			return cb_getLineWidth;
		}

		static float n_GetLineWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LineWidth;
		}
#pragma warning restore 0169

		static Delegate cb_setLineWidth_F;
#pragma warning disable 0169
		static Delegate GetSetLineWidth_FHandler ()
		{
			if (cb_setLineWidth_F == null)
				cb_setLineWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLineWidth_F);
			return cb_setLineWidth_F;
		}

		static void n_SetLineWidth_F (IntPtr jnienv, IntPtr native__this, float lineWidth)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LineWidth = lineWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// LineWidth follows the same pattern as LineHeight. Every read and write goes through
		/// getLineWidth and setLineWidth on the Java object.
		/// </summary>
		public virtual unsafe float LineWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='getLineWidth' and count(parameter)=0]"
			[Register ("getLineWidth", "()F", "GetGetLineWidthHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getLineWidth.()F", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='setLineWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setLineWidth", "(F)V", "GetSetLineWidth_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLineWidth.(F)V", this, __args);
			}
		}

		static Delegate cb_getMode;
#pragma warning disable 0169
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMode);
			return cb_getMode;
		}

		/// <summary>
		/// Returns the peer's Mode as a Java int. Because Mode is virtual, a subclass override
		/// decides what Java reads.
		/// </summary>
		static int n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Mode;
		}
#pragma warning restore 0169

		static Delegate cb_setMode_I;
#pragma warning disable 0169
		static Delegate GetSetMode_IHandler ()
		{
			if (cb_setMode_I == null)
				cb_setMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMode_I);
			return cb_setMode_I;
		}

		static void n_SetMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mode = mode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mode is an int that crosses JNI unchanged, for example ModeExactly as 2. Any other int
		/// passes through the same way.
		/// </summary>
		public virtual unsafe int Mode {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='getMode' and count(parameter)=0]"
			[Register ("getMode", "()I", "GetGetModeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMode.()I", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='setMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMode", "(I)V", "GetSetMode_IHandler")]
			set {
				// The int value goes into a single argument slot that matches the (I)V signature
				// of setMode.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMode.(I)V", this, __args);
			}
		}

		static Delegate cb_getPaint;
#pragma warning disable 0169
		static Delegate GetGetPaintHandler ()
		{
			if (cb_getPaint == null)
				cb_getPaint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaint);
			return cb_getPaint;
		}

		/// <summary>
		/// Returns the Paint object as a new local reference that the Java caller receives.
		/// </summary>
		static IntPtr n_GetPaint (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Paint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Paint has no setter, so the managed side can only read the Java object's Paint and
		/// change its state.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Paint Paint {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='getPaint' and count(parameter)=0]"
			[Register ("getPaint", "()Landroid/graphics/Paint;", "GetGetPaintHandler")]
			get {
				// The local reference returned by getPaint is given to the wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPaint.()Landroid/graphics/Paint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRoundRadius;
#pragma warning disable 0169
		static Delegate GetGetRoundRadiusHandler ()
		{
			if (cb_getRoundRadius == null)
				cb_getRoundRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRoundRadius);
			return cb_getRoundRadius;
		}

		static float n_GetRoundRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RoundRadius;
		}
#pragma warning restore 0169

		static Delegate cb_setRoundRadius_F;
#pragma warning disable 0169
		static Delegate GetSetRoundRadius_FHandler ()
		{
			if (cb_setRoundRadius_F == null)
				cb_setRoundRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetRoundRadius_F);
			return cb_setRoundRadius_F;
		}

		static void n_SetRoundRadius_F (IntPtr jnienv, IntPtr native__this, float roundRadius)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RoundRadius = roundRadius;
		}
#pragma warning restore 0169

		/// <summary>
		/// RoundRadius sends one float through getRoundRadius and setRoundRadius. It is handled the
		/// same way as the other float properties.
		/// </summary>
		public virtual unsafe float RoundRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='getRoundRadius' and count(parameter)=0]"
			[Register ("getRoundRadius", "()F", "GetGetRoundRadiusHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getRoundRadius.()F", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='setRoundRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setRoundRadius", "(F)V", "GetSetRoundRadius_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRoundRadius.(F)V", this, __args);
			}
		}

		/// <summary>
		/// The StartInterpolator members repeat the EndInterpolator pattern with their own cached
		/// delegates and Java method names.
		/// </summary>
		static Delegate cb_getStartInterpolator;
#pragma warning disable 0169
		static Delegate GetGetStartInterpolatorHandler ()
		{
			if (cb_getStartInterpolator == null)
				cb_getStartInterpolator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartInterpolator);
			return cb_getStartInterpolator;
		}

		static IntPtr n_GetStartInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartInterpolator);
		}
#pragma warning restore 0169

		static Delegate cb_setStartInterpolator_Landroid_view_animation_Interpolator_;
#pragma warning disable 0169
		static Delegate GetSetStartInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setStartInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setStartInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartInterpolator_Landroid_view_animation_Interpolator_);
			return cb_setStartInterpolator_Landroid_view_animation_Interpolator_;
		}

		static void n_SetStartInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startInterpolator)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.IInterpolator startInterpolator = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_startInterpolator, JniHandleOwnership.DoNotTransfer);
			__this.StartInterpolator = startInterpolator;
		}
#pragma warning restore 0169

		/// <summary>
		/// StartInterpolator gets and sets the Java interpolator object with getStartInterpolator
		/// and setStartInterpolator.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.IInterpolator StartInterpolator {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='getStartInterpolator' and count(parameter)=0]"
			[Register ("getStartInterpolator", "()Landroid/view/animation/Interpolator;", "GetGetStartInterpolatorHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStartInterpolator.()Landroid/view/animation/Interpolator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='setStartInterpolator' and count(parameter)=1 and parameter[1][@type='android.view.animation.Interpolator']]"
			[Register ("setStartInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetStartInterpolator_Landroid_view_animation_Interpolator_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with EndInterpolator, a null value is sent as IntPtr.Zero. A non-null value
				// must be a Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStartInterpolator.(Landroid/view/animation/Interpolator;)V", this, __args);
			}
		}

		static Delegate cb_getXOffset;
#pragma warning disable 0169
		static Delegate GetGetXOffsetHandler ()
		{
			if (cb_getXOffset == null)
				cb_getXOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetXOffset);
			return cb_getXOffset;
		}

		static float n_GetXOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.XOffset;
		}
#pragma warning restore 0169

		static Delegate cb_setXOffset_F;
#pragma warning disable 0169
		static Delegate GetSetXOffset_FHandler ()
		{
			if (cb_setXOffset_F == null)
				cb_setXOffset_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetXOffset_F);
			return cb_setXOffset_F;
		}

		static void n_SetXOffset_F (IntPtr jnienv, IntPtr native__this, float xOffset)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.XOffset = xOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// XOffset maps to getXOffset and setXOffset. The float passes unchanged, so 4.5f set here
		/// is the 4.5f the Java setter receives.
		/// </summary>
		public virtual unsafe float XOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='getXOffset' and count(parameter)=0]"
			[Register ("getXOffset", "()F", "GetGetXOffsetHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getXOffset.()F", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='setXOffset' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setXOffset", "(F)V", "GetSetXOffset_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setXOffset.(F)V", this, __args);
			}
		}

		static Delegate cb_getYOffset;
#pragma warning disable 0169
		static Delegate GetGetYOffsetHandler ()
		{
			if (cb_getYOffset == null)
				cb_getYOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetYOffset);
			return cb_getYOffset;
		}

		static float n_GetYOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.YOffset;
		}
#pragma warning restore 0169

		static Delegate cb_setYOffset_F;
#pragma warning disable 0169
		static Delegate GetSetYOffset_FHandler ()
		{
			if (cb_setYOffset_F == null)
				cb_setYOffset_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetYOffset_F);
			return cb_setYOffset_F;
		}

		static void n_SetYOffset_F (IntPtr jnienv, IntPtr native__this, float yOffset)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.YOffset = yOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// YOffset mirrors XOffset for getYOffset and setYOffset and uses a separate pair of cached
		/// delegates.
		/// </summary>
		public virtual unsafe float YOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='getYOffset' and count(parameter)=0]"
			[Register ("getYOffset", "()F", "GetGetYOffsetHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getYOffset.()F", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='setYOffset' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setYOffset", "(F)V", "GetSetYOffset_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setYOffset.(F)V", this, __args);
			}
		}

		static Delegate cb_onPageScrollStateChanged_I;
#pragma warning disable 0169
		static Delegate GetOnPageScrollStateChanged_IHandler ()
		{
			if (cb_onPageScrollStateChanged_I == null)
				cb_onPageScrollStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPageScrollStateChanged_I);
			return cb_onPageScrollStateChanged_I;
		}

		/// <summary>
		/// Receives the scroll state int from Java and forwards it unchanged to the virtual managed
		/// method.
		/// </summary>
		static void n_OnPageScrollStateChanged_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageScrollStateChanged (state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='onPageScrollStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler")]
		public virtual unsafe void OnPageScrollStateChanged (int state)
		{
			// The state is passed to Java as one int that matches the (I)V signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (state);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPageScrollStateChanged.(I)V", this, __args);
		}

		/// <summary>
		/// The delegate type Action&lt;IntPtr, IntPtr, int, float, int&gt; must match the (IFI)V
		/// signature after the environment and this pointers. If the order differed, the wrong
		/// native values would be read.
		/// </summary>
		static Delegate cb_onPageScrolled_IFI;
#pragma warning disable 0169
		static Delegate GetOnPageScrolled_IFIHandler ()
		{
			if (cb_onPageScrolled_IFI == null)
				cb_onPageScrolled_IFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, int>) n_OnPageScrolled_IFI);
			return cb_onPageScrolled_IFI;
		}

		/// <summary>
		/// The three scroll arguments come from Java in signature order and are forwarded unchanged
		/// to the managed virtual method.
		/// </summary>
		static void n_OnPageScrolled_IFI (IntPtr jnienv, IntPtr native__this, int position, float positionOffset, int positionOffsetPixels)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageScrolled (position, positionOffset, positionOffsetPixels);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='onPageScrolled' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[Register ("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler")]
		public virtual unsafe void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
			// The arguments fill three slots in the order of the (IFI)V signature. For example,
			// position 2, positionOffset 0.5f and positionOffsetPixels 540 fill slot 0 with 2,
			// slot 1 with 0.5f and slot 2 with 540. Swapping the two ints would not be caught.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (position);
			__args [1] = new JniArgumentValue (positionOffset);
			__args [2] = new JniArgumentValue (positionOffsetPixels);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPageScrolled.(IFI)V", this, __args);
		}

		static Delegate cb_onPageSelected_I;
#pragma warning disable 0169
		static Delegate GetOnPageSelected_IHandler ()
		{
			if (cb_onPageSelected_I == null)
				cb_onPageSelected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPageSelected_I);
			return cb_onPageSelected_I;
		}

		/// <summary>
		/// Forwards the selected position from Java to the virtual OnPageSelected, so a managed
		/// override sees each Java-side selection.
		/// </summary>
		static void n_OnPageSelected_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageSelected (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='onPageSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPageSelected", "(I)V", "GetOnPageSelected_IHandler")]
		public virtual unsafe void OnPageSelected (int position)
		{
			// The position goes to Java as one int. The managed side does not check its range.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPageSelected.(I)V", this, __args);
		}

		static Delegate cb_onPositionDataProvide_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnPositionDataProvide_Ljava_util_List_Handler ()
		{
			if (cb_onPositionDataProvide_Ljava_util_List_ == null)
				cb_onPositionDataProvide_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPositionDataProvide_Ljava_util_List_);
			return cb_onPositionDataProvide_Ljava_util_List_;
		}

		/// <summary>
		/// Called from Java with a Java List of PositionData. The list is wrapped and passed on to
		/// the virtual managed method.
		/// </summary>
		static void n_OnPositionDataProvide_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataList)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the list reference owned by the Java caller. The wrapper reads
			// through that handle and does not delete it.
			global::System.Collections.Generic.IList<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData> dataList = global::Android.Runtime.JavaList<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData>.FromJniHandle (native_dataList, JniHandleOwnership.DoNotTransfer);
			__this.OnPositionDataProvide (dataList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='onPositionDataProvide' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;net.lucode.hackware.magicindicator.buildins.commonnavigator.model.PositionData&gt;']]"
		[Register ("onPositionDataProvide", "(Ljava/util/List;)V", "GetOnPositionDataProvide_Ljava_util_List_Handler")]
		public virtual unsafe void OnPositionDataProvide (global::System.Collections.Generic.IList<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData> dataList)
		{
			// The managed list becomes a local JNI reference to a Java List. This method owns that
			// reference and must release it.
			IntPtr native_dataList = global::Android.Runtime.JavaList<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData>.ToLocalJniHandle (dataList);
			// The try block makes sure the local reference is deleted even if the Java call
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataList);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPositionDataProvide.(Ljava/util/List;)V", this, __args);
			} finally {
				// Releasing the local reference here keeps repeated calls from piling up local
				// references in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataList);
			}
		}

		/// <summary>
		/// Colors are set through a Java varargs method, which at the JNI level takes one Integer
		/// array.
		/// </summary>
		static Delegate cb_setColors_arrayLjava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetColors_arrayLjava_lang_Integer_Handler ()
		{
			if (cb_setColors_arrayLjava_lang_Integer_ == null)
				cb_setColors_arrayLjava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColors_arrayLjava_lang_Integer_);
			return cb_setColors_arrayLjava_lang_Integer_;
		}

		/// <summary>
		/// Called from Java with an Integer array. The array is converted to a managed array,
		/// passed to the virtual SetColors, and then copied back.
		/// </summary>
		static void n_SetColors_arrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colors)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Indicators.LinePagerIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed Integer array from the Java array and leaves the Java
			// reference owned by the caller.
			global::Java.Lang.Integer[] colors = (global::Java.Lang.Integer[]) global::Android.Runtime.JNIEnv.GetArray (native_colors, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Integer));
			// The call goes through the virtual managed SetColors, so a subclass override runs
			// with the converted array.
			__this.SetColors (colors);
			// Changes the managed code made to the array elements are written back into the Java
			// array, so the Java caller sees them. A null array skips the copy.
			if (colors != null)
				global::Android.Runtime.JNIEnv.CopyArray (colors, native_colors);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.indicators']/class[@name='LinePagerIndicator']/method[@name='setColors' and count(parameter)=1 and parameter[1][@type='java.lang.Integer...']]"
		[Register ("setColors", "([Ljava/lang/Integer;)V", "GetSetColors_arrayLjava_lang_Integer_Handler")]
		public virtual unsafe void SetColors (params global::Java.Lang.Integer[] colors)
		{
			// NewArray creates a Java Integer array from the managed params array as a local
			// reference for this call.
			IntPtr native_colors = global::Android.Runtime.JNIEnv.NewArray (colors);
			// The finally block runs after the Java call even if it throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_colors);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setColors.([Ljava/lang/Integer;)V", this, __args);
			} finally {
				// The copy-back and the release of the local reference both run only when colors
				// is non-null.
				if (colors != null) {
					// Elements the Java method changed are copied back into the caller's managed
					// array before the Java array reference is deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_colors, colors);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_colors);
				}
			}
		}
	}
}
