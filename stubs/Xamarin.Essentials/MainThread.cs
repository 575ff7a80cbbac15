// Stand-in for Xamarin.Essentials.MainThread on Android: work for the main thread is posted to the main
// Looper (or run at once when already on it).
using System;
using System.Threading.Tasks;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static bool IsMainThread => Looper.MyLooper() == Looper.MainLooper;

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }

        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask)
        {
            return InvokeOnMainThreadAsync<object>(async () =>
            {
                await funcTask();
                return null;
            });
        }

        /// <summary>
        /// On the main thread this stub still goes through a completion source whose continuations
        /// run asynchronously, whereas Xamarin.Essentials returns the function's own task there.
        /// </summary>
        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask)
        {
            var result = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    result.SetResult(await funcTask());
                }
                catch (Exception ex)
                {
                    result.SetException(ex);
                }
            });
            return result.Task;
        }
    }
}
