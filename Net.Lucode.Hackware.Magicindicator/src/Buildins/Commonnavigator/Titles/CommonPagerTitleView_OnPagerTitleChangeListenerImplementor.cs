/*
 * Declares the managed form of the Java title-change listener and the invoker that wraps a Java
 * object implementing it. Managed code that calls an interface method on a wrapped Java listener
 * goes through the invoker. Each invoker method looks up its method ID on the object's own class
 * the first time, caches it, packs the arguments as JValues and makes a void JNI call. In the
 * other direction, the static n_* methods with their cached delegates let Java call a managed
 * implementation of the interface, such as the event implementor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles {
	public partial class CommonPagerTitleView {

		/// <summary>
		/// Listen to title change event.
		/// </summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/interface[@name='CommonPagerTitleView.OnPagerTitleChangeListener']"
		[Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$OnPagerTitleChangeListener", "", "Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView/IOnPagerTitleChangeListenerInvoker")]
		public interface IOnPagerTitleChangeListener : IJavaObject {

			/// <summary>
			/// The method will be called when the title is deselected.
			/// </summary>
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/interface[@name='CommonPagerTitleView.OnPagerTitleChangeListener']/method[@name='onDeselected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onDeselected", "(II)V", "GetOnDeselected_IIHandler:Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView/IOnPagerTitleChangeListenerInvoker, MagicIndicator")]
			void OnDeselected (int p0, int p1);

			/// <summary>
			/// The method will be called when the title enters.
			/// </summary>
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/interface[@name='CommonPagerTitleView.OnPagerTitleChangeListener']/method[@name='onEnter' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
			[Register ("onEnter", "(IIFZ)V", "GetOnEnter_IIFZHandler:Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView/IOnPagerTitleChangeListenerInvoker, MagicIndicator")]
			void OnEnter (int p0, int p1, float p2, bool p3);

			/// <summary>
			/// The method will be called when the title leaves.
			/// </summary>
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/interface[@name='CommonPagerTitleView.OnPagerTitleChangeListener']/method[@name='onLeave' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
			[Register ("onLeave", "(IIFZ)V", "GetOnLeave_IIFZHandler:Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView/IOnPagerTitleChangeListenerInvoker, MagicIndicator")]
			void OnLeave (int p0, int p1, float p2, bool p3);

			/// <summary>
			/// The method will be called when the title is selected.
			/// </summary>
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/interface[@name='CommonPagerTitleView.OnPagerTitleChangeListener']/method[@name='onSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onSelected", "(II)V", "GetOnSelected_IIHandler:Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView/IOnPagerTitleChangeListenerInvoker, MagicIndicator")]
			void OnSelected (int p0, int p1);

		}

		/// <summary>
		/// Wrapper used when Java hands managed code a listener that it created; DoNotGenerateAcw
		/// means no Java class is built for it.
		/// </summary>
		[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$OnPagerTitleChangeListener", DoNotGenerateAcw=true)]
		internal class IOnPagerTitleChangeListenerInvoker : global::Java.Lang.Object, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener {

			/// <summary>
			/// Peer table for the Java listener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$OnPagerTitleChangeListener", typeof (IOnPagerTitleChangeListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped listener's concrete class. All four method IDs are
			/// looked up on it, and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class reference of the interface, checked by Validate against each incoming handle.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the listener's concrete class as the class this wrapper binds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Hides the base GetObject, so lookups through this type return the listener
			/// interface.
			/// </summary>
			public static new global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the object's actual class, when the handle's
			/// object does not implement the listener interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.CommonPagerTitleView.OnPagerTitleChangeListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference at most once, then lets the base release the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, so a handle of the wrong type is rejected before the base
			/// adopts it.
			/// </summary>
			public IOnPagerTitleChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promotes the class to a global reference so it outlives this call, and frees the
				// local one at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate through which Java reaches a managed OnDeselected.
			/// </summary>
			static Delegate cb_onDeselected_II;
			/// <summary>
			/// Built on first use, then reused.
			/// </summary>
			static Delegate GetOnDeselected_IIHandler ()
			{
				if (cb_onDeselected_II == null)
					cb_onDeselected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnDeselected_II);
				return cb_onDeselected_II;
			}

			/// <summary>
			/// Java entry point. It finds the managed listener without taking the reference and
			/// passes both ints on, unchanged.
			/// </summary>
			static void n_OnDeselected_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDeselected (p0, p1);
			}

			/// <summary>
			/// Method ID for onDeselected, cached for each invoker; zero until the first call.
			/// </summary>
			IntPtr id_onDeselected_II;
			public unsafe void OnDeselected (int p0, int p1)
			{
				if (id_onDeselected_II == IntPtr.Zero)
					id_onDeselected_II = JNIEnv.GetMethodID (class_ref, "onDeselected", "(II)V");
				// Two JValues in the order of the (II) signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Void call on the wrapped Java listener with the cached ID.
				JNIEnv.CallVoidMethod (Handle, id_onDeselected_II, __args);
			}

			/// <summary>
			/// Cached delegate through which Java reaches a managed OnEnter.
			/// </summary>
			static Delegate cb_onEnter_IIFZ;
			static Delegate GetOnEnter_IIFZHandler ()
			{
				if (cb_onEnter_IIFZ == null)
					cb_onEnter_IIFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnEnter_IIFZ);
				return cb_onEnter_IIFZ;
			}

			/// <summary>
			/// Java entry point that passes all four values on, unchanged, to the managed OnEnter.
			/// </summary>
			static void n_OnEnter_IIFZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2, bool p3)
			{
				global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnEnter (p0, p1, p2, p3);
			}

			/// <summary>
			/// Method ID for onEnter, cached for each invoker; zero until the first call.
			/// </summary>
			IntPtr id_onEnter_IIFZ;
			public unsafe void OnEnter (int p0, int p1, float p2, bool p3)
			{
				if (id_onEnter_IIFZ == IntPtr.Zero)
					id_onEnter_IIFZ = JNIEnv.GetMethodID (class_ref, "onEnter", "(IIFZ)V");
				// Four JValues in (IIFZ) order: int, int, float, boolean. Each JValue constructor
				// picks the slot that matches its C# type.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Void call on the wrapped Java listener.
				JNIEnv.CallVoidMethod (Handle, id_onEnter_IIFZ, __args);
			}

			/// <summary>
			/// Cached delegate through which Java reaches a managed OnLeave.
			/// </summary>
			static Delegate cb_onLeave_IIFZ;
			static Delegate GetOnLeave_IIFZHandler ()
			{
				if (cb_onLeave_IIFZ == null)
					cb_onLeave_IIFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFZ_V) n_OnLeave_IIFZ);
				return cb_onLeave_IIFZ;
			}

			/// <summary>
			/// Java entry point that passes all four values on, unchanged, to the managed OnLeave.
			/// </summary>
			static void n_OnLeave_IIFZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2, bool p3)
			{
				global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLeave (p0, p1, p2, p3);
			}

			/// <summary>
			/// Method ID for onLeave, cached for each invoker; zero until the first call.
			/// </summary>
			IntPtr id_onLeave_IIFZ;
			public unsafe void OnLeave (int p0, int p1, float p2, bool p3)
			{
				if (id_onLeave_IIFZ == IntPtr.Zero)
					id_onLeave_IIFZ = JNIEnv.GetMethodID (class_ref, "onLeave", "(IIFZ)V");
				// Same four-slot layout as OnEnter.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_onLeave_IIFZ, __args);
			}

			/// <summary>
			/// Cached delegate through which Java reaches a managed OnSelected.
			/// </summary>
			static Delegate cb_onSelected_II;
			static Delegate GetOnSelected_IIHandler ()
			{
				if (cb_onSelected_II == null)
					cb_onSelected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSelected_II);
				return cb_onSelected_II;
			}

			/// <summary>
			/// Java entry point that passes both ints on, unchanged, to the managed OnSelected.
			/// </summary>
			static void n_OnSelected_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSelected (p0, p1);
			}

			/// <summary>
			/// Method ID for onSelected, cached for each invoker; zero until the first call.
			/// </summary>
			IntPtr id_onSelected_II;
			public unsafe void OnSelected (int p0, int p1)
			{
				if (id_onSelected_II == IntPtr.Zero)
					id_onSelected_II = JNIEnv.GetMethodID (class_ref, "onSelected", "(II)V");
				// Two JValues in (II) order, then a void call on the wrapped listener.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onSelected_II, __args);
			}

		}
	}
}
