/*
 * Exposes a Java title view derived from `SimplePagerTitleView`, adding only its own peer-member
 * table, the type plumbing that uses it, and a `Context` constructor that binds a new Java object.
 * All other behaviour comes from the base wrapper.
 */
using Android.Runtime;
using System;
using Java.Interop;
namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles {
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/ColorTransitionPagerTitleView", DoNotGenerateAcw=true)]
	public class ColorTransitionPagerTitleView : global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.SimplePagerTitleView {
		/// <summary>
		/// This type's own table, so constructor lookups and type checks use this Java class rather
		/// than the base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/ColorTransitionPagerTitleView", typeof (global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.ColorTransitionPagerTitleView));

		/// <summary>
		/// Hides the base `class_ref`, so this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` says who owns `javaReference`.
		/// </summary>
		protected ColorTransitionPagerTitleView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ColorTransitionPagerTitleView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// `GetType()` allows a managed subclass to have its own Java class instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and arguments, after the handle has
			// been set.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

	}
}
