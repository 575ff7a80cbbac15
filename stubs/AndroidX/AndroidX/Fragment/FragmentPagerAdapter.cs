// Stand-in for AndroidX Fragment (androidx.fragment.app.FragmentPagerAdapter): each page is a fragment added to the
// pager through the given manager, its view put into the pager; a destroyed page's fragment is detached (it keeps
// its state, and comes back when the page does).
using System;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
	public abstract class FragmentPagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter {
		public const int BehaviorSetUserVisibleHint = 0;
		public const int BehaviorResumeOnlyCurrentFragment = 1;

		readonly FragmentManager fragmentManager;
		FragmentTransaction transaction;

		public FragmentPagerAdapter (FragmentManager fm) : this (fm, BehaviorSetUserVisibleHint) {}
		public FragmentPagerAdapter (FragmentManager fm, int behavior) { fragmentManager = fm; }
		protected FragmentPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract Fragment GetItem (int position);
		public virtual long GetItemId (int position) => position;

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			var name = "android:switcher:" + container.Id + ":" + GetItemId (position);
			var fragment = fragmentManager.FindFragmentByTag (name);
			transaction ??= fragmentManager.BeginTransaction ();
			if (fragment != null)
				transaction.Attach (fragment);
			else
				transaction.Add (container, fragment = GetItem (position), name);
			return fragment;
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
			=> (transaction ??= fragmentManager.BeginTransaction ()).Detach ((Fragment) @object);

		public override void FinishUpdate (ViewGroup container)
		{
			var t = transaction;
			transaction = null;
			t?.Commit ();
		}

		public override bool IsViewFromObject (View view, Java.Lang.Object @object) => ((Fragment) @object).View == view;
	}
}
