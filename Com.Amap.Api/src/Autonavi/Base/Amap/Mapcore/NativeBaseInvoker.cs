/*
 * Supplies a concrete subclass of the abstract NativeBase so a Java NativeBase object can be
 * wrapped when no closer .NET type exists. Both overrides forward by name-and-signature id to the
 * Java abstract methods, so Java's own createNative and finalizeNative implementations run.
 * DoNotGenerateAcw stops a Java wrapper class from being made for this type.
 */
using System;
using Android;
using Android.Runtime;
using Java.Interop;


namespace Com.Autonavi.Base.Amap.Mapcore {
	[Register ("com/autonavi/base/amap/mapcore/NativeBase", DoNotGenerateAcw=true)]
	internal class NativeBaseInvoker : NativeBase {

		public NativeBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/base/amap/mapcore/NativeBase", typeof (NativeBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.base.amap.mapcore']/class[@name='NativeBase']/method[@name='createNative' and count(parameter)=0]"
		[Register ("createNative", "()V", "GetCreateNativeHandler")]
		unsafe protected override void CreateNative ()
		{
			const string __id = "createNative.()V";
			// A null argument pointer is passed because the Java method takes no parameters.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.base.amap.mapcore']/class[@name='NativeBase']/method[@name='finalizeNative' and count(parameter)=0]"
		[Register ("finalizeNative", "()V", "GetFinalizeNativeHandler")]
		unsafe protected override void FinalizeNative ()
		{
			const string __id = "finalizeNative.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
