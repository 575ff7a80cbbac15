/*
 * Bridges a Java location-listener callback to a .NET EventHandler. The implementor is a Java
 * peer. Its constructor creates the Java instance and keeps the sender. Each OnLocationChanged
 * call wraps the incoming location in Inner_3dMap_locationEventArgs and raises Handler with that
 * sender.
 */
using System;
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore {

	// event args for com.autonavi.amap.mapcore.Inner_3dMap_locationListener.onLocationChanged
	public partial class Inner_3dMap_locationEventArgs : global::System.EventArgs {

		public Inner_3dMap_locationEventArgs (global::Com.Autonavi.Amap.Mapcore.Inner_3dMap_location p0)
		{
			this.p0 = p0;
		}

		global::Com.Autonavi.Amap.Mapcore.Inner_3dMap_location p0;
		public global::Com.Autonavi.Amap.Mapcore.Inner_3dMap_location P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/autonavi/amap/mapcore/Inner_3dMap_locationListenerImplementor")]
	internal sealed partial class IInner_3dMap_locationListenerImplementor : global::Java.Lang.Object, IInner_3dMap_locationListener {

		object sender;

		public IInner_3dMap_locationListenerImplementor (object sender)
			: base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/autonavi/amap/mapcore/Inner_3dMap_locationListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<Inner_3dMap_locationEventArgs> Handler;
#pragma warning restore 0649

		public void OnLocationChanged (global::Com.Autonavi.Amap.Mapcore.Inner_3dMap_location p0)
		{
			// Handler is read into a local before the null check, so a handler removed between the
			// check and the call cannot cause a NullReferenceException; with no handler the
			// location is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new Inner_3dMap_locationEventArgs (p0));
		}

		internal static bool __IsEmpty (IInner_3dMap_locationListenerImplementor value)
		{
			// Returns true when no handler is attached, whether none was ever added or all were
			// removed.
			return value.Handler == null;
		}
	}
}
