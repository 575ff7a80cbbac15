/*
 * Exposes a Java crop-result callback to C# so managed code can implement it and receive either a
 * success call or a failure call.
 */
using Android.Graphics;
using Android.Runtime;
using Com.Yalantis.Ucrop.Callback;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Yalantis.Ucrop.Callback
{
	[Register("com/yalantis/ucrop/callback/BitmapCropCallback", "", "Com.Yalantis.Ucrop.Callback.IBitmapCropCallbackInvoker")]
	public interface IBitmapCropCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// The JNI descriptor must stay in step with the C# parameters: one Uri, then four ints,
		/// returning void.
		/// </summary>
		[Register("onBitmapCropped", "(Landroid/net/Uri;IIII)V", "GetOnBitmapCropped_Landroid_net_Uri_IIIIHandler:Com.Yalantis.Ucrop.Callback.IBitmapCropCallbackInvoker, UCrop")]
		void OnBitmapCropped(global::Android.Net.Uri p0, int p1, int p2, int p3, int p4);

		/// <summary>
		/// Failure arrives as a Java Throwable rather than a .NET exception.
		/// </summary>
		[Register("onCropFailure", "(Ljava/lang/Throwable;)V", "GetOnCropFailure_Ljava_lang_Throwable_Handler:Com.Yalantis.Ucrop.Callback.IBitmapCropCallbackInvoker, UCrop")]
		void OnCropFailure(global::Java.Lang.Throwable p0);

	}

}
