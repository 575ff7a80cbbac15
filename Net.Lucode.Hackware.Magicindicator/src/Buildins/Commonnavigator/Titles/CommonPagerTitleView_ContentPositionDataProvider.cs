/*
 * Declares the managed form of the Java callback that gives the view its content edges, and the
 * invoker that wraps any Java object implementing it. The interface's Register attribute names
 * IContentPositionDataProviderInvoker, so when Java passes such an object the runtime wraps it in
 * that class. Each invoker property looks up its Java method ID on first use, caches it and then
 * calls it. The static n_* methods and Get*Handler delegates give Java a path into a managed class
 * that implements the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles {
	public partial class CommonPagerTitleView {

		// Metadata.xml XPath interface reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/interface[@name='CommonPagerTitleView.ContentPositionDataProvider']"
		[Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$ContentPositionDataProvider", "", "Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView/IContentPositionDataProviderInvoker")]
		public interface IContentPositionDataProvider : IJavaObject {

			/// <summary>
			/// Get the bottom of the content view.
			/// </summary>
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/interface[@name='CommonPagerTitleView.ContentPositionDataProvider']/method[@name='getContentBottom' and count(parameter)=0]"
			int ContentBottom {
				// The Get*Handler names here point to the invoker type in the MagicIndicator
				// assembly. The runtime uses them when Java calls a managed class that implements
				// this interface.
				[Register ("getContentBottom", "()I", "GetGetContentBottomHandler:Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView/IContentPositionDataProviderInvoker, MagicIndicator")]
				get;
			}

			/// <summary>
			/// Get the left of the content view.
			/// </summary>
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/interface[@name='CommonPagerTitleView.ContentPositionDataProvider']/method[@name='getContentLeft' and count(parameter)=0]"
			int ContentLeft {
				// Bound to Java getContentLeft in the same way as ContentBottom.
				[Register ("getContentLeft", "()I", "GetGetContentLeftHandler:Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView/IContentPositionDataProviderInvoker, MagicIndicator")]
				get;
			}

			/// <summary>
			/// Get the right of the content view.
			/// </summary>
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/interface[@name='CommonPagerTitleView.ContentPositionDataProvider']/method[@name='getContentRight' and count(parameter)=0]"
			int ContentRight {
				// Bound to Java getContentRight in the same way as ContentBottom.
				[Register ("getContentRight", "()I", "GetGetContentRightHandler:Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView/IContentPositionDataProviderInvoker, MagicIndicator")]
				get;
			}

			/// <summary>
			/// Get the top of the content view.
			/// </summary>
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles']/interface[@name='CommonPagerTitleView.ContentPositionDataProvider']/method[@name='getContentTop' and count(parameter)=0]"
			int ContentTop {
				// Bound to Java getContentTop in the same way as ContentBottom.
				[Register ("getContentTop", "()I", "GetGetContentTopHandler:Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView/IContentPositionDataProviderInvoker, MagicIndicator")]
				get;
			}

		}

		/// <summary>
		/// DoNotGenerateAcw: the invoker wraps existing Java objects, so no Java class is created
		/// for it.
		/// </summary>
		[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$ContentPositionDataProvider", DoNotGenerateAcw=true)]
		internal class IContentPositionDataProviderInvoker : global::Java.Lang.Object, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider {

			/// <summary>
			/// Peer table for the Java interface type. It is separate from the view's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView$ContentPositionDataProvider", typeof (IContentPositionDataProviderInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own Java class, which may be any class that
			/// implements the interface. Method IDs are looked up on it, and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class reference of the interface itself. Within this class only Validate uses it, to
			/// check the instance type.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the object's concrete class, not the interface, as the class this wrapper
			/// binds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides Java.Lang.Object.GetObject, so that looking up a handle through this type
			/// gives back the interface type.
			/// </summary>
			public static new global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle whose object does not implement the Java
			/// interface throws InvalidCastException, and the message names both types, before the
			/// wrapper adopts the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.CommonPagerTitleView.ContentPositionDataProvider"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and sets the field to zero, so a second
			/// Dispose does not free it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base-constructor argument, so a bad handle never becomes
			/// this wrapper's Handle.
			/// </summary>
			public IContentPositionDataProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets the object's class as a local reference, promotes it to a global one that
				// outlives this call, then frees the local reference right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate through which Java reaches a managed implementation of
			/// getContentBottom.
			/// </summary>
			static Delegate cb_getContentBottom;
			/// <summary>
			/// Built on first use, then reused.
			/// </summary>
			static Delegate GetGetContentBottomHandler ()
			{
				if (cb_getContentBottom == null)
					cb_getContentBottom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentBottom);
				return cb_getContentBottom;
			}

			/// <summary>
			/// Java entry point. It finds the managed implementation without taking the reference
			/// and reads its ContentBottom.
			/// </summary>
			static int n_GetContentBottom (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ContentBottom;
			}

			/// <summary>
			/// Method ID cached for each invoker. Zero means it has not been looked up yet, so only
			/// the first read pays for GetMethodID.
			/// </summary>
			IntPtr id_getContentBottom;
			public int ContentBottom {
				get {
					if (id_getContentBottom == IntPtr.Zero)
						id_getContentBottom = JNIEnv.GetMethodID (class_ref, "getContentBottom", "()I");
					// A plain JNI int call on the wrapped handle, using the cached ID.
					return JNIEnv.CallIntMethod (Handle, id_getContentBottom);
				}
			}

			/// <summary>
			/// Cached delegate for a managed implementation of getContentLeft.
			/// </summary>
			static Delegate cb_getContentLeft;
			static Delegate GetGetContentLeftHandler ()
			{
				if (cb_getContentLeft == null)
					cb_getContentLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentLeft);
				return cb_getContentLeft;
			}

			/// <summary>
			/// Java entry point that reads ContentLeft from the managed implementation.
			/// </summary>
			static int n_GetContentLeft (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ContentLeft;
			}

			/// <summary>
			/// Cached method ID for getContentLeft; zero until the first read.
			/// </summary>
			IntPtr id_getContentLeft;
			public int ContentLeft {
				get {
					if (id_getContentLeft == IntPtr.Zero)
						id_getContentLeft = JNIEnv.GetMethodID (class_ref, "getContentLeft", "()I");
					// A plain JNI int call on the wrapped handle.
					return JNIEnv.CallIntMethod (Handle, id_getContentLeft);
				}
			}

			/// <summary>
			/// Cached delegate for a managed implementation of getContentRight.
			/// </summary>
			static Delegate cb_getContentRight;
			static Delegate GetGetContentRightHandler ()
			{
				if (cb_getContentRight == null)
					cb_getContentRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentRight);
				return cb_getContentRight;
			}

			/// <summary>
			/// Java entry point that reads ContentRight from the managed implementation.
			/// </summary>
			static int n_GetContentRight (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ContentRight;
			}

			/// <summary>
			/// Cached method ID for getContentRight; zero until the first read.
			/// </summary>
			IntPtr id_getContentRight;
			public int ContentRight {
				get {
					if (id_getContentRight == IntPtr.Zero)
						id_getContentRight = JNIEnv.GetMethodID (class_ref, "getContentRight", "()I");
					// A plain JNI int call on the wrapped handle.
					return JNIEnv.CallIntMethod (Handle, id_getContentRight);
				}
			}

			/// <summary>
			/// Cached delegate for a managed implementation of getContentTop.
			/// </summary>
			static Delegate cb_getContentTop;
			static Delegate GetGetContentTopHandler ()
			{
				if (cb_getContentTop == null)
					cb_getContentTop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentTop);
				return cb_getContentTop;
			}

			/// <summary>
			/// Java entry point that reads ContentTop from the managed implementation.
			/// </summary>
			static int n_GetContentTop (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IContentPositionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ContentTop;
			}

			/// <summary>
			/// Cached method ID for getContentTop; zero until the first read.
			/// </summary>
			IntPtr id_getContentTop;
			public int ContentTop {
				get {
					if (id_getContentTop == IntPtr.Zero)
						id_getContentTop = JNIEnv.GetMethodID (class_ref, "getContentTop", "()I");
					// A plain JNI int call on the wrapped handle.
					return JNIEnv.CallIntMethod (Handle, id_getContentTop);
				}
			}

		}
	}
}
