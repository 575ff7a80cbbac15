/*
 * Binds a Java bitmap-loading callback so managed code can receive either a decoded Bitmap with
 * its ExifInfo and two strings, or a Java Exception on failure.
 */
using Android.Graphics;
using Android.Runtime;
using Com.Yalantis.Ucrop.Callback;
using Com.Yalantis.Ucrop.Model;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Yalantis.Ucrop.Callback
{
	[Register("com/yalantis/ucrop/callback/BitmapLoadCallback", "", "Com.Yalantis.Ucrop.Callback.IBitmapLoadCallbackInvoker")]
	public interface IBitmapLoadCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// The descriptor maps both string parameters to java.lang.String, so reordering or
		/// retyping them here means editing the descriptor and handler name to match.
		/// </summary>
		[Register("onBitmapLoaded", "(Landroid/graphics/Bitmap;Lcom/yalantis/ucrop/model/ExifInfo;Ljava/lang/String;Ljava/lang/String;)V", "GetOnBitmapLoaded_Landroid_graphics_Bitmap_Lcom_yalantis_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_Handler:Com.Yalantis.Ucrop.Callback.IBitmapLoadCallbackInvoker, UCrop")]
		void OnBitmapLoaded(global::Android.Graphics.Bitmap p0, global::Com.Yalantis.Ucrop.Model.ExifInfo p1, string p2, string p3);

		/// <summary>
		/// Unlike the crop callback, failure here is a Java Exception, not a Throwable.
		/// </summary>
		[Register("onFailure", "(Ljava/lang/Exception;)V", "GetOnFailure_Ljava_lang_Exception_Handler:Com.Yalantis.Ucrop.Callback.IBitmapLoadCallbackInvoker, UCrop")]
		void OnFailure(global::Java.Lang.Exception p0);

	}

}
