// Stand-in for AndroidX Fragment (androidx.fragment.app.Fragment): a plain managed fragment whose lifecycle its
// FragmentManager drives; each lifecycle method also runs the Java side registered for the fragment's Java type
// (e.g. QMUIFragment's onCreate and onCreateView), none by default.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object, AndroidX.Lifecycle.ILifecycleOwner {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/fragment/app/Fragment", typeof (Fragment));
		FragmentManager childFragmentManager;

		public Fragment () {}
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>The manager that holds this fragment (null until added).</summary>
		public FragmentManager ParentFragmentManager { get; internal set; }
		public FragmentManager FragmentManager => ParentFragmentManager;
		/// <summary>
		/// Made on first use even before the fragment is attached, unlike AndroidX, whose
		/// getChildFragmentManager throws IllegalStateException while the fragment has no host.
		/// </summary>
		public FragmentManager ChildFragmentManager => childFragmentManager ??= new FragmentManager (null, this);
		internal FragmentManager ChildManagerIfAny => childFragmentManager;
		public Fragment ParentFragment => ParentFragmentManager?.ParentFragment;
		/// <summary>The fragment's own view-model store (androidx ViewModelStoreOwner).</summary>
		public AndroidX.Lifecycle.ViewModelStore ViewModelStore { get; } = new AndroidX.Lifecycle.ViewModelStore ();
		public FragmentActivity Activity => ParentFragmentManager?.HostActivity;
		public Context Context => Activity;
		/// <summary>
		/// Null while the fragment is not attached in this stub, whereas AndroidX's getResources
		/// goes through requireContext and throws IllegalStateException.
		/// </summary>
		public Resources Resources => Context?.Resources;
		public Android.Views.View View { get; internal set; }
		public string Tag { get; internal set; }
		public int Id { get; internal set; }
		public bool IsRemoving { get; internal set; }
		internal bool IsAdded { get; set; }
		internal bool IsResumed { get; set; }
		internal bool Created { get; set; }
		internal ViewGroup ContainerView { get; set; }
		public Fragment TargetFragment { get; private set; }

		/// <summary>
		/// The request code is ignored in this stub, unlike AndroidX, which keeps it for
		/// getTargetRequestCode.
		/// </summary>
		public void SetTargetFragment (Fragment fragment, int requestCode) => TargetFragment = fragment;


		public virtual void OnAttach (Context context) => JavaBody ("onAttach.(Landroid/content/Context;)V", context);
		public virtual void OnCreate (Bundle savedInstanceState) => JavaBody ("onCreate.(Landroid/os/Bundle;)V", savedInstanceState);
		public virtual Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
			=> JavaBody ("onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", inflater, container, savedInstanceState) as Android.Views.View;
		public virtual void OnViewCreated (Android.Views.View view, Bundle savedInstanceState) => JavaBody ("onViewCreated.(Landroid/view/View;Landroid/os/Bundle;)V", view, savedInstanceState);
		public virtual void OnActivityCreated (Bundle savedInstanceState) {}
		public virtual void OnStart () => JavaBody ("onStart.()V");
		public virtual void OnResume () => JavaBody ("onResume.()V");
		public virtual void OnPause () => JavaBody ("onPause.()V");
		public virtual void OnStop () => JavaBody ("onStop.()V");
		public virtual void OnDestroyView () => JavaBody ("onDestroyView.()V");
		public virtual void OnDestroy () => JavaBody ("onDestroy.()V");
		public virtual void OnDetach () => JavaBody ("onDetach.()V");
		public virtual void OnSaveInstanceState (Bundle outState) {}
		/// <summary>Before OnCreateView (a dialog fragment makes its dialog here).</summary>
		internal virtual void OnCreatingView () {}
		public virtual void OnActivityResult (int requestCode, int resultCode, Intent data) {}
		public virtual void OnViewStateRestored (Bundle savedInstanceState) {}
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, Permission [] grantResults) {}

		/// <summary>Asked through the host activity; the answer comes back through OnRequestPermissionsResult.</summary>
		public void RequestPermissions (string [] permissions, int requestCode) => Attached ().RequestPermissionsFromFragment (this, permissions, requestCode);
		public void StartActivity (Intent intent) => Attached ().StartActivity (intent);
		public void StartActivityForResult (Intent intent, int requestCode) => Attached ().StartActivityFromFragment (this, intent, requestCode);

		FragmentActivity Attached () => Activity ?? throw new Java.Lang.IllegalStateException ($"Fragment {this} not attached to an activity.");

		// The Java side of a lifecycle call: the body registered for this fragment's Java type, if any.
		unsafe object JavaBody (string member, params Java.Lang.Object [] args)
		{
			var p = stackalloc JniArgumentValue [Math.Max (args.Length, 1)];
			for (int i = 0; i < args.Length; i++)
				p [i] = new JniArgumentValue (args [i]?.Handle ?? IntPtr.Zero);
			if (!member.EndsWith (")V"))
				return GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (member, this, p).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.InvokeVirtualVoidMethod (member, this, p);
			return null;
		}
	}
}
