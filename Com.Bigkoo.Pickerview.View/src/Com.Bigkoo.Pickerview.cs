/*
 * Wraps a Java wheel-based date and time picker so .NET code can configure and read it. Outbound
 * calls go through _members, which looks up each Java member by a name-and-signature string, packs
 * the arguments into stack slots and invokes the member virtually. Inbound calls arrive at the
 * per-method n_ functions. Java reaches each one through a delegate that its Get...Handler builds
 * once and caches in a static cb_ field. Each n_ function resolves the managed object for the Java
 * handle and calls the matching virtual member, so overrides in a managed subclass answer Java's
 * calls.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace Com.Bigkoo.Pickerview.View {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']"
	[global::Android.Runtime.Register ("com/bigkoo/pickerview/view/WheelTime", DoNotGenerateAcw=true)]
	public class WheelTime : global::Java.Lang.Object {

		/// <summary>
		/// Looks up and caches the Java class and its members by name-and-signature strings. Every
		/// call below goes through it, so each __id must match the Java signature exactly or the
		/// lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bigkoo/pickerview/view/WheelTime", typeof (WheelTime));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class
		/// reference itself rather than a method call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These report which Java class and managed type this wrapper stands for, so the
		/// Java.Lang.Object base can tell a plain WheelTime from a managed subclass when it chooses
		/// how to call into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object takes over that
		/// reference or only borrows it.
		/// </summary>
		protected WheelTime (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/field[@name='dateFormat']"
		[Register ("dateFormat")]
		public static global::Java.Text.DateFormat DateFormat {
			get {
				// GetObjectValue yields a local reference, and TransferLocalRef lets GetObject
				// take it over and release it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<Java.Text.DateFormat> (_members.StaticFields.GetObjectValue ("dateFormat.Ljava/text/DateFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes a null handle, which clears the Java static field.
				IntPtr native_dateFormat = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("dateFormat.Ljava/text/DateFormat;", new JniObjectReference (native_dateFormat));
				} finally {
					// The local reference is freed even if SetValue throws; the Java static field
					// keeps its own hold on the object it was given.
					JNIEnv.DeleteLocalRef (native_dateFormat);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/constructor[@name='WheelTime' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/view/View;[ZII)V", "")]
		public unsafe WheelTime (global::Android.Views.View view, bool[] type, int gravity, int textSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when this managed object is being bound to a Java
			// instance that already exists; building another one here would leave two Java objects
			// behind one wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Copies the managed bool array into a new Java boolean array, held as a local
			// reference until the finally block.
			IntPtr native_type = JNIEnv.NewArray (type);
			try {
				// Four slots in the order of the Java signature: view, flag array, gravity and
				// text size; a null view goes over as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (native_type);
				__args [2] = new JniArgumentValue (gravity);
				__args [3] = new JniArgumentValue (textSize);
				// Passing the runtime type lets a managed subclass get its own Java peer class;
				// this step only allocates the Java object and does not yet run its constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;[ZII)V", ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// any call the constructor makes back into overridden members finds this managed
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;[ZII)V", this, __args);
			} finally {
				// Copies the Java array back into the caller's array, so any change the Java
				// constructor made to the flags shows up in type, and then frees the local
				// reference; a null array skips both steps.
				if (type != null) {
					JNIEnv.CopyArray (native_type, type);
					JNIEnv.DeleteLocalRef (native_type);
				}
			}
		}

		/// <summary>
		/// Built once and then reused; Java-side method registration asks for it through the
		/// handler name given in the getter's Register attribute.
		/// </summary>
		static Delegate cb_getEndYear;
#pragma warning disable 0169
		static Delegate GetGetEndYearHandler ()
		{
			// Not locked: threads racing here may each build a delegate and the last write wins,
			// but every one of them wraps the same n_GetEndYear.
			if (cb_getEndYear == null)
				cb_getEndYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEndYear);
			return cb_getEndYear;
		}

		/// <summary>
		/// Entry point when Java calls getEndYear on an object with a managed peer. DoNotTransfer
		/// is used because the Java caller still owns native__this.
		/// </summary>
		static int n_GetEndYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual EndYear lets a managed override answer Java; with no override
			// this calls straight back into Java's getEndYear.
			return __this.EndYear;
		}
#pragma warning restore 0169

		static Delegate cb_setEndYear_I;
#pragma warning disable 0169
		static Delegate GetSetEndYear_IHandler ()
		{
			if (cb_setEndYear_I == null)
				cb_setEndYear_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEndYear_I);
			return cb_setEndYear_I;
		}

		/// <summary>
		/// Same route for setEndYear: the int from Java goes straight into the virtual setter.
		/// </summary>
		static void n_SetEndYear_I (IntPtr jnienv, IntPtr native__this, int endYear)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndYear = endYear;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor maps to its own Java method. No range check, and no comparison with
		/// StartYear, is made here, so any int reaches Java as given.
		/// </summary>
		public virtual unsafe int EndYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='getEndYear' and count(parameter)=0]"
			[Register ("getEndYear", "()I", "GetGetEndYearHandler")]
			get {
				const string __id = "getEndYear.()I";
				
			try {
				// Dispatches virtually on the Java object, so the Java subclass's getEndYear runs
				// if the instance has one.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setEndYear' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setEndYear", "(I)V", "GetSetEndYear_IHandler")]
			set {
				const string __id = "setEndYear.(I)V";
				
				try {
					// One stack slot holds the int argument; the slot lives only for the duration
					// of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_isLunarMode;
#pragma warning disable 0169
		static Delegate GetIsLunarModeHandler ()
		{
			if (cb_isLunarMode == null)
				cb_isLunarMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLunarMode);
			return cb_isLunarMode;
		}

		/// <summary>
		/// Java's isLunarMode lands here, and the managed bool is returned to Java as its boolean
		/// result.
		/// </summary>
		static bool n_IsLunarMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LunarMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _Z suffix in the field and handler names marks setLunarMode's boolean parameter,
		/// which keeps them apart from the getter's.
		/// </summary>
		static Delegate cb_setLunarMode_Z;
#pragma warning disable 0169
		static Delegate GetSetLunarMode_ZHandler ()
		{
			if (cb_setLunarMode_Z == null)
				cb_setLunarMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLunarMode_Z);
			return cb_setLunarMode_Z;
		}

		static void n_SetLunarMode_Z (IntPtr jnienv, IntPtr native__this, bool isLunarCalendar)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's flag unchanged to the virtual LunarMode setter.
			__this.LunarMode = isLunarCalendar;
		}
#pragma warning restore 0169

		public virtual unsafe bool LunarMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='isLunarMode' and count(parameter)=0]"
			[Register ("isLunarMode", "()Z", "GetIsLunarModeHandler")]
			get {
				const string __id = "isLunarMode.()Z";
				
			try {
				// The Java boolean comes back as a bool; no managed-side state is consulted or
				// cached.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setLunarMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLunarMode", "(Z)V", "GetSetLunarMode_ZHandler")]
			set {
				const string __id = "setLunarMode.(Z)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is packed as the single JNI boolean argument of setLunarMode.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getStartYear;
#pragma warning disable 0169
		static Delegate GetGetStartYearHandler ()
		{
			// Same lazy, unlocked caching as the other handlers; the delegate reads the StartYear
			// getter.
			if (cb_getStartYear == null)
				cb_getStartYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStartYear);
			return cb_getStartYear;
		}

		static int n_GetStartYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual StartYear, so a managed override supplies the value Java
			// receives.
			return __this.StartYear;
		}
#pragma warning restore 0169

		static Delegate cb_setStartYear_I;
#pragma warning disable 0169
		static Delegate GetSetStartYear_IHandler ()
		{
			if (cb_setStartYear_I == null)
				cb_setStartYear_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStartYear_I);
			return cb_setStartYear_I;
		}

		static void n_SetStartYear_I (IntPtr jnienv, IntPtr native__this, int startYear)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes Java's int to the virtual StartYear setter; as with EndYear, nothing here
			// checks the start year against the end year.
			__this.StartYear = startYear;
		}
#pragma warning restore 0169

		public virtual unsafe int StartYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='getStartYear' and count(parameter)=0]"
			[Register ("getStartYear", "()I", "GetGetStartYearHandler")]
			get {
				const string __id = "getStartYear.()I";
				
			try {
				// Returns whatever int Java's getStartYear yields, unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setStartYear' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setStartYear", "(I)V", "GetSetStartYear_IHandler")]
			set {
				const string __id = "setStartYear.(I)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The new start year crosses as a plain int with no conversion.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// Java's getTime on a managed peer arrives here.
		/// </summary>
		static IntPtr n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed Time string into a new Java string whose local reference is
			// returned as the result of the Java method.
			return JNIEnv.NewString (__this.Time);
		}
#pragma warning restore 0169

		/// <summary>
		/// Time has no setter, and the value is fetched from Java on every read rather than cached.
		/// </summary>
		public virtual unsafe string Time {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='getTime' and count(parameter)=0]"
			[Register ("getTime", "()Ljava/lang/String;", "GetGetTimeHandler")]
			get {
				const string __id = "getTime.()Ljava/lang/String;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The string result arrives as a local reference; GetString copies it into a
				// managed string and, through TransferLocalRef, releases that reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		static Delegate cb_getView;
#pragma warning disable 0169
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
			return cb_getView;
		}

		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java object behind the managed View as the result
			// of getView.
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; each access asks Java for the picker's current root view.
		/// </summary>
		public virtual unsafe global::Android.Views.View View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='getView' and count(parameter)=0]"
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get {
				const string __id = "getView.()Landroid/view/View;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject maps the returned handle to a managed View wrapper and, through
				// TransferLocalRef, releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// isCenterLabel takes a bool and returns nothing, so its bridge delegate is an Action
		/// rather than a Func, and the _Z suffix records the bool parameter.
		/// </summary>
		static Delegate cb_isCenterLabel_Z;
#pragma warning disable 0169
		static Delegate GetIsCenterLabel_ZHandler ()
		{
			if (cb_isCenterLabel_Z == null)
				cb_isCenterLabel_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_IsCenterLabel_Z);
			return cb_isCenterLabel_Z;
		}

		static void n_IsCenterLabel_Z (IntPtr jnienv, IntPtr native__this, bool isCenterLabel)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's flag to the virtual IsCenterLabel so an override sees the call.
			__this.IsCenterLabel (isCenterLabel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='isCenterLabel' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("isCenterLabel", "(Z)V", "GetIsCenterLabel_ZHandler")]
		public virtual unsafe void IsCenterLabel (bool isCenterLabel)
		{
			const string __id = "isCenterLabel.(Z)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is the single boolean argument; the call returns nothing.
				__args [0] = new JniArgumentValue (isCenterLabel);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setAlphaGradient_Z;
#pragma warning disable 0169
		static Delegate GetSetAlphaGradient_ZHandler ()
		{
			// The delegate is created on the first request; after that Java calls
			// n_SetAlphaGradient_Z with the raw flag.
			if (cb_setAlphaGradient_Z == null)
				cb_setAlphaGradient_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAlphaGradient_Z);
			return cb_setAlphaGradient_Z;
		}

		static void n_SetAlphaGradient_Z (IntPtr jnienv, IntPtr native__this, bool isAlphaGradient)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the flag unchanged to the virtual SetAlphaGradient.
			__this.SetAlphaGradient (isAlphaGradient);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setAlphaGradient' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAlphaGradient", "(Z)V", "GetSetAlphaGradient_ZHandler")]
		public virtual unsafe void SetAlphaGradient (bool isAlphaGradient)
		{
			const string __id = "setAlphaGradient.(Z)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One boolean slot; no managed state records the chosen setting.
				__args [0] = new JniArgumentValue (isAlphaGradient);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setCyclic_Z;
#pragma warning disable 0169
		static Delegate GetSetCyclic_ZHandler ()
		{
			// Cached like the others, built on the first request from the handler name in the
			// Register attribute.
			if (cb_setCyclic_Z == null)
				cb_setCyclic_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCyclic_Z);
			return cb_setCyclic_Z;
		}

		static void n_SetCyclic_Z (IntPtr jnienv, IntPtr native__this, bool cyclic)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the cyclic flag from Java to the virtual SetCyclic.
			__this.SetCyclic (cyclic);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setCyclic' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCyclic", "(Z)V", "GetSetCyclic_ZHandler")]
		public virtual unsafe void SetCyclic (bool cyclic)
		{
			const string __id = "setCyclic.(Z)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is passed through unchanged; whether the wheels wrap around is decided
				// entirely on the Java side.
				__args [0] = new JniArgumentValue (cyclic);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setDividerColor_I;
#pragma warning disable 0169
		static Delegate GetSetDividerColor_IHandler ()
		{
			// Bridges setDividerColor, whose color crosses as a plain int in both directions.
			if (cb_setDividerColor_I == null)
				cb_setDividerColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDividerColor_I);
			return cb_setDividerColor_I;
		}

		static void n_SetDividerColor_I (IntPtr jnienv, IntPtr native__this, int dividerColor)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java's int color to the virtual SetDividerColor with no conversion to a
			// managed color type.
			__this.SetDividerColor (dividerColor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setDividerColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDividerColor", "(I)V", "GetSetDividerColor_IHandler")]
		public virtual unsafe void SetDividerColor (int dividerColor)
		{
			const string __id = "setDividerColor.(I)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The color int is passed as given; no format or alpha check is made here.
				__args [0] = new JniArgumentValue (dividerColor);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setItemsVisible_I;
#pragma warning disable 0169
		static Delegate GetSetItemsVisible_IHandler ()
		{
			// Caches the bridge for setItemsVisible, which takes a single int count.
			if (cb_setItemsVisible_I == null)
				cb_setItemsVisible_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetItemsVisible_I);
			return cb_setItemsVisible_I;
		}

		static void n_SetItemsVisible_I (IntPtr jnienv, IntPtr native__this, int itemsVisibleCount)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the count from Java to the virtual SetItemsVisible.
			__this.SetItemsVisible (itemsVisibleCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setItemsVisible' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setItemsVisible", "(I)V", "GetSetItemsVisible_IHandler")]
		public virtual unsafe void SetItemsVisible (int itemsVisibleCount)
		{
			const string __id = "setItemsVisible.(I)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The count is not bounds-checked on the managed side, so zero or negative values
				// reach Java as given.
				__args [0] = new JniArgumentValue (itemsVisibleCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The field name spells out all six String parameters of setLabels.
		/// </summary>
		static Delegate cb_setLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java's setLabels on a managed peer; all six label handles belong to the
		/// Java caller.
		/// </summary>
		static void n_SetLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label_year, IntPtr native_label_month, IntPtr native_label_day, IntPtr native_label_hours, IntPtr native_label_mins, IntPtr native_label_seconds)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each handle becomes a managed string with DoNotTransfer because the Java caller
			// still owns those references; the order from year to seconds must match the Java
			// signature.
			string label_year = JNIEnv.GetString (native_label_year, JniHandleOwnership.DoNotTransfer);
			string label_month = JNIEnv.GetString (native_label_month, JniHandleOwnership.DoNotTransfer);
			string label_day = JNIEnv.GetString (native_label_day, JniHandleOwnership.DoNotTransfer);
			string label_hours = JNIEnv.GetString (native_label_hours, JniHandleOwnership.DoNotTransfer);
			string label_mins = JNIEnv.GetString (native_label_mins, JniHandleOwnership.DoNotTransfer);
			string label_seconds = JNIEnv.GetString (native_label_seconds, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetLabels so a managed override receives all six labels.
			__this.SetLabels (label_year, label_month, label_day, label_hours, label_mins, label_seconds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setLabels' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("setLabels", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetLabels_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLabels (string label_year, string label_month, string label_day, string label_hours, string label_mins, string label_seconds)
		{
			const string __id = "setLabels.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Each label becomes a Java string local reference; the six must go into __args in the
			// same year-to-seconds order as the signature.
			IntPtr native_label_year = JNIEnv.NewString (label_year);
			IntPtr native_label_month = JNIEnv.NewString (label_month);
			IntPtr native_label_day = JNIEnv.NewString (label_day);
			IntPtr native_label_hours = JNIEnv.NewString (label_hours);
			IntPtr native_label_mins = JNIEnv.NewString (label_mins);
			IntPtr native_label_seconds = JNIEnv.NewString (label_seconds);
			try {
				// Six slots, one for each label handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_label_year);
				__args [1] = new JniArgumentValue (native_label_month);
				__args [2] = new JniArgumentValue (native_label_day);
				__args [3] = new JniArgumentValue (native_label_hours);
				__args [4] = new JniArgumentValue (native_label_mins);
				__args [5] = new JniArgumentValue (native_label_seconds);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally whether or not the call throws, so frequent calls do not
				// exhaust the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_label_year);
				JNIEnv.DeleteLocalRef (native_label_month);
				JNIEnv.DeleteLocalRef (native_label_day);
				JNIEnv.DeleteLocalRef (native_label_hours);
				JNIEnv.DeleteLocalRef (native_label_mins);
				JNIEnv.DeleteLocalRef (native_label_seconds);
			}
		}

		static Delegate cb_setLineSpacingMultiplier_F;
#pragma warning disable 0169
		static Delegate GetSetLineSpacingMultiplier_FHandler ()
		{
			// The bridge is an Action ending in float, matching the (F)V signature of
			// setLineSpacingMultiplier.
			if (cb_setLineSpacingMultiplier_F == null)
				cb_setLineSpacingMultiplier_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLineSpacingMultiplier_F);
			return cb_setLineSpacingMultiplier_F;
		}

		static void n_SetLineSpacingMultiplier_F (IntPtr jnienv, IntPtr native__this, float lineSpacingMultiplier)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's float to the virtual SetLineSpacingMultiplier.
			__this.SetLineSpacingMultiplier (lineSpacingMultiplier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setLineSpacingMultiplier' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setLineSpacingMultiplier", "(F)V", "GetSetLineSpacingMultiplier_FHandler")]
		public virtual unsafe void SetLineSpacingMultiplier (float lineSpacingMultiplier)
		{
			const string __id = "setLineSpacingMultiplier.(F)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The multiplier crosses as a JNI float, with no range check here.
				__args [0] = new JniArgumentValue (lineSpacingMultiplier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Both Java overloads are named setPicker, so the _III and _IIIIII suffixes keep their
		/// cached delegates and handlers apart.
		/// </summary>
		static Delegate cb_setPicker_III;
#pragma warning disable 0169
		static Delegate GetSetPicker_IIIHandler ()
		{
			if (cb_setPicker_III == null)
				cb_setPicker_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SetPicker_III);
			return cb_setPicker_III;
		}

		static void n_SetPicker_III (IntPtr jnienv, IntPtr native__this, int year, int month, int day)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards year, month and day, in that order, to the three-argument SetPicker
			// overload.
			__this.SetPicker (year, month, day);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setPicker' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setPicker", "(III)V", "GetSetPicker_IIIHandler")]
		public virtual unsafe void SetPicker (int year, int month, int day)
		{
			const string __id = "setPicker.(III)V";
			
			try {
				// Slots follow the (III)V signature of year, month and day; swapping two would
				// pass the wrong field to Java without any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (day);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setPicker_IIIIII;
#pragma warning disable 0169
		static Delegate GetSetPicker_IIIIIIHandler ()
		{
			// Separate cache for the six-argument setPicker, registered under its own handler
			// name.
			if (cb_setPicker_IIIIII == null)
				cb_setPicker_IIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int>) n_SetPicker_IIIIII);
			return cb_setPicker_IIIIII;
		}

		static void n_SetPicker_IIIIII (IntPtr jnienv, IntPtr native__this, int year, int month, int day, int h, int m, int s)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards all six ints, in order, to the six-argument overload, so an override of
			// each overload is reached separately.
			__this.SetPicker (year, month, day, h, m, s);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setPicker' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("setPicker", "(IIIIII)V", "GetSetPicker_IIIIIIHandler")]
		public virtual unsafe void SetPicker (int year, int month, int day, int h, int m, int s)
		{
			const string __id = "setPicker.(IIIIII)V";
			
			try {
				// Six slots in (IIIIII)V order: year, month, day, hour, minute and second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (day);
				__args [3] = new JniArgumentValue (h);
				__args [4] = new JniArgumentValue (m);
				__args [5] = new JniArgumentValue (s);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The field name records the two Calendar parameter types of setRangDate.
		/// </summary>
		static Delegate cb_setRangDate_Ljava_util_Calendar_Ljava_util_Calendar_;
#pragma warning disable 0169
		static Delegate GetSetRangDate_Ljava_util_Calendar_Ljava_util_Calendar_Handler ()
		{
			if (cb_setRangDate_Ljava_util_Calendar_Ljava_util_Calendar_ == null)
				cb_setRangDate_Ljava_util_Calendar_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRangDate_Ljava_util_Calendar_Ljava_util_Calendar_);
			return cb_setRangDate_Ljava_util_Calendar_Ljava_util_Calendar_;
		}

		static void n_SetRangDate_Ljava_util_Calendar_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startDate, IntPtr native_endDate)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Calendar handles are wrapped without taking over the Java caller's references.
			global::Java.Util.Calendar startDate = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_startDate, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar endDate = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_endDate, JniHandleOwnership.DoNotTransfer);
			// Forwards the start and end dates in that order to the virtual SetRangDate.
			__this.SetRangDate (startDate, endDate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setRangDate' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.util.Calendar']]"
		[Register ("setRangDate", "(Ljava/util/Calendar;Ljava/util/Calendar;)V", "GetSetRangDate_Ljava_util_Calendar_Ljava_util_Calendar_Handler")]
		public virtual unsafe void SetRangDate (global::Java.Util.Calendar startDate, global::Java.Util.Calendar endDate)
		{
			const string __id = "setRangDate.(Ljava/util/Calendar;Ljava/util/Calendar;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Calendars pass by their existing handles, so no local references are made
				// and none need freeing; a null Calendar becomes a null Java argument.
				__args [0] = new JniArgumentValue (startDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) startDate).Handle);
				__args [1] = new JniArgumentValue (endDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) endDate).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setSelectChangeCallback_Lcom_bigkoo_pickerview_listener_ISelectTimeCallback_;
#pragma warning disable 0169
		static Delegate GetSetSelectChangeCallback_Lcom_bigkoo_pickerview_listener_ISelectTimeCallback_Handler ()
		{
			// Caches the bridge for setSelectChangeCallback, whose single parameter is the
			// callback interface.
			if (cb_setSelectChangeCallback_Lcom_bigkoo_pickerview_listener_ISelectTimeCallback_ == null)
				cb_setSelectChangeCallback_Lcom_bigkoo_pickerview_listener_ISelectTimeCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectChangeCallback_Lcom_bigkoo_pickerview_listener_ISelectTimeCallback_);
			return cb_setSelectChangeCallback_Lcom_bigkoo_pickerview_listener_ISelectTimeCallback_;
		}

		static void n_SetSelectChangeCallback_Lcom_bigkoo_pickerview_listener_ISelectTimeCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mSelectChangeCallback)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java callback to the managed interface without owning its reference.
			global::Com.Bigkoo.Pickerview.Listener.ISelectTimeCallback mSelectChangeCallback = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.Listener.ISelectTimeCallback> (native_mSelectChangeCallback, JniHandleOwnership.DoNotTransfer);
			// Hands the resolved callback to the virtual SetSelectChangeCallback.
			__this.SetSelectChangeCallback (mSelectChangeCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setSelectChangeCallback' and count(parameter)=1 and parameter[1][@type='com.bigkoo.pickerview.listener.ISelectTimeCallback']]"
		[Register ("setSelectChangeCallback", "(Lcom/bigkoo/pickerview/listener/ISelectTimeCallback;)V", "GetSetSelectChangeCallback_Lcom_bigkoo_pickerview_listener_ISelectTimeCallback_Handler")]
		public virtual unsafe void SetSelectChangeCallback (global::Com.Bigkoo.Pickerview.Listener.ISelectTimeCallback mSelectChangeCallback)
		{
			const string __id = "setSelectChangeCallback.(Lcom/bigkoo/pickerview/listener/ISelectTimeCallback;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is reached through a cast to Java.Lang.Object, so any non-null
				// callback must be a Java.Lang.Object subclass or the cast throws
				// InvalidCastException; null passes a null Java reference.
				__args [0] = new JniArgumentValue (mSelectChangeCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) mSelectChangeCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setTextColorCenter_I;
#pragma warning disable 0169
		static Delegate GetSetTextColorCenter_IHandler ()
		{
			// Center and outer text colors have separate Java methods, each with its own int-color
			// bridge.
			if (cb_setTextColorCenter_I == null)
				cb_setTextColorCenter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColorCenter_I);
			return cb_setTextColorCenter_I;
		}

		static void n_SetTextColorCenter_I (IntPtr jnienv, IntPtr native__this, int textColorCenter)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the center text color from Java to the virtual SetTextColorCenter.
			__this.SetTextColorCenter (textColorCenter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setTextColorCenter' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextColorCenter", "(I)V", "GetSetTextColorCenter_IHandler")]
		public virtual unsafe void SetTextColorCenter (int textColorCenter)
		{
			const string __id = "setTextColorCenter.(I)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The color int is passed through unchanged.
				__args [0] = new JniArgumentValue (textColorCenter);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setTextColorOut_I;
#pragma warning disable 0169
		static Delegate GetSetTextColorOut_IHandler ()
		{
			// Bridge for the outer text color, cached the same way as the center one.
			if (cb_setTextColorOut_I == null)
				cb_setTextColorOut_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColorOut_I);
			return cb_setTextColorOut_I;
		}

		static void n_SetTextColorOut_I (IntPtr jnienv, IntPtr native__this, int textColorOut)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the outer text color from Java to the virtual SetTextColorOut.
			__this.SetTextColorOut (textColorOut);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setTextColorOut' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextColorOut", "(I)V", "GetSetTextColorOut_IHandler")]
		public virtual unsafe void SetTextColorOut (int textColorOut)
		{
			const string __id = "setTextColorOut.(I)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One int slot; no managed-side record of the color is kept.
				__args [0] = new JniArgumentValue (textColorOut);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setTextXOffset_IIIIII;
#pragma warning disable 0169
		static Delegate GetSetTextXOffset_IIIIIIHandler ()
		{
			// The six offsets follow the same year-to-seconds order as setLabels and the
			// six-argument setPicker.
			if (cb_setTextXOffset_IIIIII == null)
				cb_setTextXOffset_IIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int>) n_SetTextXOffset_IIIIII);
			return cb_setTextXOffset_IIIIII;
		}

		static void n_SetTextXOffset_IIIIII (IntPtr jnienv, IntPtr native__this, int x_offset_year, int x_offset_month, int x_offset_day, int x_offset_hours, int x_offset_minutes, int x_offset_seconds)
		{
			global::Com.Bigkoo.Pickerview.View.WheelTime __this = global::Java.Lang.Object.GetObject<global::Com.Bigkoo.Pickerview.View.WheelTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the six offsets, in order, to the virtual SetTextXOffset.
			__this.SetTextXOffset (x_offset_year, x_offset_month, x_offset_day, x_offset_hours, x_offset_minutes, x_offset_seconds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bigkoo.pickerview.view']/class[@name='WheelTime']/method[@name='setTextXOffset' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("setTextXOffset", "(IIIIII)V", "GetSetTextXOffset_IIIIIIHandler")]
		public virtual unsafe void SetTextXOffset (int x_offset_year, int x_offset_month, int x_offset_day, int x_offset_hours, int x_offset_minutes, int x_offset_seconds)
		{
			const string __id = "setTextXOffset.(IIIIII)V";
			
			try {
				// Six int slots in year, month, day, hours, minutes and seconds order, matching
				// the (IIIIII)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (x_offset_year);
				__args [1] = new JniArgumentValue (x_offset_month);
				__args [2] = new JniArgumentValue (x_offset_day);
				__args [3] = new JniArgumentValue (x_offset_hours);
				__args [4] = new JniArgumentValue (x_offset_minutes);
				__args [5] = new JniArgumentValue (x_offset_seconds);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
