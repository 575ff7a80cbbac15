/*
 * Wraps a Java page transformer as a managed peer, so .NET code can create one, read its position
 * and have it transform pages. Calls cross the JNI boundary in both directions. Managed calls
 * reach the Java methods through the shared _members table. Java calls into overridden managed
 * members arrive through the static n_ callbacks, whose delegates the Get…Handler methods named in
 * the Register attributes build when first asked for.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Tmall.Ultraviewpager.Transformer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tmall.ultraviewpager.transformer']/class[@name='UltraVerticalTransformer']"
	[global::Android.Runtime.Register("com/tmall/ultraviewpager/transformer/UltraVerticalTransformer", DoNotGenerateAcw = true)]
	public class UltraVerticalTransformer : global::Java.Lang.Object, global::AndroidX.ViewPager.Widget.ViewPager.IPageTransformer
	{
		/// <summary>
		/// Caches the JNI class and method lookups for this Java class, and every property and
		/// invoke below reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tmall/ultraviewpager/transformer/UltraVerticalTransformer", typeof (UltraVerticalTransformer));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists; transfer
		/// says whether the wrapper takes over the reference.
		/// </summary>
		protected UltraVerticalTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getPosition;
		/// <summary>
		/// The delegate is created on the first request and kept in cb_getPosition for later calls.
		/// </summary>
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_F (n_GetPosition));
			return cb_getPosition;
		}

		/// <summary>
		/// A Java call to getPosition on a managed subclass lands here. It finds the managed
		/// wrapper without taking the handle and calls the virtual Position, so a managed override
		/// gives the answer.
		/// </summary>
		static float n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.Transformer.UltraVerticalTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Position;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager.transformer']/class[@name='UltraVerticalTransformer']/method[@name='getPosition' and count(parameter)=0]"
		public virtual unsafe float Position {
			[Register("getPosition", "()F", "GetGetPositionHandler")]
			get {
				const string __id = "getPosition.()F";
				// A virtual invoke, so a Java-side override of getPosition is honored; null means
				// no arguments are passed.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tmall.ultraviewpager.transformer']/class[@name='UltraVerticalTransformer']/constructor[@name='UltraVerticalTransformer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UltraVerticalTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a subclass or the runtime has bound this object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a managed subclass get its own Java counterpart. SetHandle
			// takes over the local reference before FinishCreateInstance runs the Java constructor
			// on it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_transformPage_Landroid_view_View_F;
		static Delegate GetTransformPage_Landroid_view_View_FHandler ()
		{
			if (cb_transformPage_Landroid_view_View_F == null)
				cb_transformPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLF_V (n_TransformPage_Landroid_view_View_F));
			return cb_transformPage_Landroid_view_View_F;
		}

		static void n_TransformPage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_view, float position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tmall.Ultraviewpager.Transformer.UltraVerticalTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view is wrapped without ownership, so the Java caller keeps its reference.
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.TransformPage (view, position);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager.transformer']/class[@name='UltraVerticalTransformer']/method[@name='transformPage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register("transformPage", "(Landroid/view/View;F)V", "GetTransformPage_Landroid_view_View_FHandler")]
		public virtual unsafe void TransformPage (global::Android.Views.View view, float position)
		{
			const string __id = "transformPage.(Landroid/view/View;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null view is sent as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
