using Android.Graphics;
using Android.Runtime;
using Com.Pellavex.Ucrop.Callback;
using Com.Pellavex.Ucrop.Model;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Pellavex.Ucrop.Callback
{
	[Register("com/pellavex/ucrop/callback/BitmapLoadCallback", "", "Com.Pellavex.Ucrop.Callback.IBitmapLoadCallbackInvoker")]
	public interface IBitmapLoadCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// The signature string must match the Java method exactly; ExifInfo carries the
		/// orientation metadata and the two strings the source paths.
		/// </summary>
		[Register("onBitmapLoaded", "(Landroid/graphics/Bitmap;Lcom/pellavex/ucrop/model/ExifInfo;Ljava/lang/String;Ljava/lang/String;)V", "GetOnBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_Handler:Com.Pellavex.Ucrop.Callback.IBitmapLoadCallbackInvoker, UCrop")]
		void OnBitmapLoaded(global::Android.Graphics.Bitmap p0, global::Com.Pellavex.Ucrop.Model.ExifInfo p1, string p2, string p3);

		/// <summary>
		/// Takes Java.Lang.Exception, unlike the crop callback, which receives a Throwable.
		/// </summary>
		[Register("onFailure", "(Ljava/lang/Exception;)V", "GetOnFailure_Ljava_lang_Exception_Handler:Com.Pellavex.Ucrop.Callback.IBitmapLoadCallbackInvoker, UCrop")]
		void OnFailure(global::Java.Lang.Exception p0);

	}

}
