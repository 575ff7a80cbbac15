using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MvvmCross.ViewModels;
using tourism_android;
using tourism_android.Mvvm;
using Xunit;
using Looper = Android.OS.Looper;

namespace Tourism.Tests
{
    /// <summary>
    /// The app's child-screen navigation (FragmentBase.StartFragmentForChild / PopBackStackForChild)
    /// through the stand-in fragment manager.
    /// </summary>
    [Collection("TourismWeb")]
    public class FragmentStandInTests
    {
        private const int ContainerId = 0x7f0fff01;

        public class HostModel : MvxViewModel
        {
        }

        /// <summary>
        /// A screen whose view holds the child container (its fragment view comes from QMUI's
        /// OnCreateView(container, bundle), as QMUI's Java side would give it).
        /// </summary>
        public class Host : FragmentBase<HostModel>
        {
            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                base.OnCreateView(inflater, container, savedInstanceState);
                return OnCreateView(container, savedInstanceState);
            }

            protected override View OnCreateView(ViewGroup container, Bundle savedInstanceState)
            {
                var root = new FrameLayout(Context);
                root.AddView(new FrameLayout(Context) { Id = ContainerId });
                return root;
            }

            public override void Free()
            {
            }
        }

        /// <summary>A child screen that records its lifecycle.</summary>
        public class Child : Fragment
        {
            public List<string> Calls { get; } = new List<string>();

            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                Calls.Add("view");
                return new TextView(inflater.Context);
            }

            public override void OnResume() { base.OnResume(); Calls.Add("resume"); }
            public override void OnDestroyView() { base.OnDestroyView(); Calls.Add("destroyView"); }
            public override void OnDestroy() { base.OnDestroy(); Calls.Add("destroy"); }
        }

        [Fact]
        public void ChildScreensStackInTheContainerAndPopBackInOrder()
        {
            new App(new Context()).Initialize();
            var host = new Host();
            new FragmentActivity().SupportFragmentManager.BeginTransaction().Add(host, "host").Commit();
            var container = (ViewGroup)host.View.FindViewById(ContainerId);
            var first = new Child();
            var second = new Child();

            host.StartFragmentForChild(ContainerId, first);
            Assert.Same(first.View, container.GetChildAt(0));
            Assert.Equal(new[] { "view", "resume" }, first.Calls);

            // The second replaces the first, which keeps its instance for the back stack.
            host.StartFragmentForChild(ContainerId, second);
            Assert.Equal(1, container.ChildCount);
            Assert.Same(second.View, container.GetChildAt(0));
            Assert.Equal(new[] { "view", "resume", "destroyView" }, first.Calls);
            Assert.Equal(2, host.ChildFragmentManager.BackStackEntryCount);

            // A pop is queued: it runs with the main looper's next pass.
            Assert.True(host.PopBackStackForChild());
            Looper.MainLooper.RunPending();
            Assert.Contains("destroy", second.Calls);
            Assert.Same(first.View, container.GetChildAt(0));
            Assert.Equal(new[] { "view", "resume", "destroyView", "view", "resume" }, first.Calls);

            Assert.True(host.PopBackStackForChild());
            Looper.MainLooper.RunPending();
            Assert.Equal(0, container.ChildCount);
            Assert.False(host.PopBackStackForChild());
        }

        /// <summary>
        /// Before the host has its view, or without a fragment, nothing is started and there is no
        /// child entry to pop.
        /// </summary>
        [Fact]
        public void ChildScreenNeedsAHostWithAView()
        {
            new App(new Context()).Initialize();
            var host = new Host();
            var child = new Child();

            host.StartFragmentForChild(ContainerId, child);
            host.StartFragmentForChild(ContainerId, null);

            Assert.Empty(child.Calls);
            Assert.False(host.PopBackStackForChild());
        }
    }
}
