// Stand-in for AndroidX Fragment (androidx.fragment.app.FragmentActivity): an activity that hosts fragments; back
// runs the Java side registered for the activity's Java type (QMUIFragmentActivity hands it to its current fragment),
// by default it pops its fragments' back stack first, and the answers to a fragment's permission or activity-result
// requests go back to that fragment. It keeps its view models until it is destroyed.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Activity, AndroidX.Lifecycle.IViewModelStoreOwner {
		readonly Dictionary<int, Fragment> permissionRequests = new Dictionary<int, Fragment> ();
		readonly Dictionary<int, Fragment> resultRequests = new Dictionary<int, Fragment> ();
		FragmentManager supportFragmentManager;
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/fragment/app/FragmentActivity", typeof (FragmentActivity));

		// Java's FragmentActivity.onBackPressed: the fragments' back stack first, then the activity's own (it finishes).
		static FragmentActivity ()
		{
			Java.Interop.JavaSide.Register ("androidx/fragment/app/FragmentActivity", "onBackPressed.()V", (self, a) => {
				var activity = (FragmentActivity) self;
				if (!activity.SupportFragmentManager.PopBackStackImmediate ())
					activity.Finish ();
				return null;
			});
		}

		public FragmentActivity () {}
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public FragmentManager SupportFragmentManager => supportFragmentManager ??= new FragmentManager (this, null);
		public AndroidX.Lifecycle.ViewModelStore ViewModelStore { get; } = new AndroidX.Lifecycle.ViewModelStore ();

		/// <summary>Runs the Java side registered for the activity's Java type (e.g. QMUIFragmentActivity's onCreate), none by default.</summary>
		protected override unsafe void OnCreate (Android.OS.Bundle savedInstanceState)
		{
			var p = stackalloc Java.Interop.JniArgumentValue [1];
			p [0] = new Java.Interop.JniArgumentValue (savedInstanceState?.Handle ?? IntPtr.Zero);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCreate.(Landroid/os/Bundle;)V", this, p);
		}

		public override unsafe void OnBackPressed () => _members.InstanceMethods.InvokeVirtualVoidMethod ("onBackPressed.()V", this, null);

		internal void RequestPermissionsFromFragment (Fragment fragment, string [] permissions, int requestCode)
		{
			permissionRequests [requestCode] = fragment;
			RequestPermissions (permissions, requestCode);
		}

		internal void StartActivityFromFragment (Fragment fragment, Intent intent, int requestCode)
		{
			resultRequests [requestCode] = fragment;
			StartActivityForResult (intent, requestCode);
		}

		public override void OnRequestPermissionsResult (int requestCode, string [] permissions, Permission [] grantResults)
		{
			if (permissionRequests.Remove (requestCode, out var fragment))
				fragment.OnRequestPermissionsResult (requestCode, permissions, grantResults);
			base.OnRequestPermissionsResult (requestCode, permissions, grantResults);
		}

		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			if (resultRequests.Remove (requestCode, out var fragment))
				fragment.OnActivityResult (requestCode, (int) resultCode, data);
			base.OnActivityResult (requestCode, resultCode, data);
		}

		protected override void OnDestroy ()
		{
			foreach (var fragment in SupportFragmentManager.Fragments)
				SupportFragmentManager.Remove (fragment, false);
			ViewModelStore.Clear ();
			base.OnDestroy ();
		}
	}
}
