/*
 * Extension overloads that subscribe an observable with an async onNext by wrapping it in
 * TaskObserver. Both reject a null source or handler immediately, and neither registers a
 * completion callback.
 */
using System;
using System.Reactive.Disposables;
using System.Threading.Tasks;

namespace MultiplePlatform.Services
{
    public static class TaskObserverEx
    {
        public static IDisposable Subscribe<T>(this IObservable<T> source, Func<T, Task> onNext, Action<Exception> onError)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            if (onNext == null)
                throw new ArgumentNullException("onNext");
            return source.Subscribe(new TaskObserver<T>(onNext, onError, null));
        }

        public static IDisposable Subscribe<T>(this IObservable<T> source, Func<T, Task> onNext)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            if (onNext == null)
                throw new ArgumentNullException("onNext");
            // With no onError, both source errors and faulted handler tasks are ignored.
            return source.Subscribe(new TaskObserver<T>(onNext, null, null));
        }
    }
}
