/*
 * Supplies the animation resource sets for screen transitions and plugs the app and three custom
 * value combiners into MvvmCross Android startup. TransitionConfig holds four animation resource
 * ids. TransitionConfigManager builds four named sets in its constructor and exposes each through
 * a property that looks it up by key. Setup creates App with the application context and swaps in
 * a binding builder that adds the visibility combiners after the defaults.
 */
using System.Collections.Generic;
using Android.Content;
using MvvmCross.Binding;
using MvvmCross.Binding.Combiners;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;
using tourism_android.Mvvm.Plugins;

namespace tourism_android
{
    public class TransitionConfig
    {
        public int Enter { get; }

        public int Exit { get; }

        public int Popenter { get; }

        public int Popout { get; }

        /// <summary>
        /// Chains to the four-argument constructor with Exit and Popenter set to 0, so (a, b)
        /// yields Enter=a, Exit=0, Popenter=0, Popout=b.
        /// </summary>
        public TransitionConfig(int enter, int popout):this(enter,0,0,popout)
        {

        }

        public TransitionConfig(int enter,int exit,int popenter,int popout)
        {
            this.Enter = enter;
            this.Exit = exit;
            this.Popenter = popenter;
            this.Popout = popout;
        }
    }

    public class TransitionConfigManager
    {
        Dictionary<string, TransitionConfig> transConfig;

        public TransitionConfigManager()
        {
            // The DOWN entry uses the same four animations as
            // WELLETEC_MAP_SLIDE_TRANSITION_CONFIG, with the enter/exit pair and the pop pair
            // swapped.
            transConfig = new Dictionary<string, TransitionConfig>
            {
                { "SLIDE_TRANSITION_CONFIG", new TransitionConfig(Resource.Animation.push_right_in,Resource.Animation.push_left_out,Resource.Animation.push_left_in,Resource.Animation.push_right_out) },
                { "SCALE_TRANSITION_CONFIG",new TransitionConfig(Resource.Animation.scale_enter,Resource.Animation.scale_still,Resource.Animation.scale_still,Resource.Animation.scale_exit)},
                {"WELLETEC_MAP_SLIDE_TRANSITION_CONFIG",new TransitionConfig(Resource.Animation.welletec_map_slide_activity_in,Resource.Animation.welletec_map_slide_activity_out,Resource.Animation.welletec_map_slide_activity_up_in,Resource.Animation.welletec_map_slide_activity_out_down)},
                {"WELLETEC_MAP_SLIDE_TRANSITION_DOWN",new TransitionConfig(Resource.Animation.welletec_map_slide_activity_up_in,Resource.Animation.welletec_map_slide_activity_out_down,Resource.Animation.welletec_map_slide_activity_in,Resource.Animation.welletec_map_slide_activity_out)}
            };
        }

        /// <summary>
        /// Each property indexes with the same literal used as its key above; if the two strings
        /// differ, reading the property throws KeyNotFoundException.
        /// </summary>
        public TransitionConfig SLIDE_TRANSITION_CONFIG => transConfig["SLIDE_TRANSITION_CONFIG"];

        public TransitionConfig SCALE_TRANSITION_CONFIG => transConfig["SCALE_TRANSITION_CONFIG"];

        public TransitionConfig WELLETEC_MAP_SLIDE_TRANSITION_CONFIG => transConfig["WELLETEC_MAP_SLIDE_TRANSITION_CONFIG"];

        public TransitionConfig WELLETEC_MAP_SLIDE_TRANSITION_DOWN => transConfig["WELLETEC_MAP_SLIDE_TRANSITION_DOWN"];
    }

    public class MyMvxAndroidBindingBuilder : MvxAndroidBindingBuilder
    {
        protected override void FillValueCombiners(IMvxValueCombinerRegistry registry)
        {
            // Defaults are registered first, so AddOrOverwrite replaces any default that shares
            // one of these names instead of failing on a duplicate.
            base.FillValueCombiners(registry);
            // These names are the ones binding expressions use to select each combiner.
            registry.AddOrOverwrite("VisibilityMore", new VisibilityMoreThanValueCombiner());
            registry.AddOrOverwrite("VisibilityLess", new VisibilityLessThanValueCombiner());
            registry.AddOrOverwrite("VisibilityEqual", new VisibilityEqualToValueCombiner());
        }
    }

    public class Setup : MvxAndroidSetup
    {
        protected override IMvxApplication CreateApp()
        {
            return new App(ApplicationContext);
        }

        protected override MvxBindingBuilder CreateBindingBuilder()
        {
            // Returning the subclass is what makes its FillValueCombiners run in place of the
            // stock builder's.
            return new MyMvxAndroidBindingBuilder();
        }
    }
}
