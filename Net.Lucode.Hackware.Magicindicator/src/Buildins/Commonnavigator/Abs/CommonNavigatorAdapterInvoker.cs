/*
 * A concrete form of the abstract adapter that wraps an existing Java object, given as a handle,
 * so its abstract members can be called from managed code. Count, GetIndicator and GetTitleView
 * each forward to the matching Java method through this class's own _members table, and returned
 * Java objects are wrapped as managed interface objects. All other members come from the base
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']"
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/abs/CommonNavigatorAdapter", DoNotGenerateAcw=true)]
	internal class CommonNavigatorAdapterInvoker : CommonNavigatorAdapter {
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps a handle; no Java object is created, and transfer decides whether the JNI
		/// reference is taken over.
		/// </summary>
		public CommonNavigatorAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Binds the same Java class to this invoker type, which ThresholdType above reports
		/// instead of the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/abs/CommonNavigatorAdapter", typeof (CommonNavigatorAdapterInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']/method[@name='getCount' and count(parameter)=0]"
		public override unsafe int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				// Calls Java getCount on the wrapped object with no arguments and returns the int
				// directly.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']/method[@name='getIndicator' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getIndicator", "(Landroid/content/Context;)Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerIndicator;", "GetGetIndicator_Landroid_content_Context_Handler")]
		public override unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerIndicator? GetIndicator (global::Android.Content.Context? p0)
		{
			const string __id = "getIndicator.(Landroid/content/Context;)Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerIndicator;";
			var __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a zero handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetObject takes over the local reference Java returned, so this method leaves
			// nothing to delete.
			return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerIndicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.abs']/class[@name='CommonNavigatorAdapter']/method[@name='getTitleView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("getTitleView", "(Landroid/content/Context;I)Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerTitleView;", "GetGetTitleView_Landroid_content_Context_IHandler")]
		public override unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView? GetTitleView (global::Android.Content.Context? p0, int p1)
		{
			const string __id = "getTitleView.(Landroid/content/Context;I)Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerTitleView;";
			var __args = stackalloc JniArgumentValue [2];
			// Arguments follow the Java signature order, context then index, and the result is
			// wrapped the same way as in GetIndicator.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IPagerTitleView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
