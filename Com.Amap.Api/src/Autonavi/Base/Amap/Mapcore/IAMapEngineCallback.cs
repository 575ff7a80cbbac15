/*
 * Binds a Java callback interface covering indoor-building events, map data and resource requests,
 * render calls, character bitmaps and widths, and request ids. When a managed class implements it,
 * each connector names the handler on the invoker through which JNI reaches the C# method. A Java
 * object passed to C# as this interface is wrapped by that invoker.
 */
namespace Com.Autonavi.Base.Amap.Mapcore {

	[global::Android.Runtime.Register ("com/autonavi/base/amap/mapcore/IAMapEngineCallback", "", "Com.Autonavi.Base.Amap.Mapcore.IAMapEngineCallbackInvoker")]
	public partial interface IAMapEngineCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// (I[B)V passes an int and a Java byte array, marshalled to a C# byte[]. The Java name
		/// begins with a capital O, and the Register string must keep it.
		/// </summary>
		[global::Android.Runtime.Register ("OnIndoorBuildingActivity", "(I[B)V", "GetOnIndoorBuildingActivity_IarrayBHandler:Com.Autonavi.Base.Amap.Mapcore.IAMapEngineCallbackInvoker, amap")]
		void OnIndoorBuildingActivity (int p0, byte[] p1);

		[global::Android.Runtime.Register ("cancelRequireMapData", "(Ljava/lang/Object;)V", "GetCancelRequireMapData_Ljava_lang_Object_Handler:Com.Autonavi.Base.Amap.Mapcore.IAMapEngineCallbackInvoker, amap")]
		void CancelRequireMapData (global::Java.Lang.Object p0);

		[global::Android.Runtime.Register ("generateRequestId", "()I", "GetGenerateRequestIdHandler:Com.Autonavi.Base.Amap.Mapcore.IAMapEngineCallbackInvoker, amap")]
		int GenerateRequestId ();

		[global::Android.Runtime.Register ("onMapRender", "(II)V", "GetOnMapRender_IIHandler:Com.Autonavi.Base.Amap.Mapcore.IAMapEngineCallbackInvoker, amap")]
		void OnMapRender (int p0, int p1);

		[global::Android.Runtime.Register ("reloadMapResource", "(ILjava/lang/String;I)V", "GetReloadMapResource_ILjava_lang_String_IHandler:Com.Autonavi.Base.Amap.Mapcore.IAMapEngineCallbackInvoker, amap")]
		void ReloadMapResource (int p0, string p1, int p2);

		/// <summary>
		/// A [B return means the C# byte[] result goes back to Java as a byte array.
		/// </summary>
		[global::Android.Runtime.Register ("requireCharBitmap", "(III)[B", "GetRequireCharBitmap_IIIHandler:Com.Autonavi.Base.Amap.Mapcore.IAMapEngineCallbackInvoker, amap")]
		byte[] RequireCharBitmap (int p0, int p1, int p2);

		/// <summary>
		/// requireCharsWidths takes an int, an int array and two ints, in that order, and returns a
		/// byte array.
		/// </summary>
		[global::Android.Runtime.Register ("requireCharsWidths", "(I[III)[B", "GetRequireCharsWidths_IarrayIIIHandler:Com.Autonavi.Base.Amap.Mapcore.IAMapEngineCallbackInvoker, amap")]
		byte[] RequireCharsWidths (int p0, int[] p1, int p2, int p3);

		/// <summary>
		/// Obsolete makes every C# call to RequireMapData raise a build warning with the text
		/// deprecated. The Java method itself stays bound.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("requireMapData", "(I[B)V", "GetRequireMapData_IarrayBHandler:Com.Autonavi.Base.Amap.Mapcore.IAMapEngineCallbackInvoker, amap")]
		void RequireMapData (int p0, byte[] p1);

		/// <summary>
		/// This method has the same parameters as RequireMapData but returns an int, JNI code I.
		/// </summary>
		[global::Android.Runtime.Register ("requireMapDataAsyn", "(I[B)I", "GetRequireMapDataAsyn_IarrayBHandler:Com.Autonavi.Base.Amap.Mapcore.IAMapEngineCallbackInvoker, amap")]
		int RequireMapDataAsyn (int p0, byte[] p1);

		[global::Android.Runtime.Register ("requireMapRender", "(III)V", "GetRequireMapRender_IIIHandler:Com.Autonavi.Base.Amap.Mapcore.IAMapEngineCallbackInvoker, amap")]
		void RequireMapRender (int p0, int p1, int p2);

		[global::Android.Runtime.Register ("requireMapResource", "(ILjava/lang/String;)[B", "GetRequireMapResource_ILjava_lang_String_Handler:Com.Autonavi.Base.Amap.Mapcore.IAMapEngineCallbackInvoker, amap")]
		byte[] RequireMapResource (int p0, string p1);
	}
}
