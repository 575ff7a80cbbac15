/*
 * Exposes the Java class com/yalantis/ucrop/UCrop and its nested Options class to managed code
 * through JNI, in both directions. A managed call packs its arguments into a stack-allocated
 * JniArgumentValue array. It then looks up the Java method by its "name.signature" string through
 * a per-class JniPeerMembers, invokes it, and wraps any returned reference as a managed peer. For
 * the other direction, each virtual method has a static n_ trampoline plus a lazily created,
 * cached delegate, named in its Register attribute, so that a Java call can reach a managed
 * override. The call shapes show a fluent flow: Of(source, destination) yields a UCrop, With*
 * methods return a UCrop, an Options object filled in by its setters goes through WithOptions, and
 * Start takes an Activity or a Fragment. GetOutput, GetError and GetOutputCropAspectRatio then
 * read values back from an Intent. The string and int constants mirror the Java static fields
 * named in their Register attributes.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Yalantis.Ucrop
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yalantis.ucrop']/class[@name='UCrop']"
	[global::Android.Runtime.Register("com/yalantis/ucrop/UCrop", DoNotGenerateAcw=true)]
	public class UCrop : global::Java.Lang.Object
	{
		/// <summary>
		/// Each constant mirrors the Java static field named in its Register attribute; because a
		/// C# const is copied into every caller at build time, these values have to match the Java
		/// side exactly or lookups by key silently miss.
		/// </summary>
		[Register("EXTRA_ASPECT_RATIO_X")]
		public const string ExtraAspectRatioX = "com.yalantis.ucrop.AspectRatioX";
		[Register("EXTRA_ASPECT_RATIO_Y")]
		public const string ExtraAspectRatioY = "com.yalantis.ucrop.AspectRatioY";
		[Register("EXTRA_ERROR")]
		public const string ExtraError = "com.yalantis.ucrop.Error";
		[Register("EXTRA_INPUT_URI")]
		public const string ExtraInputUri = "com.yalantis.ucrop.InputUri";
		[Register("EXTRA_MAX_SIZE_X")]
		public const string ExtraMaxSizeX = "com.yalantis.ucrop.MaxSizeX";
		[Register("EXTRA_MAX_SIZE_Y")]
		public const string ExtraMaxSizeY = "com.yalantis.ucrop.MaxSizeY";
		[Register("EXTRA_OUTPUT_CROP_ASPECT_RATIO")]
		public const string ExtraOutputCropAspectRatio = "com.yalantis.ucrop.CropAspectRatio";
		[Register("EXTRA_OUTPUT_IMAGE_HEIGHT")]
		public const string ExtraOutputImageHeight = "com.yalantis.ucrop.ImageHeight";
		[Register("EXTRA_OUTPUT_IMAGE_WIDTH")]
		public const string ExtraOutputImageWidth = "com.yalantis.ucrop.ImageWidth";
		[Register("EXTRA_OUTPUT_OFFSET_X")]
		public const string ExtraOutputOffsetX = "com.yalantis.ucrop.OffsetX";
		[Register("EXTRA_OUTPUT_OFFSET_Y")]
		public const string ExtraOutputOffsetY = "com.yalantis.ucrop.OffsetY";
		[Register("EXTRA_OUTPUT_URI")]
		public const string ExtraOutputUri = "com.yalantis.ucrop.OutputUri";
		/// <summary>
		/// Integer constants mirroring the Java REQUEST_CROP and RESULT_ERROR fields; like the
		/// strings above, they are baked into callers and must stay equal to the Java values.
		/// </summary>
		[Register("REQUEST_CROP")]
		public const int RequestCrop = 69;
		[Register("RESULT_ERROR")]
		public const int ResultError = 96;

		/// <summary>
		/// Cached JNI marshalling delegates, one per overridable Java method; each stays null until
		/// its Get...Handler method first runs, and is then reused for every later callback.
		/// </summary>
		private static Delegate cb_getIntent_Landroid_content_Context_;
		private static Delegate cb_start_Landroid_app_Activity_;
		private static Delegate cb_start_Landroid_app_Activity_I;
		private static Delegate cb_start_Landroid_content_Context_Landroid_app_Fragment_;
		private static Delegate cb_start_Landroid_content_Context_Landroid_app_Fragment_I;
		private static Delegate cb_start_Landroid_content_Context_Landroid_support_v4_app_Fragment_;
		private static Delegate cb_start_Landroid_content_Context_Landroid_support_v4_app_Fragment_I;
		private static Delegate cb_useSourceImageAspectRatio;
		private static Delegate cb_withAspectRatio_FF;
		private static Delegate cb_withMaxResultSize_II;
		private static Delegate cb_withOptions_Lcom_yalantis_ucrop_UCrop_Options_;

		/// <summary>
		/// Single lookup table for this Java class; every invoke below resolves its method through
		/// it by a "name.signature" key, and the type argument ties the Java class to this managed
		/// type.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/yalantis/ucrop/UCrop", typeof(UCrop));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the shared _members table rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Routes the base Java.Lang.Object machinery to this class's own member table instead of a
		/// base-class one.
		/// </summary>
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and, below, managed type that the runtime uses to tell this exact type
		/// apart from managed subclasses; both come from _members, so they always agree with the
		/// lookup table.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java instance; transfer says whether the wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected UCrop(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Static, so the third Register argument is empty: a static Java method cannot be
		/// overridden, so no callback handler is needed.
		/// </summary>
		[Register("getError", "(Landroid/content/Intent;)Ljava/lang/Throwable;", "")]
		public static unsafe Java.Lang.Throwable GetError(Intent result)
		{
			try
			{
				// One slot per Java parameter; stackalloc keeps the argument block on the stack,
				// so nothing has to be freed afterwards.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null managed Intent is sent as a zero handle, which JNI treats as Java null;
				// what the Java method does with null is decided on the Java side.
				args[0] = new JniArgumentValue(result == null ? IntPtr.Zero : result.Handle);
				// The key must match the Java name and JNI signature character for character, for
				// example "(Landroid/content/Intent;)Ljava/lang/Throwable;" means one Intent
				// parameter returning Throwable.
				var reference = _members.StaticMethods.InvokeObjectMethod("getError.(Landroid/content/Intent;)Ljava/lang/Throwable;", args);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// ownership of it; a zero handle comes back as a managed null.
				return GetObject<Java.Lang.Throwable>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps the managed Intent reachable until the JNI call has returned, so its
				// finalizer cannot release the Java reference while the raw handle is still in
				// use.
				GC.KeepAlive(result);
			}
		}

		/// <summary>
		/// Named as the third argument of the Register attribute on GetIntent, so the runtime can
		/// fetch this delegate by name when a managed subclass overrides GetIntent; the delegate is
		/// created once and cached in the field.
		/// </summary>
		private static Delegate GetGetIntent_Landroid_content_Context_Handler()
		{
			if (cb_getIntent_Landroid_content_Context_ == null)
				cb_getIntent_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetIntent_Landroid_content_Context_));
			return cb_getIntent_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point from Java: turns the raw this and context handles into managed objects,
		/// calls the virtual GetIntent (which may be a managed override), and returns the result as
		/// a fresh local JNI reference.
		/// </summary>
		private static IntPtr n_GetIntent_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			// DoNotTransfer because Java still owns the incoming references; the managed wrappers
			// only borrow them for the duration of the call.
			var self = GetObject<UCrop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
			// The Intent is converted to a new local reference because JNI expects a returned
			// object to be a reference the caller can own.
			return JNIEnv.ToLocalJniHandle(self.GetIntent(context));
		}

		/// <summary>
		/// Virtual, so a managed subclass can override it; the call below goes through the instance
		/// method table with this, so the Java method is reached for instances of this type.
		/// </summary>
		[Register("getIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "GetGetIntent_Landroid_content_Context_Handler")]
		public virtual unsafe Intent GetIntent (Context context)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getIntent.(Landroid/content/Context;)Landroid/content/Intent;", this, args);
				return GetObject<Intent>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(context);
			}
		}

		/// <summary>
		/// Static read of an Intent: same pack, invoke and wrap steps as GetError, only with a
		/// different Java signature and result type.
		/// </summary>
		[Register("getOutput", "(Landroid/content/Intent;)Landroid/net/Uri;", "")]
		public static unsafe Android.Net.Uri GetOutput(Intent intent)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(intent == null ? IntPtr.Zero : intent.Handle);
				var reference = _members.StaticMethods.InvokeObjectMethod("getOutput.(Landroid/content/Intent;)Landroid/net/Uri;", args);
				return GetObject<Android.Net.Uri>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(intent);
			}
		}

		/// <summary>
		/// Returns a Java float primitive, so the value comes back directly from InvokeSingleMethod
		/// with no reference to wrap or release.
		/// </summary>
		[Register("getOutputCropAspectRatio", "(Landroid/content/Intent;)F", "")]
		public static unsafe float GetOutputCropAspectRatio(Intent intent)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(intent == null ? IntPtr.Zero : intent.Handle);
				return _members.StaticMethods.InvokeSingleMethod("getOutputCropAspectRatio.(Landroid/content/Intent;)F", args);
			}
			finally
			{
				GC.KeepAlive(intent);
			}
		}

		/// <summary>
		/// Builds a UCrop on the Java side from two Uri arguments; argument order matters, since
		/// args[0] fills the first Uri slot and args[1] the second of the
		/// "(Landroid/net/Uri;Landroid/net/Uri;)" signature.
		/// </summary>
		[Register("of", "(Landroid/net/Uri;Landroid/net/Uri;)Lcom/yalantis/ucrop/UCrop;", "")]
		public static unsafe UCrop Of(Android.Net.Uri source, Android.Net.Uri destination)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(source == null ? IntPtr.Zero : source.Handle);
				// Either Uri may be null and is then sent as a zero handle, with the same null
				// rule as the other reference parameters.
				args[1] = new JniArgumentValue(destination == null ? IntPtr.Zero : destination.Handle);
				var reference = _members.StaticMethods.InvokeObjectMethod("of.(Landroid/net/Uri;Landroid/net/Uri;)Lcom/yalantis/ucrop/UCrop;", args);
				return GetObject<UCrop>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Both Uris are kept alive until the call returns, for the same reason as in
				// GetError.
				GC.KeepAlive(source);
				GC.KeepAlive(destination);
			}
		}

		/// <summary>
		/// Each Start overload has its own cached delegate, because each Java signature is a
		/// separate method that needs a separate marshalling shape; here _PPL_V means env, this,
		/// one object parameter and a void return.
		/// </summary>
		private static Delegate GetStart_Landroid_app_Activity_Handler()
		{
			if (cb_start_Landroid_app_Activity_ == null)
				cb_start_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Start_Landroid_app_Activity_));
			return cb_start_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-to-managed path for start(Activity): both handles are borrowed, and the virtual
		/// Start is dispatched so a managed override runs.
		/// </summary>
		private static void n_Start_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			var self = GetObject<UCrop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			self.Start(activity);
		}

		/// <summary>
		/// Forwards to the Java start method with one Activity parameter; the void return means
		/// there is nothing to wrap afterwards.
		/// </summary>
		[Register("start", "(Landroid/app/Activity;)V", "GetStart_Landroid_app_Activity_Handler")]
		public virtual unsafe void Start(Activity activity)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("start.(Landroid/app/Activity;)V", this, args);
			}
			finally
			{
				GC.KeepAlive(activity);
			}
		}

		private static Delegate GetStart_Landroid_app_Activity_IHandler()
		{
			if (cb_start_Landroid_app_Activity_I == null)
				cb_start_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_Start_Landroid_app_Activity_I));
			return cb_start_Landroid_app_Activity_I;
		}

		/// <summary>
		/// Same shape as the single-Activity trampoline plus the int, which arrives unboxed and is
		/// passed straight on.
		/// </summary>
		private static void n_Start_Landroid_app_Activity_I(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int requestCode)
		{
			var self = GetObject<UCrop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			self.Start(activity, requestCode);
		}

		/// <summary>
		/// Overload taking an explicit request code; the JNI signature "(Landroid/app/Activity;I)V"
		/// picks this Java overload instead of the one-argument start.
		/// </summary>
		[Register("start", "(Landroid/app/Activity;I)V", "GetStart_Landroid_app_Activity_IHandler")]
		public virtual unsafe void Start(Activity activity, int requestCode)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
				// Primitive int goes by value, so only the Activity needs GC.KeepAlive in the
				// finally block.
				args[1] = new JniArgumentValue(requestCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod("start.(Landroid/app/Activity;I)V", this, args);
			}
			finally
			{
				GC.KeepAlive(activity);
			}
		}

		/// <summary>
		/// Marshal shape _PPLL_V: env, this, two object handles, void return.
		/// </summary>
		private static Delegate GetStart_Landroid_content_Context_Landroid_app_Fragment_Handler()
		{
			if (cb_start_Landroid_content_Context_Landroid_app_Fragment_ == null)
				cb_start_Landroid_content_Context_Landroid_app_Fragment_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_Start_Landroid_content_Context_Landroid_app_Fragment_));
			return cb_start_Landroid_content_Context_Landroid_app_Fragment_;
		}

		private static void n_Start_Landroid_content_Context_Landroid_app_Fragment_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_fragment)
		{
			var self = GetObject<UCrop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
			// Wraps the handle as the platform android.app.Fragment type, matching the Java
			// signature of this overload.
			var fragment = GetObject<Android.App.Fragment>(native_fragment, JniHandleOwnership.DoNotTransfer);
			self.Start(context, fragment);
		}

		/// <summary>
		/// Overload for the platform Fragment type; the Java signature names android/app/Fragment,
		/// so passing a different fragment class here would not match.
		/// </summary>
		[Register("start", "(Landroid/content/Context;Landroid/app/Fragment;)V", "GetStart_Landroid_content_Context_Landroid_app_Fragment_Handler")]
		public virtual unsafe void Start(Context context, Android.App.Fragment fragment)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(fragment == null ? IntPtr.Zero : fragment.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("start.(Landroid/content/Context;Landroid/app/Fragment;)V", this, args);
			}
			finally
			{
				// Context and Fragment are both kept reachable until the Java call returns.
				GC.KeepAlive(context);
				GC.KeepAlive(fragment);
			}
		}

		private static Delegate GetStart_Landroid_content_Context_Landroid_app_Fragment_IHandler()
		{
			if (cb_start_Landroid_content_Context_Landroid_app_Fragment_I == null)
				cb_start_Landroid_content_Context_Landroid_app_Fragment_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLI_V(n_Start_Landroid_content_Context_Landroid_app_Fragment_I));
			return cb_start_Landroid_content_Context_Landroid_app_Fragment_I;
		}

		private static void n_Start_Landroid_content_Context_Landroid_app_Fragment_I(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_fragment, int requestCode)
		{
			var self = GetObject<UCrop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
			var fragment = GetObject<Android.App.Fragment>(native_fragment, JniHandleOwnership.DoNotTransfer);
			self.Start(context, fragment, requestCode);
		}

		/// <summary>
		/// Platform-Fragment overload with a request code, signature
		/// "(Landroid/content/Context;Landroid/app/Fragment;I)V"; the three slots must stay in
		/// context, fragment, code order.
		/// </summary>
		[Register("start", "(Landroid/content/Context;Landroid/app/Fragment;I)V", "GetStart_Landroid_content_Context_Landroid_app_Fragment_IHandler")]
		public virtual unsafe void Start(Context context, Android.App.Fragment fragment, int requestCode)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(fragment == null ? IntPtr.Zero : fragment.Handle);
				args[2] = new JniArgumentValue(requestCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod("start.(Landroid/content/Context;Landroid/app/Fragment;I)V", this, args);
			}
			finally
			{
				GC.KeepAlive(context);
				GC.KeepAlive(fragment);
			}
		}

		/// <summary>
		/// Handler for the androidx fragment overload; its method name must stay identical to the
		/// string in the Register attribute on the matching Start, or the runtime cannot find it.
		/// </summary>
		private static Delegate GetStart_Landroid_content_Context_Landroid_support_v4_app_Fragment_Handler()
		{
			if (cb_start_Landroid_content_Context_Landroid_support_v4_app_Fragment_ == null)
				cb_start_Landroid_content_Context_Landroid_support_v4_app_Fragment_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_Start_Landroid_content_Context_Landroid_support_v4_app_Fragment_));
			return cb_start_Landroid_content_Context_Landroid_support_v4_app_Fragment_;
		}

		private static void n_Start_Landroid_content_Context_Landroid_support_v4_app_Fragment_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_fragment)
		{
			var self = GetObject<UCrop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming handle as AndroidX.Fragment.App.Fragment, the type the Java
			// signature declares for this overload.
			var fragment = GetObject<AndroidX.Fragment.App.Fragment>(native_fragment, JniHandleOwnership.DoNotTransfer);
			self.Start(context, fragment);
		}

		/// <summary>
		/// Overload for androidx.fragment.app.Fragment; C# overload resolution picks it over the
		/// platform Fragment version by the static type of the argument.
		/// </summary>
		[Register("start", "(Landroid/content/Context;Landroidx/fragment/app/Fragment;)V", "GetStart_Landroid_content_Context_Landroid_support_v4_app_Fragment_Handler")]
		public virtual unsafe void Start(Context context, AndroidX.Fragment.App.Fragment fragment)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(fragment == null ? IntPtr.Zero : fragment.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("start.(Landroid/content/Context;Landroidx/fragment/app/Fragment;)V", this, args);
			}
			finally
			{
				GC.KeepAlive(context);
				GC.KeepAlive(fragment);
			}
		}

		private static Delegate GetStart_Landroid_content_Context_Landroid_support_v4_app_Fragment_IHandler()
		{
			if (cb_start_Landroid_content_Context_Landroid_support_v4_app_Fragment_I == null)
				cb_start_Landroid_content_Context_Landroid_support_v4_app_Fragment_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLI_V(n_Start_Landroid_content_Context_Landroid_support_v4_app_Fragment_I));
			return cb_start_Landroid_content_Context_Landroid_support_v4_app_Fragment_I;
		}

		private static void n_Start_Landroid_content_Context_Landroid_support_v4_app_Fragment_I(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_fragment, int requestCode)
		{
			var self = GetObject<UCrop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
			var fragment = GetObject<AndroidX.Fragment.App.Fragment>(native_fragment, JniHandleOwnership.DoNotTransfer);
			self.Start(context, fragment, requestCode);
		}

		/// <summary>
		/// Androidx Fragment with a request code; same argument order and null handling as the
		/// platform version.
		/// </summary>
		[Register("start", "(Landroid/content/Context;Landroidx/fragment/app/Fragment;I)V", "GetStart_Landroid_content_Context_Landroid_support_v4_app_Fragment_IHandler")]
		public virtual unsafe void Start(Context context, AndroidX.Fragment.App.Fragment fragment, int requestCode)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(fragment == null ? IntPtr.Zero : fragment.Handle);
				args[2] = new JniArgumentValue(requestCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod("start.(Landroid/content/Context;Landroidx/fragment/app/Fragment;I)V", this, args);
			}
			finally
			{
				GC.KeepAlive(context);
				GC.KeepAlive(fragment);
			}
		}

		/// <summary>
		/// Marshal shape _PP_L: no parameters besides env and this, returning an object reference.
		/// </summary>
		private static Delegate GetUseSourceImageAspectRatioHandler()
		{
			if (cb_useSourceImageAspectRatio == null)
				cb_useSourceImageAspectRatio = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_UseSourceImageAspectRatio));
			return cb_useSourceImageAspectRatio;
		}

		/// <summary>
		/// Calls the virtual managed method and hands its UCrop result back to Java as a new local
		/// reference.
		/// </summary>
		private static IntPtr n_UseSourceImageAspectRatio(IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<UCrop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.UseSourceImageAspectRatio());
		}

		/// <summary>
		/// Returns a UCrop so calls can be chained; the returned wrapper is whatever GetObject
		/// finds or creates for the Java result.
		/// </summary>
		[Register("useSourceImageAspectRatio", "()Lcom/yalantis/ucrop/UCrop;", "GetUseSourceImageAspectRatioHandler")]
		public virtual unsafe UCrop UseSourceImageAspectRatio()
		{
			// Passes null for the argument block because the Java method takes no parameters.
			var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("useSourceImageAspectRatio.()Lcom/yalantis/ucrop/UCrop;", this, null);
			return GetObject<UCrop>(reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetWithAspectRatio_FFHandler()
		{
			if (cb_withAspectRatio_FF == null)
				cb_withAspectRatio_FF = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPFF_L(n_WithAspectRatio_FF));
			return cb_withAspectRatio_FF;
		}

		/// <summary>
		/// Floats arrive as raw JNI floats and are passed to the managed virtual unchanged.
		/// </summary>
		private static IntPtr n_WithAspectRatio_FF(IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			var self = GetObject<UCrop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.WithAspectRatio(x, y));
		}

		/// <summary>
		/// For WithAspectRatio(16, 9) the slots become args[0]=16f and args[1]=9f, matching the
		/// (FF) order x then y; there are no reference arguments, so no try/finally is needed.
		/// </summary>
		[Register("withAspectRatio", "(FF)Lcom/yalantis/ucrop/UCrop;", "GetWithAspectRatio_FFHandler")]
		public virtual unsafe UCrop WithAspectRatio(float x, float y)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(x);
			args[1] = new JniArgumentValue(y);
			var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("withAspectRatio.(FF)Lcom/yalantis/ucrop/UCrop;", this, args);
			return GetObject<UCrop>(reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetWithMaxResultSize_IIHandler()
		{
			if (cb_withMaxResultSize_II == null)
				cb_withMaxResultSize_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_L(n_WithMaxResultSize_II));
			return cb_withMaxResultSize_II;
		}

		/// <summary>
		/// Ints arrive as raw JNI ints and go to the managed virtual unchanged; its UCrop result is
		/// returned as a new local reference.
		/// </summary>
		private static IntPtr n_WithMaxResultSize_II(IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			var self = GetObject<UCrop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.WithMaxResultSize(width, height));
		}

		/// <summary>
		/// Same pattern as WithAspectRatio with two ints: args[0] is the width and args[1] the
		/// height, in the (II) order of the Java signature.
		/// </summary>
		[Register("withMaxResultSize", "(II)Lcom/yalantis/ucrop/UCrop;", "GetWithMaxResultSize_IIHandler")]
		public virtual unsafe UCrop WithMaxResultSize(int width, int height)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(width);
			args[1] = new JniArgumentValue(height);
			var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("withMaxResultSize.(II)Lcom/yalantis/ucrop/UCrop;", this, args);
			return GetObject<UCrop>(reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetWithOptions_Lcom_yalantis_ucrop_UCrop_Options_Handler()
		{
			if (cb_withOptions_Lcom_yalantis_ucrop_UCrop_Options_ == null)
				cb_withOptions_Lcom_yalantis_ucrop_UCrop_Options_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_WithOptions_Lcom_yalantis_ucrop_UCrop_Options_));
			return cb_withOptions_Lcom_yalantis_ucrop_UCrop_Options_;
		}

		/// <summary>
		/// Borrows both the UCrop and the Options handles; the Options wrapper is the nested
		/// managed class below.
		/// </summary>
		private static IntPtr n_WithOptions_Lcom_yalantis_ucrop_UCrop_Options_(IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			var self = GetObject<UCrop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var options = GetObject<UCrop.Options>(native_options, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.WithOptions(options));
		}

		/// <summary>
		/// Takes the nested Options object; the Java signature names the nested class as
		/// UCrop$Options, the JNI spelling of an inner class.
		/// </summary>
		[Register("withOptions", "(Lcom/yalantis/ucrop/UCrop$Options;)Lcom/yalantis/ucrop/UCrop;", "GetWithOptions_Lcom_yalantis_ucrop_UCrop_Options_Handler")]
		public virtual unsafe UCrop WithOptions(UCrop.Options options)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null Options is sent as Java null, and the finally block keeps a non-null
				// Options alive across the call.
				args[0] = new JniArgumentValue(options == null ? IntPtr.Zero : options.Handle);
				var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("withOptions.(Lcom/yalantis/ucrop/UCrop$Options;)Lcom/yalantis/ucrop/UCrop;", this, args);
				return GetObject<UCrop>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(options);
			}
		}

		/// <summary>
		/// Managed peer for the Java nested class UCrop$Options; its setters call into a Java
		/// object that is then handed to UCrop.WithOptions.
		/// </summary>
		[Register("com/yalantis/ucrop/UCrop$Options", DoNotGenerateAcw=true)]
		public class Options : global::Java.Lang.Object
		{
			/// <summary>
			/// Keys mirroring the Java EXTRA_ fields of the Options class; as consts they are
			/// copied into callers and must match the Java values.
			/// </summary>
			[Register("EXTRA_ALLOWED_GESTURES")]
			public const string ExtraAllowedGestures = "com.yalantis.ucrop.AllowedGestures";
			[Register("EXTRA_ASPECT_RATIO_OPTIONS")]
			public const string ExtraAspectRatioOptions = "com.yalantis.ucrop.AspectRatioOptions";
			[Register("EXTRA_ASPECT_RATIO_SELECTED_BY_DEFAULT")]
			public const string ExtraAspectRatioSelectedByDefault = "com.yalantis.ucrop.AspectRatioSelectedByDefault";
			[Register("EXTRA_CIRCLE_DIMMED_LAYER")]
			public const string ExtraCircleDimmedLayer = "com.yalantis.ucrop.CircleDimmedLayer";
			[Register("EXTRA_COMPRESSION_FORMAT_NAME")]
			public const string ExtraCompressionFormatName = "com.yalantis.ucrop.CompressionFormatName";
			[Register("EXTRA_COMPRESSION_QUALITY")]
			public const string ExtraCompressionQuality = "com.yalantis.ucrop.CompressionQuality";
			[Register("EXTRA_CROP_FRAME_COLOR")]
			public const string ExtraCropFrameColor = "com.yalantis.ucrop.CropFrameColor";
			[Register("EXTRA_CROP_FRAME_STROKE_WIDTH")]
			public const string ExtraCropFrameStrokeWidth = "com.yalantis.ucrop.CropFrameStrokeWidth";
			[Register("EXTRA_CROP_GRID_COLOR")]
			public const string ExtraCropGridColor = "com.yalantis.ucrop.CropGridColor";
			[Register("EXTRA_CROP_GRID_COLUMN_COUNT")]
			public const string ExtraCropGridColumnCount = "com.yalantis.ucrop.CropGridColumnCount";
			[Register("EXTRA_CROP_GRID_ROW_COUNT")]
			public const string ExtraCropGridRowCount = "com.yalantis.ucrop.CropGridRowCount";
			[Register("EXTRA_CROP_GRID_STROKE_WIDTH")]
			public const string ExtraCropGridStrokeWidth = "com.yalantis.ucrop.CropGridStrokeWidth";
			[Register("EXTRA_DIMMED_LAYER_COLOR")]
			public const string ExtraDimmedLayerColor = "com.yalantis.ucrop.DimmedLayerColor";
			[Register("EXTRA_FREE_STYLE_CROP")]
			public const string ExtraFreeStyleCrop = "com.yalantis.ucrop.FreeStyleCrop";
			[Register("EXTRA_HIDE_BOTTOM_CONTROLS")]
			public const string ExtraHideBottomControls = "com.yalantis.ucrop.HideBottomControls";
			[Register("EXTRA_IMAGE_TO_CROP_BOUNDS_ANIM_DURATION")]
			public const string ExtraImageToCropBoundsAnimDuration = "com.yalantis.ucrop.ImageToCropBoundsAnimDuration";
			[Register("EXTRA_MAX_BITMAP_SIZE")]
			public const string ExtraMaxBitmapSize = "com.yalantis.ucrop.MaxBitmapSize";
			[Register("EXTRA_MAX_SCALE_MULTIPLIER")]
			public const string ExtraMaxScaleMultiplier = "com.yalantis.ucrop.MaxScaleMultiplier";
			[Register("EXTRA_SHOW_CROP_FRAME")]
			public const string ExtraShowCropFrame = "com.yalantis.ucrop.ShowCropFrame";
			[Register("EXTRA_SHOW_CROP_GRID")]
			public const string ExtraShowCropGrid = "com.yalantis.ucrop.ShowCropGrid";
			[Register("EXTRA_STATUS_BAR_COLOR")]
			public const string ExtraStatusBarColor = "com.yalantis.ucrop.StatusBarColor";
			[Register("EXTRA_TOOL_BAR_COLOR")]
			public const string ExtraToolBarColor = "com.yalantis.ucrop.ToolbarColor";
			[Register("EXTRA_UCROP_COLOR_WIDGET_ACTIVE")]
			public const string ExtraUcropColorWidgetActive = "com.yalantis.ucrop.UcropColorWidgetActive";
			[Register("EXTRA_UCROP_LOGO_COLOR")]
			public const string ExtraUcropLogoColor = "com.yalantis.ucrop.UcropLogoColor";
			[Register("EXTRA_UCROP_TITLE_TEXT_TOOLBAR")]
			public const string ExtraUcropTitleTextToolbar = "com.yalantis.ucrop.UcropToolbarTitleText";
			[Register("EXTRA_UCROP_WIDGET_COLOR_TOOLBAR")]
			public const string ExtraUcropWidgetColorToolbar = "com.yalantis.ucrop.UcropToolbarWidgetColor";

			/// <summary>
			/// Callback delegate cache for Options; three names repeat those in UCrop, but as
			/// statics of the nested class they are separate fields and may hold delegates of other
			/// shapes.
			/// </summary>
			private static Delegate cb_getOptionBundle;
			private static Delegate cb_setActiveWidgetColor_I;
			private static Delegate cb_setAllowedGestures_III;
			private static Delegate cb_setAspectRatioOptions_IarrayLcom_yalantis_ucrop_model_AspectRatio_;
			private static Delegate cb_setCircleDimmedLayer_Z;
			private static Delegate cb_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_;
			private static Delegate cb_setCompressionQuality_I;
			private static Delegate cb_setCropFrameColor_I;
			private static Delegate cb_setCropFrameStrokeWidth_I;
			private static Delegate cb_setCropGridColor_I;
			private static Delegate cb_setCropGridColumnCount_I;
			private static Delegate cb_setCropGridRowCount_I;
			private static Delegate cb_setCropGridStrokeWidth_I;
			private static Delegate cb_setDimmedLayerColor_I;
			private static Delegate cb_setFreeStyleCropEnabled_Z;
			private static Delegate cb_setHideBottomControls_Z;
			private static Delegate cb_setImageToCropBoundsAnimDuration_I;
			private static Delegate cb_setLogoColor_I;
			private static Delegate cb_setMaxBitmapSize_I;
			private static Delegate cb_setMaxScaleMultiplier_F;
			private static Delegate cb_setShowCropFrame_Z;
			private static Delegate cb_setShowCropGrid_Z;
			private static Delegate cb_setStatusBarColor_I;
			private static Delegate cb_setToolbarColor_I;
			private static Delegate cb_setToolbarTitle_Ljava_lang_String_;
			private static Delegate cb_setToolbarWidgetColor_I;
			private static Delegate cb_useSourceImageAspectRatio;
			private static Delegate cb_withAspectRatio_FF;
			private static Delegate cb_withMaxResultSize_II;

			/// <summary>
			/// Lookup table keyed to the nested Java class name UCrop$Options; method keys below
			/// resolve against this class, not against UCrop.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers("com/yalantis/ucrop/UCrop$Options", typeof(UCrop.Options));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps an Options instance that already exists on the Java
			/// side.
			/// </summary>
			protected Options(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java Options object with the no-argument constructor, signature "()V".
			/// </summary>
			[Register(".ctor", "()V", "")]
			public unsafe Options() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The handle may already be set when the Java side built this object first and the
				// runtime is creating its managed peer; constructing again would make a second
				// Java object.
				if (Handle != IntPtr.Zero)
					return;

				// First phase: allocates the Java instance for GetType(), so a managed subclass
				// gets its own Java class rather than the base Options class.
				var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				// The handle is attached before the Java constructor runs, so any callback made
				// during construction can find this managed peer.
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				// Second phase: runs the Java "()V" constructor on the instance created above.
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			private static Delegate GetGetOptionBundleHandler()
			{
				if (cb_getOptionBundle == null)
					cb_getOptionBundle = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOptionBundle));
				return cb_getOptionBundle;
			}

			/// <summary>
			/// Java-to-managed path for the OptionBundle getter; the Bundle is returned as a new
			/// local reference.
			/// </summary>
			private static IntPtr n_GetOptionBundle(IntPtr jnienv, IntPtr native__this)
			{
				var self = GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(self.OptionBundle);
			}

			/// <summary>
			/// Read-only property; the Register attribute sits on the get accessor because that
			/// accessor is what maps to the Java getOptionBundle method.
			/// </summary>
			public virtual unsafe global::Android.OS.Bundle OptionBundle
			{
				[Register("getOptionBundle", "()Landroid/os/Bundle;", "GetGetOptionBundleHandler")]
				get
				{
					var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getOptionBundle.()Landroid/os/Bundle;", this, null);
					// Each read creates or finds a wrapper for the returned Bundle reference and
					// takes ownership of that local reference.
					return GetObject<global::Android.OS.Bundle>(reference.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			private static Delegate GetSetActiveWidgetColor_IHandler()
			{
				if (cb_setActiveWidgetColor_I == null)
					cb_setActiveWidgetColor_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetActiveWidgetColor_I));
				return cb_setActiveWidgetColor_I;
			}

			/// <summary>
			/// Setters with only primitive parameters fetch the peer and call the virtual in one
			/// expression, since there is nothing else to wrap.
			/// </summary>
			private static void n_SetActiveWidgetColor_I(IntPtr jnienv, IntPtr native__this, int color)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetActiveWidgetColor(color);
			}

			/// <summary>
			/// Sends the color as a plain Java int; no references are involved, so no try/finally
			/// or KeepAlive is needed.
			/// </summary>
			[Register("setActiveWidgetColor", "(I)V", "GetSetActiveWidgetColor_IHandler")]
			public virtual unsafe void SetActiveWidgetColor(int color)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(color);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setActiveWidgetColor.(I)V", this, args);
			}

			private static Delegate GetSetAllowedGestures_IIIHandler()
			{
				if (cb_setAllowedGestures_III == null)
					cb_setAllowedGestures_III = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIII_V(n_SetAllowedGestures_III));
				return cb_setAllowedGestures_III;
			}

			/// <summary>
			/// Three ints in tabScale, tabRotate, tabAspectRatio order, as Java passed them.
			/// </summary>
			private static void n_SetAllowedGestures_III(IntPtr jnienv, IntPtr native__this, int tabScale, int tabRotate, int tabAspectRatio)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetAllowedGestures(tabScale, tabRotate, tabAspectRatio);
			}

			/// <summary>
			/// Slot order must stay tabScale, tabRotate, tabAspectRatio to line up with the Java
			/// (III) signature.
			/// </summary>
			[Register("setAllowedGestures", "(III)V", "GetSetAllowedGestures_IIIHandler")]
			public virtual unsafe void SetAllowedGestures(int tabScale, int tabRotate, int tabAspectRatio)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(tabScale);
				args[1] = new JniArgumentValue(tabRotate);
				args[2] = new JniArgumentValue(tabAspectRatio);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setAllowedGestures.(III)V", this, args);
			}

			private static Delegate GetSetAspectRatioOptions_IarrayLcom_yalantis_ucrop_model_AspectRatio_Handler()
			{
				if (cb_setAspectRatioOptions_IarrayLcom_yalantis_ucrop_model_AspectRatio_ == null)
					cb_setAspectRatioOptions_IarrayLcom_yalantis_ucrop_model_AspectRatio_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_SetAspectRatioOptions_IarrayLcom_yalantis_ucrop_model_AspectRatio_));
				return cb_setAspectRatioOptions_IarrayLcom_yalantis_ucrop_model_AspectRatio_;
			}

			/// <summary>
			/// Array callback: copies the Java array into a managed array, runs the managed method,
			/// and then copies the managed elements back into the Java array.
			/// </summary>
			private static void n_SetAspectRatioOptions_IarrayLcom_yalantis_ucrop_model_AspectRatio_(IntPtr jnienv, IntPtr native__this, int selectedByDefault, IntPtr native_aspectRatio)
			{
				var self = GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray with DoNotTransfer borrows the Java array reference; the elements are
				// wrapped as Model.AspectRatio peers.
				var aspectRatio = (Com.Yalantis.Ucrop.Model.AspectRatio[])JNIEnv.GetArray(native_aspectRatio, JniHandleOwnership.DoNotTransfer, typeof(Com.Yalantis.Ucrop.Model.AspectRatio));
				self.SetAspectRatioOptions(selectedByDefault, aspectRatio);
				// The copy-back only happens for a non-null array, so any element changes made by
				// an override become visible to the Java caller.
				if (aspectRatio != null)
					JNIEnv.CopyArray<Com.Yalantis.Ucrop.Model.AspectRatio>(aspectRatio, native_aspectRatio);
			}

			/// <summary>
			/// params allows SetAspectRatioOptions(index, a, b, c); the managed array is copied
			/// into a new Java array before the call.
			/// </summary>
			[Register("setAspectRatioOptions", "(I[Lcom/yalantis/ucrop/model/AspectRatio;)V", "GetSetAspectRatioOptions_IarrayLcom_yalantis_ucrop_model_AspectRatio_Handler")]
			public virtual unsafe void SetAspectRatioOptions(int selectedByDefault, params Com.Yalantis.Ucrop.Model.AspectRatio[] aspectRatio)
			{
				// The Java array is a separate local reference that has to be released in the
				// finally block below.
				IntPtr nativeArray = JNIEnv.NewArray<Com.Yalantis.Ucrop.Model.AspectRatio>(aspectRatio);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[2];
					args[0] = new JniArgumentValue(selectedByDefault);
					args[1] = new JniArgumentValue(nativeArray);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setAspectRatioOptions.(I[Lcom/yalantis/ucrop/model/AspectRatio;)V", this, args);
				}
				finally
				{
					// With a null managed array both the copy-back and the release are skipped.
					if (aspectRatio != null)
					{
						// Copies the Java elements back into the caller's managed array after the
						// call.
						JNIEnv.CopyArray<Com.Yalantis.Ucrop.Model.AspectRatio>(nativeArray, aspectRatio);
						// Releases the local reference made by NewArray, which stops JNI local
						// references building up across repeated calls.
						JNIEnv.DeleteLocalRef(nativeArray);
					}
					GC.KeepAlive(aspectRatio);
				}
			}

			/// <summary>
			/// Marshal shape _PPZ_V: one JNI boolean, void return.
			/// </summary>
			private static Delegate GetSetCircleDimmedLayer_ZHandler()
			{
				if (cb_setCircleDimmedLayer_Z == null)
					cb_setCircleDimmedLayer_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetCircleDimmedLayer_Z));
				return cb_setCircleDimmedLayer_Z;
			}

			/// <summary>
			/// The JNI boolean arrives already converted to a managed bool and is passed on
			/// unchanged.
			/// </summary>
			private static void n_SetCircleDimmedLayer_Z(IntPtr jnienv, IntPtr native__this, bool isCircle)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCircleDimmedLayer(isCircle);
			}

			[Register("setCircleDimmedLayer", "(Z)V", "GetSetCircleDimmedLayer_ZHandler")]
			public virtual unsafe void SetCircleDimmedLayer(bool isCircle)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(isCircle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCircleDimmedLayer.(Z)V", this, args);
			}

			private static Delegate GetSetCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_Handler()
			{
				if (cb_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_ == null)
					cb_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_));
				return cb_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_;
			}

			/// <summary>
			/// The format arrives as a Java object, not an int, so it is wrapped as a
			/// Bitmap.CompressFormat peer before the virtual is called.
			/// </summary>
			private static void n_SetCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_(IntPtr jnienv, IntPtr native__this, IntPtr native_format)
			{
				var self = GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var format = GetObject<Android.Graphics.Bitmap.CompressFormat>(native_format, JniHandleOwnership.DoNotTransfer);
				self.SetCompressionFormat(format);
			}

			/// <summary>
			/// CompressFormat is a Java object here, so it is sent by handle and kept alive like
			/// any other reference argument.
			/// </summary>
			[Register("setCompressionFormat", "(Landroid/graphics/Bitmap$CompressFormat;)V", "GetSetCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_Handler")]
			public virtual unsafe void SetCompressionFormat(Android.Graphics.Bitmap.CompressFormat format)
			{
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					// A null format is passed to Java as null.
					args[0] = new JniArgumentValue(format == null ? IntPtr.Zero : format.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setCompressionFormat.(Landroid/graphics/Bitmap$CompressFormat;)V", this, args);
				}
				finally
				{
					GC.KeepAlive(format);
				}
			}

			private static Delegate GetSetCompressionQuality_IHandler()
			{
				if (cb_setCompressionQuality_I == null)
					cb_setCompressionQuality_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetCompressionQuality_I));
				return cb_setCompressionQuality_I;
			}

			private static void n_SetCompressionQuality_I(IntPtr jnienv, IntPtr native__this, int compressQuality)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCompressionQuality(compressQuality);
			}

			/// <summary>
			/// Quality is passed as a raw int with no range check on this side; any limit is
			/// applied by the Java method.
			/// </summary>
			[Register("setCompressionQuality", "(I)V", "GetSetCompressionQuality_IHandler")]
			public virtual unsafe void SetCompressionQuality(int compressQuality)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(compressQuality);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCompressionQuality.(I)V", this, args);
			}

			private static Delegate GetSetCropFrameColor_IHandler()
			{
				if (cb_setCropFrameColor_I == null)
					cb_setCropFrameColor_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetCropFrameColor_I));
				return cb_setCropFrameColor_I;
			}

			private static void n_SetCropFrameColor_I(IntPtr jnienv, IntPtr native__this, int color)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCropFrameColor(color);
			}

			/// <summary>
			/// Colors are plain Java ints, so the value given here is passed to Java exactly as is.
			/// </summary>
			[Register("setCropFrameColor", "(I)V", "GetSetCropFrameColor_IHandler")]
			public virtual unsafe void SetCropFrameColor(int color)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(color);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCropFrameColor.(I)V", this, args);
			}

			private static Delegate GetSetCropFrameStrokeWidth_IHandler()
			{
				if (cb_setCropFrameStrokeWidth_I == null)
					cb_setCropFrameStrokeWidth_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetCropFrameStrokeWidth_I));
				return cb_setCropFrameStrokeWidth_I;
			}

			private static void n_SetCropFrameStrokeWidth_I(IntPtr jnienv, IntPtr native__this, int width)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCropFrameStrokeWidth(width);
			}

			/// <summary>
			/// Stroke width goes to Java as a bare int; no unit conversion happens on this side.
			/// </summary>
			[Register("setCropFrameStrokeWidth", "(I)V", "GetSetCropFrameStrokeWidth_IHandler")]
			public virtual unsafe void SetCropFrameStrokeWidth(int width)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(width);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCropFrameStrokeWidth.(I)V", this, args);
			}

			private static Delegate GetSetCropGridColor_IHandler()
			{
				if (cb_setCropGridColor_I == null)
					cb_setCropGridColor_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetCropGridColor_I));
				return cb_setCropGridColor_I;
			}

			private static void n_SetCropGridColor_I(IntPtr jnienv, IntPtr native__this, int color)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCropGridColor(color);
			}

			[Register("setCropGridColor", "(I)V", "GetSetCropGridColor_IHandler")]
			public virtual unsafe void SetCropGridColor(int color)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(color);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCropGridColor.(I)V", this, args);
			}

			private static Delegate GetSetCropGridColumnCount_IHandler()
			{
				if (cb_setCropGridColumnCount_I == null)
					cb_setCropGridColumnCount_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetCropGridColumnCount_I));
				return cb_setCropGridColumnCount_I;
			}

			private static void n_SetCropGridColumnCount_I(IntPtr jnienv, IntPtr native__this, int count)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCropGridColumnCount(count);
			}

			/// <summary>
			/// Column and row counts are sent unchecked, so zero or negative values reach the Java
			/// setter as given.
			/// </summary>
			[Register("setCropGridColumnCount", "(I)V", "GetSetCropGridColumnCount_IHandler")]
			public virtual unsafe void SetCropGridColumnCount(int count)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(count);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCropGridColumnCount.(I)V", this, args);
			}

			private static Delegate GetSetCropGridRowCount_IHandler()
			{
				if (cb_setCropGridRowCount_I == null)
					cb_setCropGridRowCount_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetCropGridRowCount_I));
				return cb_setCropGridRowCount_I;
			}

			private static void n_SetCropGridRowCount_I(IntPtr jnienv, IntPtr native__this, int count)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCropGridRowCount(count);
			}

			[Register("setCropGridRowCount", "(I)V", "GetSetCropGridRowCount_IHandler")]
			public virtual unsafe void SetCropGridRowCount(int count)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(count);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCropGridRowCount.(I)V", this, args);
			}

			private static Delegate GetSetCropGridStrokeWidth_IHandler()
			{
				if (cb_setCropGridStrokeWidth_I == null)
					cb_setCropGridStrokeWidth_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetCropGridStrokeWidth_I));
				return cb_setCropGridStrokeWidth_I;
			}

			private static void n_SetCropGridStrokeWidth_I(IntPtr jnienv, IntPtr native__this, int width)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCropGridStrokeWidth(width);
			}

			[Register("setCropGridStrokeWidth", "(I)V", "GetSetCropGridStrokeWidth_IHandler")]
			public virtual unsafe void SetCropGridStrokeWidth(int width)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(width);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCropGridStrokeWidth.(I)V", this, args);
			}

			private static Delegate GetSetDimmedLayerColor_IHandler()
			{
				if (cb_setDimmedLayerColor_I == null)
					cb_setDimmedLayerColor_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetDimmedLayerColor_I));
				return cb_setDimmedLayerColor_I;
			}

			private static void n_SetDimmedLayerColor_I(IntPtr jnienv, IntPtr native__this, int color)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDimmedLayerColor(color);
			}

			/// <summary>
			/// Same single-int pattern as the other color setters.
			/// </summary>
			[Register("setDimmedLayerColor", "(I)V", "GetSetDimmedLayerColor_IHandler")]
			public virtual unsafe void SetDimmedLayerColor(int color)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(color);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setDimmedLayerColor.(I)V", this, args);
			}

			private static Delegate GetSetFreeStyleCropEnabled_ZHandler()
			{
				if (cb_setFreeStyleCropEnabled_Z == null)
					cb_setFreeStyleCropEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetFreeStyleCropEnabled_Z));
				return cb_setFreeStyleCropEnabled_Z;
			}

			private static void n_SetFreeStyleCropEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enabled)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetFreeStyleCropEnabled(enabled);
			}

			/// <summary>
			/// The bool goes to Java as a JNI boolean.
			/// </summary>
			[Register("setFreeStyleCropEnabled", "(Z)V", "GetSetFreeStyleCropEnabled_ZHandler")]
			public virtual unsafe void SetFreeStyleCropEnabled(bool enabled)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setFreeStyleCropEnabled.(Z)V", this, args);
			}

			private static Delegate GetSetHideBottomControls_ZHandler()
			{
				if (cb_setHideBottomControls_Z == null)
					cb_setHideBottomControls_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetHideBottomControls_Z));
				return cb_setHideBottomControls_Z;
			}

			private static void n_SetHideBottomControls_Z(IntPtr jnienv, IntPtr native__this, bool hide)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetHideBottomControls(hide);
			}

			/// <summary>
			/// Bool setter with the same single-argument pattern.
			/// </summary>
			[Register("setHideBottomControls", "(Z)V", "GetSetHideBottomControls_ZHandler")]
			public virtual unsafe void SetHideBottomControls(bool hide)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(hide);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setHideBottomControls.(Z)V", this, args);
			}

			private static Delegate GetSetImageToCropBoundsAnimDuration_IHandler()
			{
				if (cb_setImageToCropBoundsAnimDuration_I == null)
					cb_setImageToCropBoundsAnimDuration_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetImageToCropBoundsAnimDuration_I));
				return cb_setImageToCropBoundsAnimDuration_I;
			}

			private static void n_SetImageToCropBoundsAnimDuration_I(IntPtr jnienv, IntPtr native__this, int durationMillis)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetImageToCropBoundsAnimDuration(durationMillis);
			}

			/// <summary>
			/// The duration is passed on unchanged as an int.
			/// </summary>
			[Register("setImageToCropBoundsAnimDuration", "(I)V", "GetSetImageToCropBoundsAnimDuration_IHandler")]
			public virtual unsafe void SetImageToCropBoundsAnimDuration(int durationMillis)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(durationMillis);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setImageToCropBoundsAnimDuration.(I)V", this, args);
			}

			private static Delegate GetSetLogoColor_IHandler()
			{
				if (cb_setLogoColor_I == null)
					cb_setLogoColor_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetLogoColor_I));
				return cb_setLogoColor_I;
			}

			private static void n_SetLogoColor_I(IntPtr jnienv, IntPtr native__this, int color)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLogoColor(color);
			}

			/// <summary>
			/// Color setter with the same single-int pattern.
			/// </summary>
			[Register("setLogoColor", "(I)V", "GetSetLogoColor_IHandler")]
			public virtual unsafe void SetLogoColor(int color)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(color);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setLogoColor.(I)V", this, args);
			}

			private static Delegate GetSetMaxBitmapSize_IHandler()
			{
				if (cb_setMaxBitmapSize_I == null)
					cb_setMaxBitmapSize_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetMaxBitmapSize_I));
				return cb_setMaxBitmapSize_I;
			}

			private static void n_SetMaxBitmapSize_I(IntPtr jnienv, IntPtr native__this, int maxBitmapSize)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetMaxBitmapSize(maxBitmapSize);
			}

			/// <summary>
			/// The int size goes straight to Java with no checking here.
			/// </summary>
			[Register("setMaxBitmapSize", "(I)V", "GetSetMaxBitmapSize_IHandler")]
			public virtual unsafe void SetMaxBitmapSize(int maxBitmapSize)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(maxBitmapSize);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setMaxBitmapSize.(I)V", this, args);
			}

			private static Delegate GetSetMaxScaleMultiplier_FHandler()
			{
				if (cb_setMaxScaleMultiplier_F == null)
					cb_setMaxScaleMultiplier_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetMaxScaleMultiplier_F));
				return cb_setMaxScaleMultiplier_F;
			}

			private static void n_SetMaxScaleMultiplier_F(IntPtr jnienv, IntPtr native__this, float maxScaleMultiplier)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetMaxScaleMultiplier(maxScaleMultiplier);
			}

			/// <summary>
			/// The only Options setter taking a float; it uses the _PPF_V marshal shape.
			/// </summary>
			[Register("setMaxScaleMultiplier", "(F)V", "GetSetMaxScaleMultiplier_FHandler")]
			public virtual unsafe void SetMaxScaleMultiplier(float maxScaleMultiplier)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(maxScaleMultiplier);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setMaxScaleMultiplier.(F)V", this, args);
			}

			private static Delegate GetSetShowCropFrame_ZHandler()
			{
				if (cb_setShowCropFrame_Z == null)
					cb_setShowCropFrame_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetShowCropFrame_Z));
				return cb_setShowCropFrame_Z;
			}

			private static void n_SetShowCropFrame_Z(IntPtr jnienv, IntPtr native__this, bool show)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetShowCropFrame(show);
			}

			/// <summary>
			/// Bool setter; it shares its pattern with SetShowCropGrid below.
			/// </summary>
			[Register("setShowCropFrame", "(Z)V", "GetSetShowCropFrame_ZHandler")]
			public virtual unsafe void SetShowCropFrame(bool show)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(show);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setShowCropFrame.(Z)V", this, args);
			}

			private static Delegate GetSetShowCropGrid_ZHandler()
			{
				if (cb_setShowCropGrid_Z == null)
					cb_setShowCropGrid_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetShowCropGrid_Z));
				return cb_setShowCropGrid_Z;
			}

			private static void n_SetShowCropGrid_Z(IntPtr jnienv, IntPtr native__this, bool show)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetShowCropGrid(show);
			}

			[Register("setShowCropGrid", "(Z)V", "GetSetShowCropGrid_ZHandler")]
			public virtual unsafe void SetShowCropGrid(bool show)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(show);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setShowCropGrid.(Z)V", this, args);
			}

			private static Delegate GetSetStatusBarColor_IHandler()
			{
				if (cb_setStatusBarColor_I == null)
					cb_setStatusBarColor_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetStatusBarColor_I));
				return cb_setStatusBarColor_I;
			}

			private static void n_SetStatusBarColor_I(IntPtr jnienv, IntPtr native__this, int color)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetStatusBarColor(color);
			}

			/// <summary>
			/// Color setter with the same single-int pattern.
			/// </summary>
			[Register("setStatusBarColor", "(I)V", "GetSetStatusBarColor_IHandler")]
			public virtual unsafe void SetStatusBarColor(int color)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(color);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setStatusBarColor.(I)V", this, args);
			}

			private static Delegate GetSetToolbarColor_IHandler()
			{
				if (cb_setToolbarColor_I == null)
					cb_setToolbarColor_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetToolbarColor_I));
				return cb_setToolbarColor_I;
			}

			private static void n_SetToolbarColor_I(IntPtr jnienv, IntPtr native__this, int color)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetToolbarColor(color);
			}

			/// <summary>
			/// Color setter with the same single-int pattern.
			/// </summary>
			[Register("setToolbarColor", "(I)V", "GetSetToolbarColor_IHandler")]
			public virtual unsafe void SetToolbarColor(int color)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(color);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setToolbarColor.(I)V", this, args);
			}

			private static Delegate GetSetToolbarTitle_Ljava_lang_String_Handler()
			{
				if (cb_setToolbarTitle_Ljava_lang_String_ == null)
					cb_setToolbarTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetToolbarTitle_Ljava_lang_String_));
				return cb_setToolbarTitle_Ljava_lang_String_;
			}

			/// <summary>
			/// Text callback: the Java string is copied into a managed string before the override
			/// runs.
			/// </summary>
			private static void n_SetToolbarTitle_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_text)
			{
				var self = GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString with DoNotTransfer reads the Java string without taking over its
				// reference.
				string text = JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
				self.SetToolbarTitle(text);
			}

			/// <summary>
			/// The managed string is copied into a new Java string for the call.
			/// </summary>
			[Register("setToolbarTitle", "(Ljava/lang/String;)V", "GetSetToolbarTitle_Ljava_lang_String_Handler")]
			public virtual unsafe void SetToolbarTitle(string text)
			{
				// NewString creates a local reference that must be released, which the finally
				// block does.
				IntPtr nativeText = JNIEnv.NewString(text);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeText);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setToolbarTitle.(Ljava/lang/String;)V", this, args);
				}
				finally
				{
					// Runs even if the Java call throws, so the string's local reference is always
					// released.
					JNIEnv.DeleteLocalRef(nativeText);
				}
			}

			private static Delegate GetSetToolbarWidgetColor_IHandler()
			{
				if (cb_setToolbarWidgetColor_I == null)
					cb_setToolbarWidgetColor_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetToolbarWidgetColor_I));
				return cb_setToolbarWidgetColor_I;
			}

			private static void n_SetToolbarWidgetColor_I(IntPtr jnienv, IntPtr native__this, int color)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetToolbarWidgetColor(color);
			}

			/// <summary>
			/// Color setter with the same single-int pattern.
			/// </summary>
			[Register("setToolbarWidgetColor", "(I)V", "GetSetToolbarWidgetColor_IHandler")]
			public virtual unsafe void SetToolbarWidgetColor(int color)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(color);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setToolbarWidgetColor.(I)V", this, args);
			}

			/// <summary>
			/// Unlike UCrop.UseSourceImageAspectRatio, this Java method returns void, so the
			/// delegate shape is _PP_V and nothing comes back to chain on.
			/// </summary>
			private static Delegate GetUseSourceImageAspectRatioHandler()
			{
				if (cb_useSourceImageAspectRatio == null)
					cb_useSourceImageAspectRatio = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UseSourceImageAspectRatio));
				return cb_useSourceImageAspectRatio;
			}

			private static void n_UseSourceImageAspectRatio(IntPtr jnienv, IntPtr native__this)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UseSourceImageAspectRatio();
			}

			/// <summary>
			/// Void on Options, with signature "()V", while the same-named UCrop method returns a
			/// UCrop; calls on Options therefore cannot be chained.
			/// </summary>
			[Register("useSourceImageAspectRatio", "()V", "GetUseSourceImageAspectRatioHandler")]
			public virtual unsafe void UseSourceImageAspectRatio()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod("useSourceImageAspectRatio.()V", this, null);
			}

			private static Delegate GetWithAspectRatio_FFHandler()
			{
				if (cb_withAspectRatio_FF == null)
					cb_withAspectRatio_FF = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPFF_V(n_WithAspectRatio_FF));
				return cb_withAspectRatio_FF;
			}

			private static void n_WithAspectRatio_FF(IntPtr jnienv, IntPtr native__this, float x, float y)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithAspectRatio(x, y);
			}

			/// <summary>
			/// Void version of UCrop.WithAspectRatio, keeping the same x then y slot order.
			/// </summary>
			[Register("withAspectRatio", "(FF)V", "GetWithAspectRatio_FFHandler")]
			public virtual unsafe void WithAspectRatio(float x, float y)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(x);
				args[1] = new JniArgumentValue(y);
				_members.InstanceMethods.InvokeVirtualVoidMethod("withAspectRatio.(FF)V", this, args);
			}

			private static Delegate GetWithMaxResultSize_IIHandler()
			{
				if (cb_withMaxResultSize_II == null)
					cb_withMaxResultSize_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_WithMaxResultSize_II));
				return cb_withMaxResultSize_II;
			}

			private static void n_WithMaxResultSize_II(IntPtr jnienv, IntPtr native__this, int width, int height)
			{
				GetObject<UCrop.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithMaxResultSize(width, height);
			}

			/// <summary>
			/// Void version of UCrop.WithMaxResultSize, keeping the width then height order of the
			/// (II) signature.
			/// </summary>
			[Register("withMaxResultSize", "(II)V", "GetWithMaxResultSize_IIHandler")]
			public virtual unsafe void WithMaxResultSize(int width, int height)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(width);
				args[1] = new JniArgumentValue(height);
				_members.InstanceMethods.InvokeVirtualVoidMethod("withMaxResultSize.(II)V", this, args);
			}
		}
	}
}
