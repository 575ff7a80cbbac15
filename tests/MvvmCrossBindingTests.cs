using Android.Content;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;
using tourism_android;
using Xunit;

namespace Tourism.Tests
{
    /// <summary>
    /// The app's Setup and its value combiners as the layouts' MvxBind texts use them.
    /// </summary>
    [Collection("TourismWeb")]
    public class MvvmCrossBindingTests
    {
        private class CountModel : MvxViewModel
        {
            private int _count;

            public int Count
            {
                get => _count;
                set => SetProperty(ref _count, value);
            }
        }

        /// <summary>
        /// Setup's own binding builder makes the "Visibility…" combiner names resolvable in binding
        /// text, and a view bound through them follows the view model's value.
        /// </summary>
        [Fact]
        public void SetupCombinersDriveBoundVisibility()
        {
            var setup = new Setup();
            setup.PlatformInitialize(new Context());
            setup.Initialize();
            var more = new View(new Context());
            var equal = new View(new Context());
            var model = new CountModel();
            var context = new MvxBindingContext(model);
            context.Bind(more, "Visibility VisibilityMore(Count, 0)");
            context.Bind(equal, "Visibility VisibilityEqual(Count, '2')");

            Assert.Equal(ViewStates.Gone, more.Visibility);
            Assert.Equal(ViewStates.Gone, equal.Visibility);

            model.Count = 2;
            Assert.Equal(ViewStates.Visible, more.Visibility);
            Assert.Equal(ViewStates.Visible, equal.Visibility);

            model.Count = -1;
            Assert.Equal(ViewStates.Gone, more.Visibility);
            Assert.Equal(ViewStates.Gone, equal.Visibility);
        }
    }
}
