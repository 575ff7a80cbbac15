/*
 * Adapts an async per-item handler to Rx's synchronous observer model. Each OnNext blocks until
 * the handler's task and its continuation finish, so items are handled one at a time in arrival
 * order. Completion and error go to optional callbacks, and a faulted handler task is reported
 * through the error callback instead of being thrown.
 */
using System;
using Android.OS;
using Xamarin.Essentials;
using System.Threading.Tasks;
using System.Reactive;

namespace MultiplePlatform.Services
{
    public class TaskObserver<T> : ObserverBase<T>
    {
        private readonly Func<T, Task> _onNext;
        private readonly Action<Exception> _onError;
        private readonly Action _onCompleted;

        public TaskObserver(Func<T, Task> onNext, Action<Exception> onError, Action onCompleted)
        {
            _onNext = onNext;
            _onError = onError;
            _onCompleted = onCompleted;
        }

        protected override void OnCompletedCore()
        {
            _onCompleted?.Invoke();
        }

        protected override void OnErrorCore(Exception error)
        {
            _onError?.Invoke(error);
        }

        protected override void OnNextCore(T value)
        {
            if (_onNext.IsNull())
            {
                return;
            }
            // GetResult waits on the continuation, not on the handler task, so a handler failure
            // never throws here; it reaches only _onError and is dropped when that is null.
            _onNext(value).ContinueWith(c =>
            {
                if (c.IsFaulted && !c.Exception.IsNull())
                {
                    System.Exception l_exception = null;
                    // A faulted task wraps its failure in an AggregateException; passing on its
                    // first inner exception gives the callback the handler's real exception.
                    if (c.Exception.InnerException.IsNull())
                    {
                        l_exception = c.Exception;
                    }
                    else
                    {
                        l_exception = c.Exception.InnerException;
                    }
                    _onError?.Invoke(l_exception);
                }
            }).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
