// Stand-in for the Java side of QMUI's arch library (com.qmuiteam.qmui.arch.QMUIFragment and QMUIFragmentActivity):
// the bodies that Com.Qmuiteam.Qmui.Arch's glue reaches. The activity's onCreate gives it a root view holding its context view
// (getContextViewId); a fragment's onCreate, onCreateView and onViewCreated call the managed hooks QMUI calls
// (onCreateBefore/After, onCreateView(ViewGroup, Bundle), onViewCreated(View)); the fragment keeps the root view it
// made, and shows it again when it comes back (after the one above it is popped) without onCreateView(ViewGroup,
// Bundle) and, as the root view is marked reused, without onViewCreated(View). startFragment,
// startFragmentAndDestroyCurrent (the new fragment takes the current one's place on the back stack), popBackStack and
// popBackStackInclusive (down to and including the class's entry) drive the activity's FragmentManager on its context
// view (a fragment no longer added, with no activity, starts nothing: -1); the activity's back press goes to the
// current fragment's onBackPressed, whose default pops it.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Java.Interop;

namespace Com.Qmuiteam.Qmui.Arch {
	static class QMUIJavaSide {
		const string FragmentType = "com/qmuiteam/qmui/arch/QMUIFragment", ActivityType = "com/qmuiteam/qmui/arch/QMUIFragmentActivity";
		const string Start = "startFragment.(Lcom/qmuiteam/qmui/arch/QMUIFragment;)I";
		const string StartAndDestroy = "startFragmentAndDestroyCurrent.(Lcom/qmuiteam/qmui/arch/QMUIFragment;Z)I";
		const string PopInclusive = "popBackStackInclusive.(Ljava/lang/Class;)V", RootView = "mCacheRootView.Landroid/view/View;";
		const string ReusedLayout = "qmui_arch_reused_layout";

		[ModuleInitializer]
		internal static void Register ()
		{
			JavaSide.Register (FragmentType, "onCreate.(Landroid/os/Bundle;)V", (self, a) => {
				JavaSide.CallManaged (self, "onCreateBefore.(Landroid/os/Bundle;)V", a [0]);
				return JavaSide.CallManaged (self, "onCreateAfter.(Landroid/os/Bundle;)V", a [0]);
			});
			JavaSide.Register (FragmentType, "onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", (self, a) => {
				var fields = JavaSide.Fields (self);
				if (fields.TryGetValue (RootView, out var cached) && cached is View view) {
					(view.Parent as ViewGroup)?.RemoveView (view);
					return view;
				}
				return fields [RootView] = JavaSide.CallManaged (self, "onCreateView.(Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", a [1], a [2]);
			});
			JavaSide.Register (FragmentType, "onViewCreated.(Landroid/view/View;Landroid/os/Bundle;)V", (self, a) =>
				JavaSide.Fields ((View) a [0]).TryAdd (ReusedLayout, true) ? JavaSide.CallManaged (self, "onViewCreated.(Landroid/view/View;)V", a [0]) : null);
			JavaSide.Register (FragmentType, "startFragment.(Lcom/qmuiteam/qmui/arch/QMUIFragment;)V",
				(self, a) => ((Fragment) self).Activity is { } activity ? JavaSide.CallManaged (activity, Start, a [0]) : -1);
			JavaSide.Register (FragmentType, "startFragmentAndDestroyCurrent.(Lcom/qmuiteam/qmui/arch/QMUIFragment;)V",
				(self, a) => ((Fragment) self).Activity is { } activity ? JavaSide.CallManaged (activity, StartAndDestroy, a [0], true) : -1);
			JavaSide.Register (FragmentType, "startFragmentAndDestroyCurrent.(Lcom/qmuiteam/qmui/arch/QMUIFragment;Z)V",
				(self, a) => ((Fragment) self).Activity is { } activity ? JavaSide.CallManaged (activity, StartAndDestroy, a [0], a [1]) : -1);
			JavaSide.Register (FragmentType, "popBackStack.()V", (self, a) => JavaSide.CallManaged (((Fragment) self).Activity, "popBackStack.()V"));
			JavaSide.Register (FragmentType, PopInclusive, (self, a) => JavaSide.CallManaged (((Fragment) self).Activity, PopInclusive, a [0]));
			JavaSide.Register (FragmentType, "onBackPressed.()V", (self, a) => JavaSide.CallManaged (self, "popBackStack.()V"));

			JavaSide.Register (ActivityType, "onCreate.(Landroid/os/Bundle;)V", (self, a) => {
				var activity = (FragmentActivity) self;
				JavaSide.CallManaged (self, "onCreateBefore.(Landroid/os/Bundle;)V", a [0]);
				activity.SetContentView (new FrameLayout (activity) { Id = ContextViewId (self) });
				return JavaSide.CallManaged (self, "onCreateAfter.(Landroid/os/Bundle;)V", a [0]);
			});
			JavaSide.Register (ActivityType, Start, (self, a) => ((FragmentActivity) self).SupportFragmentManager.BeginTransaction ()
				.Replace (ContextViewId (self), (Fragment) a [0], a [0].GetType ().Name).AddToBackStack (a [0].GetType ().Name).Commit ());
			JavaSide.Register (ActivityType, StartAndDestroy, (self, a) => ((FragmentActivity) self).SupportFragmentManager
				.ReplaceDestroyingCurrent (CurrentFragment (self), (Fragment) a [0], ContextViewId (self), a [0].GetType ().Name));
			JavaSide.Register (ActivityType, "popBackStack.()V", (self, a) => {
				var activity = (FragmentActivity) self;
				if (activity.SupportFragmentManager.BackStackEntryCount > 1)
					activity.SupportFragmentManager.PopBackStack ();
				else
					activity.Finish ();
				return null;
			});
			JavaSide.Register (ActivityType, PopInclusive, (self, a) => {
				((FragmentActivity) self).SupportFragmentManager.PopBackStack (((Java.Lang.Class) a [0]).SimpleName, FragmentManager.PopBackStackInclusive);
				return null;
			});
			JavaSide.Register (ActivityType, "onBackPressed.()V", (self, a) => CurrentFragment (self) is Fragment current ? JavaSide.CallManaged (current, "onBackPressed.()V") : null);
			JavaSide.Register (ActivityType, "getCurrentFragment.()Lcom/qmuiteam/qmui/arch/QMUIFragment;", (self, a) => CurrentFragment (self));
		}

		static int ContextViewId (IJavaPeerable activity) => (int) JavaSide.CallManaged (activity, "getContextViewId.()I");

		static Fragment CurrentFragment (IJavaPeerable activity)
			=> ((FragmentActivity) activity).SupportFragmentManager.Fragments.LastOrDefault (f => f.Id == ContextViewId (activity));
	}
}
