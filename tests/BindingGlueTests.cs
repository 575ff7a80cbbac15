using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Com.Drasalio.Qmui.Arch;
using Com.Pellavex.Ucrop.View;
using Com.Vallevio.Smart.Refresh.Layout;
using Com.Vallevio.Smart.Refresh.Layout.Api;
using Com.Vallevio.Smart.Refresh.Layout.Listener;
using Java.Interop;
using Net.Beltetro.Telletro.Magicindicator;
using Net.Beltetro.Telletro.Magicindicator.Buildins.Commonnavigator.Model;
using Xunit;

namespace Tourism.Tests
{
    /// <summary>
    /// The binding parts' JNI glue joined to the Java side (the Java-side registry of the Mono.Android stand-in).
    /// </summary>
    public class BindingGlueTests
    {
        const string Layout = "com/vallevio/smart/refresh/layout/SmartRefreshLayout";
        const string RefreshLayout = "Lcom/vallevio/smart/refresh/layout/api/RefreshLayout;";

        class Home : QMUIFragment
        {
            public ViewGroup Container;
            public readonly View Root = new View (null);

            protected override View OnCreateView (ViewGroup p0, Bundle p1)
            {
                Container = p0;
                return Root;
            }
        }

        [Android.Runtime.Register ("tests/Host")]
        class Host : QMUIFragmentActivity
        {
            protected override int ContextViewId => 7;
        }

        class Listener : Java.Lang.Object, IOnRefreshListener
        {
            public IRefreshLayout Refreshed;
            public void OnRefresh (IRefreshLayout p0) => Refreshed = p0;
        }

        [Fact]
        public void SmartRefreshLayoutCallsReachTheJavaSideWithTheirArguments ()
        {
            var calls = new List<(IJavaPeerable Self, object [] Args)> ();
            JavaSide.Register (Layout, "(Landroid/content/Context;)V", (self, args) => { calls.Add ((self, args)); return null; });
            JavaSide.Register (Layout, "setEnableLoadMore.(Z)" + RefreshLayout, (self, args) => { calls.Add ((self, args)); return self; });

            var context = new Context ();
            var layout = new SmartRefreshLayout (context);
            var chained = layout.SetEnableLoadMore (false);

            Assert.Equal (2, calls.Count);
            Assert.Same (layout, calls [0].Self);
            Assert.Same (context, Assert.Single (calls [0].Args));
            Assert.Same (layout, calls [1].Self);
            Assert.Equal (new object [] { false }, calls [1].Args);
            // The Java method returns the layout itself, which comes back as its managed peer.
            Assert.Same (layout, chained);
            // With no Java body, a call gives the default.
            Assert.Null (layout.FinishRefresh ());
        }

        [Fact]
        public void JavaSideCallbacksReachTheManagedOverrides ()
        {
            // QMUI's startFragment, on the Java side, creates the fragment's view and reads the activity's container id.
            var container = new ViewGroup (null);
            object created = null;
            // Registered on the test's own Java subclass, so QMUI's own startFragment stays for the other tests.
            var host = new Host ();
            JavaSide.Register ("tests/Host", "startFragment.(Lcom/drasalio/qmui/arch/QMUIFragment;)I", (self, args) => {
                created = JavaSide.CallManaged ((IJavaPeerable) args [0], "onCreateView.(Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", container, null);
                return JavaSide.CallManaged (self, "getContextViewId.()I");
            });
            var home = new Home ();

            Assert.Equal (7, host.StartFragment (home));
            Assert.Same (container, home.Container);
            Assert.Same (home.Root, created);

            // SmartRefreshLayout's Java side keeps the listener it is given and calls it on a refresh.
            JavaSide.Register (Layout, "setOnRefreshListener.(Lcom/vallevio/smart/refresh/layout/listener/OnRefreshListener;)" + RefreshLayout, (self, args) => {
                JavaSide.Fields (self) ["mRefreshListener"] = args [0];
                return self;
            });
            var layout = new SmartRefreshLayout (new Context ());
            var listener = new Listener ();
            layout.SetOnRefreshListener (listener);
            JavaSide.CallManaged ((IJavaPeerable) JavaSide.Fields (layout) ["mRefreshListener"], "onRefresh.(" + RefreshLayout + ")V", layout);

            Assert.Same (layout, listener.Refreshed);
        }

        [Fact]
        public void BoundEventsAndListsCrossToTheJavaSide ()
        {
            // MagicIndicator's Java side keeps the scroll listener and calls it when a title is selected.
            JavaSide.Register ("net/beltetro/telletro/magicindicator/NavigatorHelper", "setNavigatorScrollListener.(Lnet/beltetro/telletro/magicindicator/NavigatorHelper$OnNavigatorScrollListener;)V",
                (self, args) => JavaSide.Fields (self) ["mNavigatorScrollListener"] = args [0]);
            var helper = new NavigatorHelper ();
            var selected = new List<(object, int, int)> ();
            EventHandler<NavigatorHelper.SelectedEventArgs> onSelected = (s, e) => selected.Add ((s, e.P0, e.P1));
            EventHandler<NavigatorHelper.DeselectedEventArgs> onDeselected = (s, e) => {};
            helper.Selected += onSelected;
            helper.Deselected += onDeselected;
            var listener = (IJavaPeerable) JavaSide.Fields (helper) ["mNavigatorScrollListener"];
            JavaSide.CallManaged (listener, "onSelected.(II)V", 2, 5);

            Assert.Equal ((helper, 2, 5), Assert.Single (selected));
            // Both events share one listener; it is cleared only when the last handler goes.
            helper.Selected -= onSelected;
            Assert.Same (listener, JavaSide.Fields (helper) ["mNavigatorScrollListener"]);
            helper.Deselected -= onDeselected;
            Assert.Null (JavaSide.Fields (helper) ["mNavigatorScrollListener"]);

            // A managed list reaches the Java side as one java.util.List, and the element it returns comes back as its peer.
            JavaSide.Register ("net/beltetro/telletro/magicindicator/FragmentContainerHelper", "getImitativePositionData.(Ljava/util/List;I)Lnet/beltetro/telletro/magicindicator/buildins/commonnavigator/model/PositionData;",
                (self, args) => ((IList<PositionData>) args [0]) [(int) args [1]]);
            var positions = new List<PositionData> { new PositionData (), new PositionData () };

            Assert.Same (positions [1], FragmentContainerHelper.GetImitativePositionData (positions, 1));
        }

        class CropOverlay : OverlayView
        {
            public CropOverlay () : base (new Context ()) {}
            public IList<float> GridCenter { get => MCropGridCenter; set => MCropGridCenter = value; }
        }

        [Fact]
        public void JavaArrayFieldsAreSharedWithTheJavaSide ()
        {
            // uCrop's float[] field: set from a managed list, read back as a list over the Java array itself.
            var overlay = new CropOverlay ();
            overlay.GridCenter = new List<float> { 1, 2 };
            var field = (float []) JavaSide.Fields (overlay) ["mCropGridCenter.[F"];
            var read = overlay.GridCenter;
            read [1] = 5;

            Assert.Equal (new float [] { 1, 5 }, field);
            Assert.Equal (new float [] { 1, 5 }, overlay.GridCenter);
        }
    }
}
