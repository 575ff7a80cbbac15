/*
 * Lets the binding wrap a Java ClassicsAbstract instance, whose managed class is abstract, in a
 * concrete managed object; the handle constructor leaves ownership of the JNI reference to the
 * base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Scwang.Smart.Refresh.Classics {

	[global::Android.Runtime.Register ("com/scwang/smart/refresh/classics/ClassicsAbstract", DoNotGenerateAcw=true)]
	internal class ClassicsAbstractInvoker : global::Com.Scwang.Smart.Refresh.Classics.ClassicsAbstract {

		public ClassicsAbstractInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// One table per type, shared by every instance, resolves JNI member lookups against the
		/// named Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scwang/smart/refresh/classics/ClassicsAbstract", typeof (ClassicsAbstractInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
