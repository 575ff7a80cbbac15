/*
 * Wraps a Java TextView subclass so managed code can create it, use its two colour values, read
 * four content bounds and call the same four notification methods as the view above. Outgoing
 * calls go through _members to a Java method or field looked up by a key made of its name and
 * signature. Calls from Java arrive at static n_ callbacks, which find the managed object for the
 * Java reference and call the virtual member. The colours can be reached two ways: MNormalColor
 * and MSelectedColor read and write the Java fields directly, while NormalColor and SelectedColor
 * call the Java getter and setter methods. Callback delegates are created on first request and
 * cached in static fields.
 */
using System;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles {
	/// <summary>
	/// <para>a simple pager title view</para>
	/// </summary>
	/// <java-name>
	/// net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/SimplePagerTitleView
	/// </java-name>
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/SimplePagerTitleView", DoNotGenerateAcw=true)]
	public class SimplePagerTitleView : global::Android.Widget.TextView, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleView, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView {
		// Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']"
		internal new static IntPtr class_ref {
			// Returns the JNI class handle for SimplePagerTitleView, hiding the TextView base's
			// class_ref.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base runtime this type's member cache instead of the TextView one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Reports this class's Java class to the base runtime; ThresholdType below gives the
		/// matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer states who
		/// owns the reference.
		/// </summary>
		protected SimplePagerTitleView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// A single cache for the whole type; every field key, method key and callback below
		/// resolves against this Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/SimplePagerTitleView", typeof (SimplePagerTitleView));

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/field[@name='mNormalColor']"
		[global::Android.Runtime.Register ("mNormalColor")]
		protected int MNormalColor {
			get {
				return _members.InstanceFields.GetInt32Value ("mNormalColor.I", this);
			}
			set {
				// Writes the Java field directly, so code in setNormalColor, including a managed
				// override of NormalColor, does not run.
				_members.InstanceFields.SetValue ("mNormalColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/field[@name='mSelectedColor']"
		[global::Android.Runtime.Register ("mSelectedColor")]
		protected int MSelectedColor {
			get {
				// Like MNormalColor, this reads the live Java field each time.
				return _members.InstanceFields.GetInt32Value ("mSelectedColor.I", this);
			}
			set {
				// Writing the field skips setSelectedColor and any managed override of
				// SelectedColor.
				_members.InstanceFields.SetValue ("mSelectedColor.I", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/constructor[@name='SimplePagerTitleView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SimplePagerTitleView (global::Android.Content.Context? context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java object is already attached, so only one Java instance
			// backs this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context becomes a null Java reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Creation is split into start and finish so that a managed subclass can be allocated
			// first and then constructed.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The returned local reference becomes this wrapper's handle before the Java
			// constructor finishes, so Java calls made during construction can find the wrapper.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}
		/// <summary>
		/// Holds the Java-to-managed delegate for getContentBottom once it has been created.
		/// </summary>
		static Delegate? cb_getContentBottom;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on the ContentBottom getter; the delegate
		/// is created only when first requested.
		/// </summary>
		static Delegate GetGetContentBottomHandler ()
		{
			if (cb_getContentBottom == null)
				cb_getContentBottom = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentBottom);
			return cb_getContentBottom;
		}

		static int n_GetContentBottom (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI caller keeps ownership of native__this, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed property's value becomes the int that the Java caller receives, so a
			// ContentBottom override decides what Java sees.
			return __this.ContentBottom;
		}
#pragma warning restore 0169

		public virtual unsafe int ContentBottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/method[@name='getContentBottom' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentBottom", "()I", "GetGetContentBottomHandler")]
			get {
				const string __id = "getContentBottom.()I";
			
				// Passing null as the arguments fits a method that takes none.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getContentLeft;
#pragma warning disable 0169
		static Delegate GetGetContentLeftHandler ()
		{
			if (cb_getContentLeft == null)
				cb_getContentLeft = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentLeft);
			return cb_getContentLeft;
		}

		/// <summary>
		/// Answers a Java getContentLeft call with the managed ContentLeft value.
		/// </summary>
		static int n_GetContentLeft (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ContentLeft;
		}
#pragma warning restore 0169

		public virtual unsafe int ContentLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/method[@name='getContentLeft' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentLeft", "()I", "GetGetContentLeftHandler")]
			get {
				const string __id = "getContentLeft.()I";
			
				// Calls getContentLeft on the Java object and returns its int unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getContentRight;
#pragma warning disable 0169
		static Delegate GetGetContentRightHandler ()
		{
			if (cb_getContentRight == null)
				cb_getContentRight = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentRight);
			return cb_getContentRight;
		}

		/// <summary>
		/// Sends a Java getContentRight call to the managed property, so an override is used.
		/// </summary>
		static int n_GetContentRight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ContentRight;
		}
#pragma warning restore 0169

		public virtual unsafe int ContentRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/method[@name='getContentRight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentRight", "()I", "GetGetContentRightHandler")]
			get {
				const string __id = "getContentRight.()I";
			
				// The int comes straight from Java with no adjustment in managed code.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getContentTop;
#pragma warning disable 0169
		static Delegate GetGetContentTopHandler ()
		{
			if (cb_getContentTop == null)
				cb_getContentTop = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentTop);
			return cb_getContentTop;
		}

		/// <summary>
		/// Answers a Java getContentTop call with the managed ContentTop value.
		/// </summary>
		static int n_GetContentTop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ContentTop;
		}
#pragma warning restore 0169

		public virtual unsafe int ContentTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/method[@name='getContentTop' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentTop", "()I", "GetGetContentTopHandler")]
			get {
				const string __id = "getContentTop.()I";
			
				// Invoked non-virtually when this is a managed subclass, so base.ContentTop inside
				// an override reaches Java rather than looping back.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getNormalColor;
#pragma warning disable 0169
		static Delegate GetGetNormalColorHandler ()
		{
			if (cb_getNormalColor == null)
				cb_getNormalColor = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNormalColor);
			return cb_getNormalColor;
		}

		/// <summary>
		/// Gives Java the managed NormalColor, so an overridden getter is what Java sees.
		/// </summary>
		static int n_GetNormalColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.NormalColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate cached delegate handles the setter direction of normalColor.
		/// </summary>
		static Delegate? cb_setNormalColor_I;
#pragma warning disable 0169
		static Delegate GetSetNormalColor_IHandler ()
		{
			if (cb_setNormalColor_I == null)
				cb_setNormalColor_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNormalColor_I);
			return cb_setNormalColor_I;
		}

		/// <summary>
		/// Turns a Java setNormalColor call into a managed property assignment, which runs any
		/// override of the setter.
		/// </summary>
		static void n_SetNormalColor_I (IntPtr jnienv, IntPtr native__this, int normalColor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.NormalColor = normalColor;
		}
#pragma warning restore 0169

		public virtual unsafe int NormalColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/method[@name='getNormalColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNormalColor", "()I", "GetGetNormalColorHandler")]
			get {
				// Goes through the Java getter, unlike MNormalColor, which reads the field.
				const string __id = "getNormalColor.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/method[@name='setNormalColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setNormalColor", "(I)V", "GetSetNormalColor_IHandler")]
			set {
				// (I)V means one int argument and no result.
				const string __id = "setNormalColor.(I)V";

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The colour value is passed on as the same 32-bit int, unchanged.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Goes through Java's setNormalColor, so whatever that method does runs too,
				// unlike a write to MNormalColor.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getSelectedColor;
#pragma warning disable 0169
		static Delegate GetGetSelectedColorHandler ()
		{
			if (cb_getSelectedColor == null)
				cb_getSelectedColor = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectedColor);
			return cb_getSelectedColor;
		}

		/// <summary>
		/// Returns the managed SelectedColor to a Java caller.
		/// </summary>
		static int n_GetSelectedColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectedColor;
		}
#pragma warning restore 0169

		static Delegate? cb_setSelectedColor_I;
#pragma warning disable 0169
		static Delegate GetSetSelectedColor_IHandler ()
		{
			if (cb_setSelectedColor_I == null)
				cb_setSelectedColor_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectedColor_I);
			return cb_setSelectedColor_I;
		}

		/// <summary>
		/// Called from Java for setSelectedColor and assigns the managed property, so an override
		/// takes part.
		/// </summary>
		static void n_SetSelectedColor_I (IntPtr jnienv, IntPtr native__this, int selectedColor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SelectedColor = selectedColor;
		}
#pragma warning restore 0169

		public virtual unsafe int SelectedColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/method[@name='getSelectedColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSelectedColor", "()I", "GetGetSelectedColorHandler")]
			get {
				// Java getter call; a managed subclass that calls base here reaches Java without
				// recursion.
				const string __id = "getSelectedColor.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/method[@name='setSelectedColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setSelectedColor", "(I)V", "GetSetSelectedColor_IHandler")]
			set {
				// Same one-int-argument signature as setNormalColor.
				const string __id = "setSelectedColor.(I)V";

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Sends the value through setSelectedColor, not directly into mSelectedColor.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_onDeselected_II;
#pragma warning disable 0169
		static Delegate GetOnDeselected_IIHandler ()
		{
			if (cb_onDeselected_II == null)
				cb_onDeselected_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnDeselected_II);
			return cb_onDeselected_II;
		}

		/// <summary>
		/// Dispatches a Java onDeselected call to the managed virtual method.
		/// </summary>
		static void n_OnDeselected_II (IntPtr jnienv, IntPtr native__this, int index, int totalCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnDeselected (index, totalCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/method[@name='onDeselected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onDeselected", "(II)V", "GetOnDeselected_IIHandler")]
		public virtual unsafe void OnDeselected (int index, int totalCount)
		{
			// Key for the two-int onDeselected method, cached by _members.
			const string __id = "onDeselected.(II)V";

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue (totalCount);
				// Two int arguments are passed from a stack buffer that lasts only for this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onEnter_IIFZ;
#pragma warning disable 0169
		static Delegate GetOnEnter_IIFZHandler ()
		{
			if (cb_onEnter_IIFZ == null)
				cb_onEnter_IIFZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnEnter_IIFZ);
			return cb_onEnter_IIFZ;
		}

		/// <summary>
		/// enterPercent and leftToRight arrive already converted to float and bool and are passed
		/// on unchanged.
		/// </summary>
		static void n_OnEnter_IIFZ (IntPtr jnienv, IntPtr native__this, int index, int totalCount, float enterPercent, bool leftToRight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnter (index, totalCount, enterPercent, leftToRight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/method[@name='onEnter' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("onEnter", "(IIFZ)V", "GetOnEnter_IIFZHandler")]
		public virtual unsafe void OnEnter (int index, int totalCount, float enterPercent, bool leftToRight)
		{
			const string __id = "onEnter.(IIFZ)V";

			// Slots follow (IIFZ)V: OnEnter(1, 3, 0.25f, false) fills them with 1, 3, 0.25f and
			// false.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue (totalCount);
			__args [2] = new global::Java.Interop.JniArgumentValue (enterPercent);
			__args [3] = new global::Java.Interop.JniArgumentValue (leftToRight);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onLeave_IIFZ;
#pragma warning disable 0169
		static Delegate GetOnLeave_IIFZHandler ()
		{
			if (cb_onLeave_IIFZ == null)
				cb_onLeave_IIFZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnLeave_IIFZ);
			return cb_onLeave_IIFZ;
		}

		/// <summary>
		/// Forwards a Java onLeave call with its four values to the managed OnLeave.
		/// </summary>
		static void n_OnLeave_IIFZ (IntPtr jnienv, IntPtr native__this, int index, int totalCount, float leavePercent, bool leftToRight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnLeave (index, totalCount, leavePercent, leftToRight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/method[@name='onLeave' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("onLeave", "(IIFZ)V", "GetOnLeave_IIFZHandler")]
		public virtual unsafe void OnLeave (int index, int totalCount, float leavePercent, bool leftToRight)
		{
			const string __id = "onLeave.(IIFZ)V";

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue (totalCount);
			__args [2] = new global::Java.Interop.JniArgumentValue (leavePercent);
			__args [3] = new global::Java.Interop.JniArgumentValue (leftToRight);
				// leavePercent occupies the float slot, in the same order as the OnEnter
				// arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onSelected_II;
#pragma warning disable 0169
		static Delegate GetOnSelected_IIHandler ()
		{
			if (cb_onSelected_II == null)
				cb_onSelected_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSelected_II);
			return cb_onSelected_II;
		}

		/// <summary>
		/// Dispatches a Java onSelected call, so a managed override can react.
		/// </summary>
		static void n_OnSelected_II (IntPtr jnienv, IntPtr native__this, int index, int totalCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnSelected (index, totalCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/class[@name='SimplePagerTitleView']/method[@name='onSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onSelected", "(II)V", "GetOnSelected_IIHandler")]
		public virtual unsafe void OnSelected (int index, int totalCount)
		{
			const string __id = "onSelected.(II)V";

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue (totalCount);
				// Passes index and totalCount to Java's onSelected, non-virtually when this is a
				// managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
