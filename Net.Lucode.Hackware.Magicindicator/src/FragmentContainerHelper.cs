/*
 * Wraps the Java class net/lucode/hackware/magicindicator/FragmentContainerHelper so managed code
 * can create it and call its methods through JNI. Each public method packs its arguments into a
 * stack-allocated JniArgumentValue array and calls the Java method by its "name.signature" key
 * through the shared _members table. For each virtual method, a static getter named in its
 * Register attribute builds a callback delegate once and caches it in a static field. The matching
 * n_ method receives calls coming from Java, finds the managed peer and calls the managed virtual
 * method, so a managed override can run. The static GetImitativePositionData instead copies a
 * managed list into a temporary Java list and releases that reference when the call ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator {
	/// <summary>
	/// <para>This class can link MagicIndicator with ViewPager, and switch between each other. For use in Fragment</para>
	/// <para>Each MagicIndicator and ViewPager supports one.</para>
	/// </summary>
	/// <java-name>net/lucode/hackware/magicindicator/FragmentContainerHelper</java-name>
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/FragmentContainerHelper", DoNotGenerateAcw=true)]
	public class FragmentContainerHelper : global::Java.Lang.Object {
		/// <summary>
		/// Passes IntPtr.Zero to the base so no Java object is bound yet; the body then creates one
		/// with the no-argument Java constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]public unsafe FragmentContainerHelper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, returning here keeps a second Java
			// instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A zero-length argument array matches the "()V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// GetType() is passed so that a managed subclass's own type is used when the Java
				// instance is made.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				// TransferLocalRef hands ownership of the new local reference to this peer, so it
				// must not be freed separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments once the peer holds
				// its handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Single per-type table, keyed by the Java class name, through which every constructor,
		/// method and property here finds the Java class and its methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/FragmentContainerHelper", typeof (FragmentContainerHelper));

		/// <summary>
		/// Raw JNI handle of the Java class, for other code in this assembly that needs the class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class as the threshold, letting the runtime tell instances of exactly this
		/// class from managed subclasses when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one; transfer decides whether
		/// this peer takes ownership of that reference.
		/// </summary>
		protected FragmentContainerHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='FragmentContainerHelper']/constructor[@name='FragmentContainerHelper' and count(parameter)=1 and parameter[1][@type='net.lucode.hackware.magicindicator.MagicIndicator']]"
		[Register (".ctor", "(Lnet/lucode/hackware/magicindicator/MagicIndicator;)V", "")]
		public unsafe FragmentContainerHelper (global::Net.Lucode.Hackware.Magicindicator.MagicIndicator magicIndicator)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the default constructor: an already bound handle means no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null MagicIndicator reaches Java as a null reference (IntPtr.Zero) rather than
				// failing here.
				__args [0] = new JniArgumentValue ((magicIndicator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) magicIndicator).Handle);
				// This signature selects the Java constructor that takes one MagicIndicator.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lnet/lucode/hackware/magicindicator/MagicIndicator;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lnet/lucode/hackware/magicindicator/MagicIndicator;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for attachMagicIndicator; null until the handler getter first runs.
		/// </summary>
		static Delegate cb_attachMagicIndicator_Lnet_lucode_hackware_magicindicator_MagicIndicator_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AttachMagicIndicator; creates the delegate on first
		/// use and returns the same one afterwards.
		/// </summary>
		static Delegate GetAttachMagicIndicator_Lnet_lucode_hackware_magicindicator_MagicIndicator_Handler ()
		{
			if (cb_attachMagicIndicator_Lnet_lucode_hackware_magicindicator_MagicIndicator_ == null)
				cb_attachMagicIndicator_Lnet_lucode_hackware_magicindicator_MagicIndicator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AttachMagicIndicator_Lnet_lucode_hackware_magicindicator_MagicIndicator_);
			return cb_attachMagicIndicator_Lnet_lucode_hackware_magicindicator_MagicIndicator_;
		}

		/// <summary>
		/// Called from Java: maps native__this to its managed peer and the argument handle to a
		/// MagicIndicator wrapper without taking ownership of either reference, then calls the
		/// virtual method so overrides run.
		/// </summary>
		static void n_AttachMagicIndicator_Lnet_lucode_hackware_magicindicator_MagicIndicator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_magicIndicator)
		{
			global::Net.Lucode.Hackware.Magicindicator.FragmentContainerHelper __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.FragmentContainerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Lucode.Hackware.Magicindicator.MagicIndicator magicIndicator = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.MagicIndicator> (native_magicIndicator, JniHandleOwnership.DoNotTransfer);
			__this.AttachMagicIndicator (magicIndicator);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='FragmentContainerHelper']/method[@name='attachMagicIndicator' and count(parameter)=1 and parameter[1][@type='net.lucode.hackware.magicindicator.MagicIndicator']]"
		[Register ("attachMagicIndicator", "(Lnet/lucode/hackware/magicindicator/MagicIndicator;)V", "GetAttachMagicIndicator_Lnet_lucode_hackware_magicindicator_MagicIndicator_Handler")]
		public virtual unsafe void AttachMagicIndicator (global::Net.Lucode.Hackware.Magicindicator.MagicIndicator magicIndicator)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((magicIndicator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) magicIndicator).Handle);
			// The "attachMagicIndicator.(…)V" key names both the Java method and its signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("attachMagicIndicator.(Lnet/lucode/hackware/magicindicator/MagicIndicator;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='FragmentContainerHelper']/method[@name='getImitativePositionData' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;net.lucode.hackware.magicindicator.buildins.commonnavigator.model.PositionData&gt;'] and parameter[2][@type='int']]"
		[Register ("getImitativePositionData", "(Ljava/util/List;I)Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/model/PositionData;", "")]
		public static unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData GetImitativePositionData (global::System.Collections.Generic.IList<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData> positionDataList, int index)
		{
			// Copies the managed list into a new Java list and returns a local reference to it;
			// the finally block frees it.
			IntPtr native_positionDataList = global::Android.Runtime.JavaList<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData>.ToLocalJniHandle (positionDataList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_positionDataList);
				// The index is passed through unchanged; any range check happens on the Java side.
				__args [1] = new JniArgumentValue (index);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getImitativePositionData.(Ljava/util/List;I)Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/model/PositionData;", __args);
				// The returned local reference is handed to the wrapper; a null Java result gives
				// a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed list reachable until the Java call has returned.
				global::System.GC.KeepAlive (positionDataList);
				// Frees the temporary Java list whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_positionDataList);
			}
		}

		/// <summary>
		/// Cached callback for the one-argument handlePageSelected; kept apart from the
		/// two-argument overload's field because the signatures differ.
		/// </summary>
		static Delegate cb_handlePageSelected_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of HandlePageSelected(int); builds the delegate once.
		/// </summary>
		static Delegate GetHandlePageSelected_IHandler ()
		{
			if (cb_handlePageSelected_I == null)
				cb_handlePageSelected_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_HandlePageSelected_I);
			return cb_handlePageSelected_I;
		}

		/// <summary>
		/// Called from Java with the selected index; finds the managed peer and calls the virtual
		/// one-argument overload.
		/// </summary>
		static void n_HandlePageSelected_I (IntPtr jnienv, IntPtr native__this, int selectedIndex)
		{
			global::Net.Lucode.Hackware.Magicindicator.FragmentContainerHelper __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.FragmentContainerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HandlePageSelected (selectedIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='FragmentContainerHelper']/method[@name='handlePageSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("handlePageSelected", "(I)V", "GetHandlePageSelected_IHandler")]
		public virtual unsafe void HandlePageSelected (int selectedIndex)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (selectedIndex);
			// Calls Java handlePageSelected with signature "(I)V", which separates it from the
			// "(IZ)V" overload.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("handlePageSelected.(I)V", this, __args);
		}

		/// <summary>
		/// Cached callback for the two-argument handlePageSelected ("(IZ)V").
		/// </summary>
		static Delegate cb_handlePageSelected_IZ;
#pragma warning disable 0169
		static Delegate GetHandlePageSelected_IZHandler ()
		{
			if (cb_handlePageSelected_IZ == null)
				cb_handlePageSelected_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_HandlePageSelected_IZ);
			return cb_handlePageSelected_IZ;
		}

		/// <summary>
		/// Called from Java with index and smooth flag, which it forwards unchanged to the managed
		/// overload.
		/// </summary>
		static void n_HandlePageSelected_IZ (IntPtr jnienv, IntPtr native__this, int selectedIndex, bool smooth)
		{
			global::Net.Lucode.Hackware.Magicindicator.FragmentContainerHelper __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.FragmentContainerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HandlePageSelected (selectedIndex, smooth);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='FragmentContainerHelper']/method[@name='handlePageSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("handlePageSelected", "(IZ)V", "GetHandlePageSelected_IZHandler")]
		public virtual unsafe void HandlePageSelected (int selectedIndex, bool smooth)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (selectedIndex);
			// The bool is passed as a JNI boolean to match the Z in "(IZ)V".
			__args [1] = new JniArgumentValue (smooth);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("handlePageSelected.(IZ)V", this, __args);
		}

		/// <summary>
		/// Cached callback for setDuration; filled on the first call to its getter.
		/// </summary>
		static Delegate cb_setDuration_I;
#pragma warning disable 0169
		static Delegate GetSetDuration_IHandler ()
		{
			if (cb_setDuration_I == null)
				cb_setDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDuration_I);
			return cb_setDuration_I;
		}

		/// <summary>
		/// Called from Java; forwards the duration value unchanged to the managed SetDuration.
		/// </summary>
		static void n_SetDuration_I (IntPtr jnienv, IntPtr native__this, int duration)
		{
			global::Net.Lucode.Hackware.Magicindicator.FragmentContainerHelper __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.FragmentContainerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDuration (duration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='FragmentContainerHelper']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDuration", "(I)V", "GetSetDuration_IHandler")]
		public virtual unsafe void SetDuration (int duration)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (duration);
			// The duration is passed as is; this wrapper places no limits on its value or sign.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setDuration.(I)V", this, __args);
		}

		/// <summary>
		/// Cached callback for setInterpolator.
		/// </summary>
		static Delegate cb_setInterpolator_Landroid_view_animation_Interpolator_;
#pragma warning disable 0169
		static Delegate GetSetInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInterpolator_Landroid_view_animation_Interpolator_);
			return cb_setInterpolator_Landroid_view_animation_Interpolator_;
		}

		/// <summary>
		/// Called from Java; wraps the interpolator handle as IInterpolator without taking
		/// ownership and calls the managed method.
		/// </summary>
		static void n_SetInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interpolator)
		{
			global::Net.Lucode.Hackware.Magicindicator.FragmentContainerHelper __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.FragmentContainerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.IInterpolator interpolator = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_interpolator, JniHandleOwnership.DoNotTransfer);
			__this.SetInterpolator (interpolator);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='FragmentContainerHelper']/method[@name='setInterpolator' and count(parameter)=1 and parameter[1][@type='android.view.animation.Interpolator']]"
		[Register ("setInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetInterpolator_Landroid_view_animation_Interpolator_Handler")]
		public virtual unsafe void SetInterpolator (global::Android.Views.Animations.IInterpolator interpolator)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null interpolator becomes a Java null; otherwise its handle is read through the
			// Java.Lang.Object cast.
			__args [0] = new JniArgumentValue ((interpolator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interpolator).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setInterpolator.(Landroid/view/animation/Interpolator;)V", this, __args);
		}

	}
}
