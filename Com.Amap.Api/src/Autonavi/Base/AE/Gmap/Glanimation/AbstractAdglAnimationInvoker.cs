/*
 * Wraps a Java object whose class is the abstract AbstractAdglAnimation so managed code can hold
 * and call it, forwarding each call over JNI to the Java object's own implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Base.AE.Gmap.Glanimation
{
	[global::Android.Runtime.Register ("com/autonavi/base/ae/gmap/glanimation/AbstractAdglAnimation", DoNotGenerateAcw=true)]
	internal class AbstractAdglAnimationInvoker : global::Com.Autonavi.Base.AE.Gmap.Glanimation.AbstractAdglAnimation {
		public AbstractAdglAnimationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		/// <summary>
		/// Resolves and caches JNI method IDs for the named Java class and is shared by every
		/// instance of this wrapper.
		/// </summary>
		static  readonly JniPeerMembers _members = new XAPeerMembers  ("com/autonavi/base/ae/gmap/glanimation/AbstractAdglAnimation", typeof (AbstractAdglAnimationInvoker));

		public override  global::Java.Interop.JniPeerMembers   JniPeerMembers {
			get { return _members; }
		}

		protected override  System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("doAnimation", "(Ljava/lang/Object;)V", "GetDoAnimation_Ljava_lang_Object_Handler")]
		public override unsafe  void DoAnimation (global::Java.Lang.Object p0)
		{
			const string __id = "doAnimation.(Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument becomes a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Dispatches virtually, so the Java subclass's doAnimation runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
