using System;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Hardware;
using tourism_android.Services;
using tourism_android.Tool;
using Xunit;

namespace Tourism.Tests
{
    /// <summary>
    /// The app's background jobs on the Android stand-ins: the step file, the cache
    /// cleaner and the step-counter service.
    /// </summary>
    public class AndroidStandInTests
    {
        /// <summary>
        /// A context whose external cache is a fresh folder of its own.
        /// </summary>
        private sealed class CacheContext : ContextWrapper
        {
            public readonly string Dir = Path.Combine(Path.GetTempPath(), "tourism-android-tests", Guid.NewGuid().ToString("N"));

            public CacheContext() { Directory.CreateDirectory(Dir); }

            public override Java.IO.File ExternalCacheDir => new Java.IO.File(Dir);

            public override Java.IO.File[] GetExternalCacheDirs() => new[] { ExternalCacheDir };
        }

        /// <summary>
        /// The first count of the day sets both baselines; a later count outside scenic mode
        /// keeps them, and scenic mode saves the current count as the next baseline.
        /// </summary>
        [Fact]
        public void StepFileKeepsTheDaysBaselines()
        {
            var context = new CacheContext();

            var first = new StepsForSharedPreferences(context, false, 1000);
            Assert.Equal((1000, 1000, 0), (first.Data.InitialCount, first.Data.SubsequentCount, first.Data.DifferenceCount));

            var walk = new StepsForSharedPreferences(context, false, 1300);
            Assert.Equal((1000, 1000, 300), (walk.Data.InitialCount, walk.Data.SubsequentCount, walk.Data.DifferenceCount));

            var scenic = new StepsForSharedPreferences(context, true, 1500);
            Assert.Equal(500, scenic.Data.DifferenceCount);
            var after = new StepsForSharedPreferences(context, false, 1600);
            Assert.Equal((1500, 100, 600), (after.Data.SubsequentCount, after.Data.DifferenceCount, after.Data.TotalInitialCount));

            // A line from another day starts the counting again.
            File.WriteAllText(Path.Combine(context.Dir, "FootPrint.Txt"), "2000-01-01|10|20");
            var nextDay = new StepsForSharedPreferences(context, false, 1700);
            Assert.Equal((1700, 1700, 0), (nextDay.Data.InitialCount, nextDay.Data.SubsequentCount, nextDay.Data.DifferenceCount));
        }

        /// <summary>
        /// The cache size counts the files of every folder level, in megabytes with two decimals;
        /// clearing removes the folders and leaves "0MB".
        /// </summary>
        [Fact]
        public void CacheSizeIsShownInMegabytesAndClears()
        {
            var context = new CacheContext();
            Directory.CreateDirectory(Path.Combine(context.Dir, "images"));
            File.WriteAllBytes(Path.Combine(context.Dir, "a.bin"), new byte[1024 * 1024]);
            File.WriteAllBytes(Path.Combine(context.Dir, "images", "b.bin"), new byte[512 * 1024]);

            Assert.Equal("1.50MB", CleanDataUtils.GoToCacheSize(context));

            CleanDataUtils.ClearAllCache(context);
            Assert.False(Directory.Exists(context.Dir));
            Assert.Equal("0MB", CleanDataUtils.GoToCacheSize(context));
        }

        /// <summary>
        /// The service registers on the step counter with its first subscriber, passes readings
        /// on, and lets go of the sensor when the last one leaves.
        /// </summary>
        [Fact]
        public void SensorServiceListensOnlyWhileSubscribed()
        {
            var context = new CacheContext();
            var manager = (SensorManager)context.GetSystemService(Context.SensorService);
            var service = new SensorService(context);
            float steps = -1;
            EventHandler<SensorChangedEventArgs> handler = (s, e) => steps = e.Event.Values[0];

            service.SensorChanged += handler;
            Assert.Equal(1, manager.Report(SensorType.StepCounter, 4321f));
            Assert.Equal(4321f, steps);

            service.SensorChanged -= handler;
            Assert.Equal(0, manager.Report(SensorType.StepCounter, 5000f));
            Assert.Equal(4321f, steps);
        }
    }
}
