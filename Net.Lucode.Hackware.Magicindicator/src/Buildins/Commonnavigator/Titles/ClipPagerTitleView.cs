/*
 * Lets managed code drive a Java pager title view and lets Java code call back into managed
 * overrides. Each property and method forwards to the Java method with the same name and signature
 * through the shared `_members` table, using one JNI call per access. The class has no instance
 * fields, so every read and write goes to the Java object. For the reverse direction, each member
 * has a static `n_` function: it is reached through a lazily created delegate, finds the managed
 * peer of the Java object, and calls the virtual member so a managed override runs. The `Context`
 * constructor must bind the Java handle before any member is used.
 */
using Android.Runtime;
using Net.Lucode.Hackware.Magicindicator;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs;
using System;
using Java.Interop;
namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']"
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/ClipPagerTitleView", DoNotGenerateAcw=true)]
	public class ClipPagerTitleView : global::Android.Views.View, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView {
		/// <summary>
		/// One table per type, keyed by the JNI class name and this managed type; every getter,
		/// setter and method below looks up its Java method here by a "name.signature" id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/ClipPagerTitleView", typeof (ClipPagerTitleView));
		/// <summary>
		/// Hides the base `View`'s `class_ref`, so code reaching this type gets this Java class and
		/// not the `View` class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class code that asks for peer members receives this type's table, so its lookups
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, this reports this type's Java class and managed type to
		/// the base wrapper, so the runtime can compare them with an instance's actual type when
		/// dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; `transfer` tells whether the
		/// wrapper takes ownership of `javaReference` or leaves it with the caller.
		/// </summary>
		protected ClipPagerTitleView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/constructor[@name='ClipPagerTitleView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ClipPagerTitleView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so creating
			// another one here would leave two Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// A single slot for the `Context`; a null `context` becomes `IntPtr.Zero`, which Java
			// receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// `GetType()` is passed rather than this class, so a managed subclass gets its own
			// matching Java class instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// `TransferLocalRef` hands the local reference returned by `StartCreateInstance` to
			// this wrapper, which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishing takes the same signature and arguments as the start, and runs only after
			// the handle is set on `this`.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate, null until the runtime first asks for it through the handler whose name
		/// appears in the getter's `Register` attribute.
		/// </summary>
		static Delegate? cb_getClipColor;
#pragma warning disable 0169
		/// <summary>
		/// The 0169 warning is silenced because these members are reached by name from the
		/// `Register` attributes, not by any managed call.
		/// </summary>
		static Delegate GetGetClipColorHandler ()
		{
			if (cb_getClipColor == null)
				cb_getClipColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetClipColor);
			return cb_getClipColor;
		}

		/// <summary>
		/// Java calls this for `getClipColor`. It finds the managed peer for `native__this` without
		/// taking ownership of the reference, then reads the virtual property so a subclass
		/// override is honoured.
		/// </summary>
		static int n_GetClipColor (IntPtr jnienv, IntPtr native__this)
		{
			// The `!` assumes the Java object always has a managed peer when this callback runs.
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ClipColor;
		}
#pragma warning restore 0169

		static Delegate? cb_setClipColor_I;
#pragma warning disable 0169
		static Delegate GetSetClipColor_IHandler ()
		{
			if (cb_setClipColor_I == null)
				cb_setClipColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetClipColor_I);
			return cb_setClipColor_I;
		}

		static void n_SetClipColor_I (IntPtr jnienv, IntPtr native__this, int clipColor)
		{
			// Setting the property re-enters the managed setter; if it is not overridden, that
			// setter calls `setClipColor` on the Java side again.
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClipColor = clipColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain `int` passed straight through; this wrapper neither validates nor caches the
		/// value.
		/// </summary>
		public virtual unsafe int ClipColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/method[@name='getClipColor' and count(parameter)=0]"
			[Register ("getClipColor", "()I", "GetGetClipColorHandler")]
			get {
				// The id must match the name and signature in the `Register` attribute above, or
				// the method lookup in `_members` fails.
				const string __id = "getClipColor.()I";

				try {
					// `null` arguments because `getClipColor` takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setClipColor", "(I)V", "GetSetClipColor_IHandler")]
			set {
				const string __id = "setClipColor.(I)V";
				// The `int` is carried by value in the argument slot, so the empty `finally` has
				// nothing to release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Only a get callback exists for `ContentBottom`, because the property is read-only and
		/// has no `Register` for a setter.
		/// </summary>
		static Delegate? cb_getContentBottom;
#pragma warning disable 0169
		static Delegate GetGetContentBottomHandler ()
		{
			if (cb_getContentBottom == null)
				cb_getContentBottom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentBottom);
			return cb_getContentBottom;
		}

		static int n_GetContentBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContentBottom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; every read asks the Java object again, so values may change between reads.
		/// </summary>
		public virtual unsafe int ContentBottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/method[@name='getContentBottom' and count(parameter)=0]"
			[Register ("getContentBottom", "()I", "GetGetContentBottomHandler")]
			get {
				const string __id = "getContentBottom.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same getter-only callback pattern as `ContentBottom`.
		/// </summary>
		static Delegate? cb_getContentLeft;
#pragma warning disable 0169
		static Delegate GetGetContentLeftHandler ()
		{
			if (cb_getContentLeft == null)
				cb_getContentLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentLeft);
			return cb_getContentLeft;
		}

		static int n_GetContentLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContentLeft;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; the value comes from the Java `getContentLeft` on each access.
		/// </summary>
		public virtual unsafe int ContentLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/method[@name='getContentLeft' and count(parameter)=0]"
			[Register ("getContentLeft", "()I", "GetGetContentLeftHandler")]
			get {
				const string __id = "getContentLeft.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getContentRight;
#pragma warning disable 0169
		static Delegate GetGetContentRightHandler ()
		{
			if (cb_getContentRight == null)
				cb_getContentRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentRight);
			return cb_getContentRight;
		}

		static int n_GetContentRight (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContentRight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; the value comes from the Java `getContentRight` on each access.
		/// </summary>
		public virtual unsafe int ContentRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/method[@name='getContentRight' and count(parameter)=0]"
			[Register ("getContentRight", "()I", "GetGetContentRightHandler")]
			get {
				const string __id = "getContentRight.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getContentTop;
#pragma warning disable 0169
		static Delegate GetGetContentTopHandler ()
		{
			if (cb_getContentTop == null)
				cb_getContentTop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentTop);
			return cb_getContentTop;
		}

		static int n_GetContentTop (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContentTop;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; the value comes from the Java `getContentTop` on each access.
		/// </summary>
		public virtual unsafe int ContentTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/method[@name='getContentTop' and count(parameter)=0]"
			[Register ("getContentTop", "()I", "GetGetContentTopHandler")]
			get {
				const string __id = "getContentTop.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			// Uses the `_PP_L` shape because the Java method returns an object reference, not a
			// primitive.
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `NewString` makes a new Java string from the managed text, and its reference is
			// returned to Java as the method's result.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		static Delegate? cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `DoNotTransfer`, because the string reference belongs to the Java caller and must
			// not be deleted here; `text` may be null.
			string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.Text = text;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable, because Java may return or accept a null string.
		/// </summary>
		public virtual unsafe string? Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/method[@name='getText' and count(parameter)=0]"
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// `TransferLocalRef` lets `GetString` copy the characters and then delete the
					// local reference, so none is left behind per read.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";

				// The new Java string is a local reference owned here, so it is created before the
				// `try` and released in `finally` even if the Java call throws.
				var native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Follows the same get/set callback pattern as `ClipColor`.
		/// </summary>
		static Delegate? cb_getTextColor;
#pragma warning disable 0169
		static Delegate GetGetTextColorHandler ()
		{
			if (cb_getTextColor == null)
				cb_getTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextColor);
			return cb_getTextColor;
		}

		static int n_GetTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextColor;
		}
#pragma warning restore 0169

		static Delegate? cb_setTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetTextColor_IHandler ()
		{
			if (cb_setTextColor_I == null)
				cb_setTextColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTextColor_I);
			return cb_setTextColor_I;
		}

		static void n_SetTextColor_I (IntPtr jnienv, IntPtr native__this, int textColor)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TextColor = textColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain `int` passed through unchanged; the meaning of the value is decided on the Java
		/// side.
		/// </summary>
		public virtual unsafe int TextColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/method[@name='getTextColor' and count(parameter)=0]"
			[Register ("getTextColor", "()I", "GetGetTextColorHandler")]
			get {
				const string __id = "getTextColor.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setTextColor", "(I)V", "GetSetTextColor_IHandler")]
			set {
				const string __id = "setTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Uses the `_PP_F` shape because Java `float` maps to `System.Single`.
		/// </summary>
		static Delegate? cb_getTextSize;
#pragma warning disable 0169
		static Delegate GetGetTextSizeHandler ()
		{
			if (cb_getTextSize == null)
				cb_getTextSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTextSize);
			return cb_getTextSize;
		}

		static float n_GetTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextSize;
		}
#pragma warning restore 0169

		static Delegate? cb_setTextSize_F;
#pragma warning disable 0169
		static Delegate GetSetTextSize_FHandler ()
		{
			if (cb_setTextSize_F == null)
				cb_setTextSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTextSize_F);
			return cb_setTextSize_F;
		}

		static void n_SetTextSize_F (IntPtr jnienv, IntPtr native__this, float textSize)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TextSize = textSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// A float property, so the getter uses `InvokeVirtualSingleMethod` and the setter passes a
		/// float argument.
		/// </summary>
		public virtual unsafe float TextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/method[@name='getTextSize' and count(parameter)=0]"
			[Register ("getTextSize", "()F", "GetGetTextSizeHandler")]
			get {
				const string __id = "getTextSize.()F";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setTextSize", "(F)V", "GetSetTextSize_FHandler")]
			set {
				const string __id = "setTextSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback for `onDeselected`, taking two `int` arguments.
		/// </summary>
		static Delegate? cb_onDeselected_II;
#pragma warning disable 0169
		static Delegate GetOnDeselected_IIHandler ()
		{
			if (cb_onDeselected_II == null)
				cb_onDeselected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnDeselected_II);
			return cb_onDeselected_II;
		}

		/// <summary>
		/// Forwards `index` and `totalCount` unchanged to the virtual `OnDeselected`, so a subclass
		/// override receives what Java passed.
		/// </summary>
		static void n_OnDeselected_II (IntPtr jnienv, IntPtr native__this, int index, int totalCount)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDeselected (index, totalCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/method[@name='onDeselected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onDeselected", "(II)V", "GetOnDeselected_IIHandler")]
		public virtual unsafe void OnDeselected (int index, int totalCount)
		{
			const string __id = "onDeselected.(II)V";
			// The slots follow the order of the `(II)V` signature: `index` first, then
			// `totalCount`.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (totalCount);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_onEnter_IIFZ;
#pragma warning disable 0169
		static Delegate GetOnEnter_IIFZHandler ()
		{
			if (cb_onEnter_IIFZ == null)
				cb_onEnter_IIFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnEnter_IIFZ);
			return cb_onEnter_IIFZ;
		}

		/// <summary>
		/// `enterPercent` arrives as a Java float and `leftToRight` as a Java boolean, matching the
		/// `IIFZ` part of the signature.
		/// </summary>
		static void n_OnEnter_IIFZ (IntPtr jnienv, IntPtr native__this, int index, int totalCount, float enterPercent, bool leftToRight)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnter (index, totalCount, enterPercent, leftToRight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/method[@name='onEnter' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[Register ("onEnter", "(IIFZ)V", "GetOnEnter_IIFZHandler")]
		public virtual unsafe void OnEnter (int index, int totalCount, float enterPercent, bool leftToRight)
		{
			const string __id = "onEnter.(IIFZ)V";
			// Four slots, in the order int, int, float, boolean, to match `(IIFZ)V`; swapping any
			// two would pass wrong values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (totalCount);
			__args [2] = new JniArgumentValue (enterPercent);
			__args [3] = new JniArgumentValue (leftToRight);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_onLeave_IIFZ;
#pragma warning disable 0169
		static Delegate GetOnLeave_IIFZHandler ()
		{
			if (cb_onLeave_IIFZ == null)
				cb_onLeave_IIFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnLeave_IIFZ);
			return cb_onLeave_IIFZ;
		}

		/// <summary>
		/// Same shape as `n_OnEnter_IIFZ`, but it forwards `leavePercent` to the virtual `OnLeave`.
		/// </summary>
		static void n_OnLeave_IIFZ (IntPtr jnienv, IntPtr native__this, int index, int totalCount, float leavePercent, bool leftToRight)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLeave (index, totalCount, leavePercent, leftToRight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/method[@name='onLeave' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[Register ("onLeave", "(IIFZ)V", "GetOnLeave_IIFZHandler")]
		public virtual unsafe void OnLeave (int index, int totalCount, float leavePercent, bool leftToRight)
		{
			const string __id = "onLeave.(IIFZ)V";
			// Argument order must match `(IIFZ)V`; `leavePercent` fills the float slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (totalCount);
			__args [2] = new JniArgumentValue (leavePercent);
			__args [3] = new JniArgumentValue (leftToRight);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_onSelected_II;
#pragma warning disable 0169
		static Delegate GetOnSelected_IIHandler ()
		{
			if (cb_onSelected_II == null)
				cb_onSelected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSelected_II);
			return cb_onSelected_II;
		}

		/// <summary>
		/// Forwards to the virtual `OnSelected`, so Java selection events reach a managed override.
		/// </summary>
		static void n_OnSelected_II (IntPtr jnienv, IntPtr native__this, int index, int totalCount)
		{
			global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ClipPagerTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSelected (index, totalCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='ClipPagerTitleView']/method[@name='onSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onSelected", "(II)V", "GetOnSelected_IIHandler")]
		public virtual unsafe void OnSelected (int index, int totalCount)
		{
			const string __id = "onSelected.(II)V";
			// `index` and `totalCount` fill the slots in `(II)V` order; the empty `finally` has
			// nothing to free.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (totalCount);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
