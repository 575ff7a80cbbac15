/*
 * Gives the runtime a concrete wrapper it can build around a Java SimpleComponent handle. Its
 * _members table is keyed to this invoker type, and that table is what JniPeerMembers and
 * ThresholdType report.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Scwang.Smart.Refresh.Layout.Simple {
	[global::Android.Runtime.Register ("com/scwang/smart/refresh/layout/simple/SimpleComponent", DoNotGenerateAcw=true)]
	internal class SimpleComponentInvoker : global::Com.Scwang.Smart.Refresh.Layout.Simple.SimpleComponent {
		public SimpleComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/scwang/smart/refresh/layout/simple/SimpleComponent", typeof (SimpleComponentInvoker));
	}
}
