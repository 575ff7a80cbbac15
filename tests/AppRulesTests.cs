using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using MultiplePlatform;
using MvvmCross;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Binding.Combiners;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using Tourism.STD.Models.Phone.Index;
using tourism_android;
using tourism_android.MvxAdapterEx;
using tourism_android.Tool;
using Xunit;

namespace Tourism.Tests
{
    /// <summary>
    /// The rules of the app's own infrastructure (tourism_android outside View/) that the screens rest on.
    /// </summary>
    [Collection("TourismWeb")]
    public class AppRulesTests
    {
        /// <summary>
        /// The app's services, as Setup's App builds them, give the page transitions; the map's
        /// "down" set is its slide set with forward and back swapped.
        /// </summary>
        [Fact]
        public void AppGivesTransitionsByName()
        {
            new App(new Context()).Initialize();
            var manager = AppBase.GetService<TransitionConfigManager>();

            var slide = manager.SLIDE_TRANSITION_CONFIG;
            Assert.Equal(new[] { Resource.Animation.push_right_in, Resource.Animation.push_left_out, Resource.Animation.push_left_in, Resource.Animation.push_right_out },
                new[] { slide.Enter, slide.Exit, slide.Popenter, slide.Popout });
            var scale = manager.SCALE_TRANSITION_CONFIG;
            Assert.Equal(new[] { 2130772026, 2130772038, 2130772038, 2130772027 }, new[] { scale.Enter, scale.Exit, scale.Popenter, scale.Popout });
            var map = manager.WELLETEC_MAP_SLIDE_TRANSITION_CONFIG;
            var down = manager.WELLETEC_MAP_SLIDE_TRANSITION_DOWN;
            Assert.Equal(Resource.Animation.welletec_map_slide_activity_in, map.Enter);
            Assert.Equal(new[] { map.Popenter, map.Popout, map.Enter, map.Exit }, new[] { down.Enter, down.Exit, down.Popenter, down.Popout });
            Assert.Same(slide, manager.SLIDE_TRANSITION_CONFIG);
        }

        private static ViewStates Combine(string name, object first, object second)
        {
            Assert.True(Mvx.IoCProvider.Resolve<IMvxValueCombinerRegistry>().TryFind(name, out var combiner));
            Assert.True(combiner.TryGetValue(new IMvxSourceStep[] { new MvxLiteralSourceStep(first), new MvxLiteralSourceStep(second) }, out var value));
            return (ViewStates)value;
        }

        /// <summary>
        /// The binding builder registers the three visibility combiners by the names the layouts
        /// use; numbers compare across types, text is read as a number, and a missing first value
        /// is always Gone.
        /// </summary>
        [Fact]
        public void VisibilityCombinersCompareValues()
        {
            new MyMvxAndroidBindingBuilder().DoRegistration();

            Assert.Equal(ViewStates.Visible, Combine("VisibilityMore", 3, 2.5));
            Assert.Equal(ViewStates.Gone, Combine("VisibilityMore", 2L, 2m));
            Assert.Equal(ViewStates.Visible, Combine("VisibilityMore", "5", null));
            Assert.Equal(ViewStates.Visible, Combine("VisibilityMore", "2.5", "2"));
            Assert.Equal(ViewStates.Gone, Combine("VisibilityMore", null, -1));

            Assert.Equal(ViewStates.Visible, Combine("VisibilityLess", 2, 2));
            Assert.Equal(ViewStates.Gone, Combine("VisibilityLess", 3.5, "abc"));
            Assert.Equal(ViewStates.Gone, Combine("VisibilityLess", null, 5));

            Assert.Equal(ViewStates.Visible, Combine("VisibilityEqual", "3", 3));
            Assert.Equal(ViewStates.Visible, Combine("VisibilityEqual", 0m, null));
            Assert.Equal(ViewStates.Gone, Combine("VisibilityEqual", 1, 1.5));
        }

        /// <summary>
        /// Great-circle distance in metres: a degree of latitude, a degree of longitude at 60°,
        /// and no distance between a point and itself.
        /// </summary>
        [Fact]
        public void DistanceIsInMetres()
        {
            Assert.Equal(111319.49, DistanceEx.Distance(0, 0, 1, 0), 2);
            Assert.Equal(55659.22, DistanceEx.Distance(60, 100, 60, 101), 2);
            Assert.Equal(0, DistanceEx.Distance(39.9, 116.4, 39.9, 116.4));
        }

        private sealed class Inflater : IMvxLayoutInflaterHolder
        {
            public LayoutInflater LayoutInflater { get; } = LayoutInflater.From(new Context());
        }

        /// <summary>
        /// The home banner's adapter counts without end so the carousel keeps turning: a page past
        /// the last item binds the item its position wraps to, and an empty list binds nothing.
        /// </summary>
        [Fact]
        public void CarouselWrapsItsPagesOverTheItems()
        {
            var context = new Context();
            var adapter = new MvxPagerAdapterShuffling<ActivityInfo>(context, new MvxAndroidBindingContext(context, new Inflater()))
            {
                ItemTemplateId = Resource.Layout.item_activity_layout,
                ItemsSource = new List<ActivityInfo>()
            };
            var bound = new List<ActivityInfo>();
            adapter.OnAdapterBind += (s, e) => bound.Add(e.Item);
            var pager = new FrameLayout(context);

            adapter.InstantiateItem(pager, 0);
            Assert.Empty(bound);

            var items = new List<ActivityInfo> { new ActivityInfo(), new ActivityInfo() };
            adapter.ItemsSource = items;
            adapter.InstantiateItem(pager, 1);
            adapter.InstantiateItem(pager, 4);
            adapter.InstantiateItem(pager, 7);
            Assert.Equal(new[] { items[1], items[0], items[1] }, bound);
        }
    }
}
