// Stand-in for AndroidX Fragment (androidx.fragment.app.FragmentManager and FragmentTransaction): a transaction runs
// at Commit, in order; adding a fragment runs its lifecycle up to resumed and puts its view into the container view
// (found by id in the host's view tree), removing it runs the lifecycle down and takes the view out. A transaction
// added to the back stack is undone by popping it: PopBackStack queues the pop for the main looper's next pass
// (a transaction committed while a pop waits runs after it, and one committed off the main thread waits for it),
// PopBackStackImmediate pops at once. A pop of several entries runs as one batch: the fragments it re-adds get their
// views and resume at its end, so one re-added and removed again on the way (a fragment in between) is only destroyed.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object {
		public const int PopBackStackInclusive = 1;

		readonly List<Fragment> added = new List<Fragment> ();
		readonly List<Fragment> detached = new List<Fragment> ();
		readonly List<FragmentTransaction> backStack = new List<FragmentTransaction> ();
		readonly Queue<Action> pending = new Queue<Action> ();
		List<(Fragment Fragment, ViewGroup Container)> popShows;
		readonly FragmentActivity activity;

		internal FragmentManager (FragmentActivity activity, Fragment parent)
		{
			this.activity = activity;
			ParentFragment = parent;
		}

		internal Fragment ParentFragment { get; }
		internal FragmentActivity HostActivity => activity ?? ParentFragment?.Activity;

		public IList<Fragment> Fragments => added.ToList ();
		public int BackStackEntryCount => backStack.Count;

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);
		public Fragment FindFragmentByTag (string tag) => added.Concat (detached).LastOrDefault (f => f.Tag == tag);

		/// <summary>Undoes the last transaction that was added to the back stack, on the main looper's next pass.</summary>
		public void PopBackStack () => Enqueue (() => Pop (null, 0));

		/// <summary>Undoes, on the main looper's next pass, the transactions above the last one added to the back stack under
		/// name (and that one too with PopBackStackInclusive); nothing when there is none.</summary>
		public void PopBackStack (string name, int flags) => Enqueue (() => Pop (name, flags));

		/// <summary>Runs what is queued, then undoes the last transaction that was added to the back stack.</summary>
		public bool PopBackStackImmediate ()
		{
			ExecPendingActions ();
			return Pop (null, 0);
		}

		bool Pop (string name, int flags)
		{
			int index = backStack.Count - 1;
			if (name != null) {
				index = backStack.FindLastIndex (t => t.Name == name);
				if (index < 0)
					return false;
				if ((flags & PopBackStackInclusive) == 0)
					index++;
			}
			if (index < 0 || index >= backStack.Count)
				return false;
			popShows = new List<(Fragment, ViewGroup)> ();
			while (backStack.Count > index) {
				var last = backStack [backStack.Count - 1];
				backStack.RemoveAt (backStack.Count - 1);
				last.Undo ();
			}
			var shows = popShows;
			popShows = null;
			foreach (var (fragment, container) in shows)
				if (added.Contains (fragment) && fragment.View == null)
					CreateViewAndResume (fragment, container);
			return true;
		}

		void Enqueue (Action action)
		{
			pending.Enqueue (action);
			if (pending.Count == 1)
				new Handler (Looper.MainLooper).Post (ExecPendingActions);
		}

		void ExecPendingActions ()
		{
			while (pending.Count > 0)
				pending.Dequeue () ();
		}

		/// <summary>A commit runs now, or behind what is queued (its back-stack index is then not known yet: -1); one made off
		/// the main thread (the thread that drains the main looper) waits for it, as Android runs every commit there.</summary>
		internal int Execute (Func<int> run)
		{
			if (pending.Count == 0 && (Looper.MyLooper () != null || Looper.MainLooper.Thread == null))
				return run ();
			Enqueue (() => run ());
			return -1;
		}

		/// <summary>
		/// The stand-in's own, for QMUI's startFragmentAndDestroyCurrent (which rewrites AndroidX's back-stack records): next
		/// is added to the container in place of current, which is destroyed, and takes current's place (under name) in the
		/// back-stack transaction that added current.
		/// </summary>
		public int ReplaceDestroyingCurrent (Fragment current, Fragment next, int containerViewId, string name)
			=> Execute (() => {
				if (current != null)
					backStack.LastOrDefault (t => t.Adds (current))?.PutInPlace (current, next, name);
				var transaction = BeginTransaction ();
				if (current != null)
					transaction.Remove (current);
				transaction.Add (containerViewId, next, name).CommitNow ();
				return -1;
			});

		internal void Committed (FragmentTransaction transaction)
		{
			if (transaction.AddedToBackStack)
				backStack.Add (transaction);
		}

		internal IEnumerable<Fragment> InContainer (int containerViewId) => added.Where (f => f.Id == containerViewId).ToList ();

		internal void Add (Fragment fragment, int containerViewId, string tag, ViewGroup container = null)
		{
			if (added.Contains (fragment))
				throw new Java.Lang.IllegalStateException ("Fragment already added: " + fragment);
			added.Add (fragment);
			fragment.ParentFragmentManager = this;
			fragment.Id = containerViewId;
			if (tag != null)
				fragment.Tag = tag;
			fragment.IsAdded = true;
			fragment.IsRemoving = false;
			if (!fragment.Created) {
				fragment.OnAttach (HostActivity);
				fragment.OnCreate (null);
				fragment.Created = true;
			}
			// A child added while its parent has no view stays created; it gets its view with the parent's.
			if (ParentFragment != null && ParentFragment.View == null)
				return;
			Show (fragment, container ?? (containerViewId == 0 ? null : ContainerView (containerViewId)));
		}

		/// <summary>Detach keeps the fragment created (and findable by tag) without its view; Attach gives it a view again in its container.</summary>
		internal void Detach (Fragment fragment)
		{
			if (!added.Remove (fragment))
				return;
			detached.Add (fragment);
			fragment.IsAdded = false;
			StopAndDestroyView (fragment);
		}

		internal void Attach (Fragment fragment)
		{
			if (!detached.Remove (fragment))
				return;
			added.Add (fragment);
			fragment.IsAdded = true;
			Show (fragment, fragment.ContainerView);
		}

		/// <summary>The fragment gets its view and resumes, at the end of the pop that runs (see Pop).</summary>
		void Show (Fragment fragment, ViewGroup container)
		{
			if (popShows != null)
				popShows.Add ((fragment, container));
			else
				CreateViewAndResume (fragment, container);
		}

		void CreateViewAndResume (Fragment fragment, ViewGroup container)
		{
			fragment.ContainerView = container;
			fragment.OnCreatingView ();
			var view = fragment.OnCreateView (Android.Views.LayoutInflater.From (HostActivity), container, null);
			fragment.View = view;
			if (view != null) {
				container?.AddView (view);
				fragment.OnViewCreated (view, null);
			}
			fragment.OnActivityCreated (null);
			if (view != null)
				fragment.OnViewStateRestored (null);
			// Children kept while this fragment had no view get theirs again.
			if (fragment.ChildManagerIfAny is FragmentManager children)
				foreach (var child in children.added.Where (c => c.View == null && c.Id != 0).ToList ())
					children.CreateViewAndResume (child, children.ContainerView (child.Id));
			fragment.OnStart ();
			fragment.OnResume ();
			fragment.IsResumed = true;
		}

		/// <summary>The fragment stops and loses its view (its children first); it stays created.</summary>
		void StopAndDestroyView (Fragment fragment)
		{
			if (fragment.ChildManagerIfAny is FragmentManager children)
				foreach (var child in children.added.ToList ())
					children.StopAndDestroyView (child);
			if (fragment.IsResumed) {
				fragment.OnPause ();
				fragment.OnStop ();
				fragment.IsResumed = false;
			}
			if (fragment.View != null) {
				fragment.OnDestroyView ();
				(fragment.View.Parent as ViewGroup)?.RemoveView (fragment.View);
				fragment.View = null;
			}
		}

		/// <summary>Takes the fragment out; kept for the back stack, it only loses its view, else it is destroyed.</summary>
		internal void Remove (Fragment fragment, bool keep)
		{
			if (!added.Remove (fragment) && !detached.Remove (fragment))
				return;
			fragment.IsRemoving = true;
			fragment.IsAdded = false;
			StopAndDestroyView (fragment);
			if (keep)
				return;
			if (fragment.ChildManagerIfAny is FragmentManager children)
				foreach (var child in children.added.ToList ())
					children.Remove (child, false);
			fragment.OnDestroy ();
			fragment.OnDetach ();
			fragment.Created = false;
			fragment.ParentFragmentManager = null;
		}

		ViewGroup ContainerView (int id)
		{
			var view = ParentFragment != null ? ParentFragment.View?.FindViewById (id) : activity?.FindViewById<View> (id);
			return view as ViewGroup ?? throw new Java.Lang.IllegalArgumentException ($"No view found for id 0x{id:x} for fragment");
		}
	}

	[Register ("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public class FragmentTransaction : Java.Lang.Object {
		enum Op { Add, Replace, Remove, Detach, Attach }
		sealed class Step { public Op Op; public Fragment Fragment; public int ContainerViewId; public ViewGroup Container; public string Tag; public List<Fragment> Replaced; }

		readonly FragmentManager manager;
		readonly List<Step> steps = new List<Step> ();
		bool committed;

		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }

		internal bool AddedToBackStack { get; private set; }
		internal string Name { get; private set; }

		public FragmentTransaction Add (Fragment fragment, string tag) => Then (Op.Add, fragment, 0, tag);
		public FragmentTransaction Add (int containerViewId, Fragment fragment) => Then (Op.Add, fragment, containerViewId, null);
		public FragmentTransaction Add (int containerViewId, Fragment fragment, string tag) => Then (Op.Add, fragment, containerViewId, tag);
		public FragmentTransaction Replace (int containerViewId, Fragment fragment) => Then (Op.Replace, fragment, containerViewId, null);
		public FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag) => Then (Op.Replace, fragment, containerViewId, tag);
		public FragmentTransaction Remove (Fragment fragment) => Then (Op.Remove, fragment, 0, null);
		public FragmentTransaction Detach (Fragment fragment) => Then (Op.Detach, fragment, 0, null);
		public FragmentTransaction Attach (Fragment fragment) => Then (Op.Attach, fragment, 0, null);

		/// <summary>Nothing animates: the animations are not kept.</summary>
		public FragmentTransaction SetCustomAnimations (int enter, int exit, int popEnter, int popExit) => this;

		public FragmentTransaction AddToBackStack (string name)
		{
			AddedToBackStack = true;
			Name = name;
			return this;
		}

		public int Commit ()
		{
			if (committed)
				throw new Java.Lang.IllegalStateException ("commit already called");
			committed = true;
			return manager.Execute (Run);
		}

		/// <summary>Runs the transaction now, whatever is queued.</summary>
		public void CommitNow ()
		{
			if (committed)
				throw new Java.Lang.IllegalStateException ("commit already called");
			committed = true;
			Run ();
		}

		internal bool Adds (Fragment fragment) => steps.Any (s => s.Fragment == fragment && (s.Op == Op.Add || s.Op == Op.Replace));

		/// <summary>next stands where fragment was added, and the transaction is named name.</summary>
		internal void PutInPlace (Fragment fragment, Fragment next, string name)
		{
			foreach (var s in steps.Where (s => s.Fragment == fragment && (s.Op == Op.Add || s.Op == Op.Replace)))
				s.Fragment = next;
			Name = name;
		}

		/// <summary>Adds into a container view given as such (a pager's page), not looked up by id.</summary>
		internal FragmentTransaction Add (ViewGroup container, Fragment fragment, string tag)
		{
			steps.Add (new Step { Op = Op.Add, Fragment = fragment, ContainerViewId = container.Id, Container = container, Tag = tag });
			return this;
		}

		FragmentTransaction Then (Op op, Fragment fragment, int containerViewId, string tag)
		{
			steps.Add (new Step { Op = op, Fragment = fragment, ContainerViewId = containerViewId, Tag = tag });
			return this;
		}

		int Run ()
		{
			foreach (var s in steps) {
				switch (s.Op) {
				case Op.Add:
					manager.Add (s.Fragment, s.ContainerViewId, s.Tag, s.Container);
					break;
				case Op.Replace:
					s.Replaced = manager.InContainer (s.ContainerViewId).Where (f => f != s.Fragment).ToList ();
					foreach (var old in s.Replaced)
						manager.Remove (old, AddedToBackStack);
					manager.Add (s.Fragment, s.ContainerViewId, s.Tag);
					break;
				case Op.Remove:
					s.ContainerViewId = s.Fragment.Id;
					manager.Remove (s.Fragment, AddedToBackStack);
					break;
				case Op.Detach:
					manager.Detach (s.Fragment);
					break;
				case Op.Attach:
					manager.Attach (s.Fragment);
					break;
				}
			}
			manager.Committed (this);
			return AddedToBackStack ? manager.BackStackEntryCount - 1 : -1;
		}

		/// <summary>Runs the steps backwards, each reversed (PopBackStack).</summary>
		internal void Undo ()
		{
			for (int i = steps.Count - 1; i >= 0; i--) {
				var s = steps [i];
				switch (s.Op) {
				case Op.Add:
					manager.Remove (s.Fragment, false);
					break;
				case Op.Replace:
					manager.Remove (s.Fragment, false);
					foreach (var old in s.Replaced)
						manager.Add (old, s.ContainerViewId, null);
					break;
				case Op.Remove:
					manager.Add (s.Fragment, s.ContainerViewId, null);
					break;
				case Op.Detach:
					manager.Attach (s.Fragment);
					break;
				case Op.Attach:
					manager.Detach (s.Fragment);
					break;
				}
			}
		}
	}
}
