/*
 * Lets Rx observables be subscribed with handlers that return a Task. The Subscribe extensions
 * check their arguments and wrap the handlers in a TaskObserver. For each item, that observer runs
 * the async handler, blocks until the handler finishes, and sends any fault to the error callback
 * after unwrapping it. Completion is never forwarded, because both Subscribe overloads pass null
 * for the completion callback.
 */
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Reactive;
using System.Threading.Tasks;
using TourismEmbedded;
using tourism_android.Entity;
using Xamarin.Essentials;

namespace tourism_android.Services
{
    /// <summary>
    /// 订阅发布类，使用task类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class TaskObserver<T> : ObserverBase<T>
    {
        private readonly Func<T, Task> _onNext;
        private readonly Action<Exception> _onError;
        private readonly Action _onCompleted;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="onNext"></param>
        /// <param name="onError"></param>
        /// <param name="onCompleted"></param>
        public TaskObserver(Func<T, Task> onNext, Action<Exception> onError, Action onCompleted)
        {
            _onNext = onNext;
            _onError = onError;
            _onCompleted = onCompleted;
        }
        /// <summary>
        /// /订阅完成
        /// </summary>
        protected override void OnCompletedCore()
        {
            this._onCompleted?.Invoke();
        }
        /// <summary>
        /// 订阅异常
        /// </summary>
        /// <param name="error"></param>
        protected override void OnErrorCore(Exception error)
        {
            this._onError?.Invoke(error);
        }
        /// <summary>
        /// 订阅信息
        /// </summary>
        /// <param name="value"></param>
        protected override void OnNextCore(T value)
        {
            // When no onNext handler is set, each value is dropped and nothing is reported.
            if (_onNext.IsNull())
            {
                return;
            }
            // The continuation runs whatever the outcome. Only a faulted task is forwarded. With
            // no onError set, the fault is swallowed here and does not end the subscription.
            var taskHdl = _onNext(value).ContinueWith((t)=>
            {
                if (t.IsFaulted && !t.Exception.IsNull())
                {
                    Exception ex = null;
                    // Task faults arrive wrapped in an AggregateException. The first inner
                    // exception is passed on so the handler sees the type that was thrown, and the
                    // wrapper is used only when nothing is inside it.
                    if (t.Exception.InnerException.IsNull())
                    {
                        ex = t.Exception;
                    }
                    else
                    {
                        ex = t.Exception.InnerException;
                    }
                    this._onError?.Invoke(ex);
                }
            });
            // This blocks the calling thread until the handler and its continuation are done, so
            // items are handled one at a time in arrival order. GetResult does not rethrow handler
            // faults, because the continuation itself completes normally unless onError throws.
            taskHdl.ConfigureAwait(false).GetAwaiter().GetResult();
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
    /// <summary>
    /// 订阅扩展
    /// </summary>
    public static class TaskObserverEx
    {
        /// <summary>
        /// 异步onNextAysc,onError
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="onNext"></param>
        /// <param name="onError"></param>
        /// <returns></returns>
        public static IDisposable Subscribe<T>(this IObservable<T> source, Func<T, Task> onNext, Action<Exception> onError)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (onNext == null)
            {
                throw new ArgumentNullException(nameof(onNext));
            }
            // onError may be null here. Stream errors and handler faults are then both ignored.
            return source.Subscribe(new TaskObserver<T>(onNext, onError, null));
        }
        /// <summary>
        /// 异步onNextAysc
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="onNext"></param>
        /// <returns></returns>
        public static IDisposable Subscribe<T>(this IObservable<T> source, Func<T, Task> onNext)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (onNext == null)
            {
                throw new ArgumentNullException(nameof(onNext));
            }
            // With no onError, error notifications from the source and faults from the handler are
            // both dropped.
            return source.Subscribe(new TaskObserver<T>(onNext, null, null));
        }
    }
}
