/*
 * Layout-backed view whose only setup is making its rounded image scale to fit inside its bounds;
 * the constructors just forward to the base class.
 */
using System.Reflection;
using Android.Content;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using tourism_android.Mvvm;

namespace tourism_android.View
{
	public class Task_Supernatant : LinearLayoutBase
	{
		/// <summary>
		/// Layout resource this view is tied to; it must contain Task_Supernatant_Image, or the
		/// lookup in OnCreateView yields null and SetScaleType throws.
		/// </summary>
		protected override int ViewId => Resource.Layout.Task_Supernatant;

		public Task_Supernatant(Context context) : base(context)
		{
		}

		/// <summary>
		/// The .NET Android runtime uses this constructor when wrapping an existing Java object.
		/// </summary>
		protected Task_Supernatant(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(
			javaReference, transfer)
		{
		}

		public Task_Supernatant(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public Task_Supernatant(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs,
			defStyleAttr)
		{
		}

		public Task_Supernatant(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context,
			attrs, defStyleAttr, defStyleRes)
		{
		}

		public void SetValueImpl(PropertyInfo propertyInfo, object value)
		{
		}

		public override void OnCreateView()
		{
			var imageView = FindViewById<Com.Qmuiteam.Qmui.Widget.QMUIRadiusImageView2>
				(Resource.Id.Task_Supernatant_Image);
			// FitCenter scales the image uniformly so the whole picture stays visible and centred,
			// without cropping.
			imageView.SetScaleType(Android.Widget.ImageView.ScaleType.FitCenter);
		}

		public override void Free()
		{
		}
	}
}
