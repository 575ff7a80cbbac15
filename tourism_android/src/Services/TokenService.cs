/*
 * Keeps a usable access token cached and hands it to Rx subscribers. A long-running loop starts in
 * the constructor and restarts whenever MainActivity resumes. On each pass it loads the newest
 * stored token when none is cached, refreshes the token over HTTP when it is near expiry, records
 * any failure in _lastException, and then notifies waiting observers before pausing five seconds.
 * A subscriber gets the cached token at once if it is still valid, the stored error if the last
 * pass failed, or is queued until a pass yields a valid token. Login replaces the cached token
 * from a code, and Clear cancels the loop and waits for it to end.
 */
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Logging;

using Newtonsoft.Json;

using SQLite;

using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Threading;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using tourism_android.Entity;
using tourism_android.Tool;
using Tourism.STD.Models.Token;
using Tourism.STD.Models.Users;

using TourismEmbedded;
using TourismEmbedded.TourismWeb;

using Xamarin.Essentials;

namespace tourism_android.Services
{
    public class TokenService : System.Reactive.ObservableBase<MyTokenResponseInfo>, IDisposable
    {
        /// <summary>
        /// When false, tokens are neither read from nor written to SQLite and live only in memory.
        /// </summary>
        private readonly bool _writeLocal = true;
        Task? _task;
        CancellationTokenSource? _tokenSource;
        /// <summary>
        /// Shared without locking by the loop, Login and SubscribeCore.
        /// </summary>
        protected MyTokenResponseInfo? _myTokenResponseInfo;
        /// <summary>
        /// Set when a refresh pass faults and reset to null when a pass completes, so it always
        /// reflects the latest finished pass.
        /// </summary>
        Exception? _lastException;
        /// <summary>
        /// Observers still waiting for a valid token; Notify empties it and re-adds only those that
        /// are still waiting.
        /// </summary>
        ConcurrentBag<IObserver<MyTokenResponseInfo>> _observers;

        public TokenService(bool writeLocal)
        {
            _writeLocal = writeLocal;
            // Ties the refresh loop to the main activity's lifecycle.
            Xamarin.Essentials.Platform.ActivityStateChanged += Platform_ActivityStateChanged;
            _observers = new ConcurrentBag<IObserver<MyTokenResponseInfo>>();
            Restart();
        }

        #region Token任务

        void Restart()
        {
            // Clear cancels and blocks until any previous loop has ended, so only one loop runs at
            // a time.
            Clear();
            _tokenSource = new CancellationTokenSource();
            // LongRunning is used because Start blocks its thread with Wait calls for its whole
            // life.
            _task = new Task(Start, TaskCreationOptions.LongRunning);
            _task.Start();
        }

        private void Platform_ActivityStateChanged(object? sender, ActivityStateChangedEventArgs e)
        {
            if (e.Activity is not MainActivity)
            {
                return;
            }
            if (e.State == ActivityState.Resumed)
            {
                Restart();
            }
            else if (e.State == ActivityState.Stopped)
            {
                Clear();
            }
        }

        void Start()
        {
            // Each iteration runs one refresh pass, then one notification round, then a
            // five-second pause.
            while (!_tokenSource!.IsCancellationRequested)
            {
                // The continuation turns the pass outcome into _lastException rather than
                // throwing, so the Wait below returns normally even when the refresh fails.
                var task = TaskAsync()
                  .ContinueWith(T =>
                  {
                      if (T.IsFaulted && T.Exception.IsNotNull())
                      {
                          // The AggregateException is unwrapped so that observers see the
                          // underlying error, for example a LoginException.
                          if (T.Exception.InnerException.IsNull())
                          {
                              _lastException = T.Exception;
                          }
                          else
                          {
                              _lastException = T.Exception.InnerException;
                          }
                          App.Logger<TokenService>().LogError(_lastException, _lastException.Message);
                      }
                      else if (T.Status == TaskStatus.RanToCompletion)
                      {
                          _lastException = null;
                      }
                  });

                // Blocks until the pass has finished so that Notify sees its result.
                task.Wait();

                try
                {
                    Notify();
                }
                catch (Exception ex)
                {
                    App.Logger<TokenService>().LogError(ex, ex.Message);
                }

                // If Clear cancels during the pause, Wait throws, which ends Start with a faulted
                // task that Clear's continuation logs.
                Task.Delay(5000, _tokenSource!.Token).Wait();
            }
        }

        void Notify()
        {
            // Takes a snapshot and empties the bag; any observer that is not re-added at the end
            // of the loop is dropped.
            var observers = _observers.ToArray();
            _observers.Clear();
            // A stored error wins over a token. _lastException is reset when a pass succeeds, so
            // until then every pass and subscriber gets OnError.
            if (_lastException.IsNotNull())
            {
                for (int i = 0; i < observers.Length; i++)
                {
                    var observer = observers[i];
                    observer?.OnError(_lastException);
                }
                return;
            }

            for (int i = 0; i < observers.Length; i++)
            {
                var observer = observers[i];
                try
                {
                    // A valid token is sent with OnNext only; unlike the immediate path in
                    // SubscribeCore, no OnCompleted follows.
                    if (_myTokenResponseInfo.IsTimeOut() == false)
                    {
                        observer?.OnNext(_myTokenResponseInfo!);
                        continue;
                    }
                    // The token is missing or within its expiry margin, so the observer is queued
                    // again for the next pass.
                    _observers.Add(observer);
                }
                catch (Exception ex)
                {
                    // An exception thrown by the observer is returned to it as OnError, and the
                    // observer is not queued again.
                    observer?.OnError(ex);
                }
            }
        }

        async Task TaskAsync()
        {
            // The database is read only when nothing is cached; the query takes the single row
            // with the newest CreateTime.
            if (_writeLocal && _myTokenResponseInfo.IsNull())
            {
                _myTokenResponseInfo = this.CallSqliteService().CreateConnection((db) =>
                {
                    // Creating the table first lets the query run on a fresh database.
                    _ = db.CreateTable<MyTokenResponseInfo>();

                    return db.FindWithQuery<MyTokenResponseInfo>("SELECT * FROM MyTokenResponseInfo ORDER BY CreateTime DESC limit 0,1");
                });
            }

            if (_myTokenResponseInfo.IsNull())
            {
                // With no token, every pass fails here, so subscribers get this error until Login
                // supplies a token.
                throw new LoginException("抱歉!需要您重新登录!");
            }

            // A refresh happens only inside the 60-second margin; otherwise the pass leaves the
            // cached token unchanged.
            if (_myTokenResponseInfo.IsTimeOut())
            {
                var http = App.GetService<IHttpClientFactory>().CreateClient("apitoken");
                var client = HttpApi.CreateClient<ClientForPhoneApiLogin>(_myTokenResponseInfo!);
                var result = await client.RefreshTokenAsync(_myTokenResponseInfo!.RefreshToken!, _tokenSource!.Token);

                // UnionId is carried over so the stored row is replaced. Sign takes the first
                // phoneapi response header when there is one, and otherwise keeps the previous
                // sign.
                var info = new MyTokenResponseInfo()
                {
                    UnionId = _myTokenResponseInfo!.UnionId,
                    Sign = client.Headers.IsNull() ? _myTokenResponseInfo.Sign : client.Headers.ContainsKey("phoneapi") ? client.Headers["phoneapi"].ElementAt(0) : _myTokenResponseInfo.Sign,
                    AccessToken = result.Data.AccessToken,
                    CreateTime = DateTime.Now,
                    ErrorDescription = result.Data.ErrorDescription,
                    ExpiresIn = result.Data.ExpiresIn,
                    IdentityToken = result.Data.IdentityToken,
                    RefreshToken = result.Data.RefreshToken,
                    TokenType = result.Data.TokenType
                };

                if (_writeLocal)
                {
                    // Whether or not the write affects a row, the lambda or the ?? fallback yields
                    // info, so the new token is cached either way.
                    info = this.CallSqliteService().CreateConnection((db) =>
                         {
                             _ = db.CreateTable<MyTokenResponseInfo>();

                             var res = db.InsertOrReplace(info);

                             if (res > 0)
                             {
                                 return info;
                             }

                             return null;
                         }) ?? info;
                }
                _myTokenResponseInfo = info;
            }
        }

        /// <summary>
        /// Runs the action on the thread pool. Disposing the result before the task starts stops it
        /// from running; once the action has begun, disposing does not interrupt it.
        /// </summary>
        IDisposable GetTokenTask(Action action)
        {
            var DisposeTokenSource = new System.Reactive.Disposables.CancellationDisposable();

            _ = Task.Run(action, DisposeTokenSource.Token);

            return DisposeTokenSource;
        }

        public void Login(string code, Action<MyTokenResponseInfo>? suc, Action<Exception>? error)
        {
            // Both callbacks run from the continuation on a pool thread, not on the calling
            // thread.
            Task.Run(async () =>
            {
                if (code.IsNullOrEmpty(true))
                {
                    throw new Exception("微信登录失败,因为code为null");
                }
                var http = App.GetService<IHttpClientFactory>().CreateClient("apitoken");
                var api = new ClientForPhoneApiLogin(http);
                var result = await api.PullUserIdAsync(code);
                // Sign is empty when the client has no headers; otherwise it is the first phoneapi
                // header value.
                var info = new MyTokenResponseInfo()
                {
                    UnionId = result.Data?.UnionId,
                    Sign = api.Headers.IsNull() ? "" : api.Headers["phoneapi"].ElementAt(0),
                    AccessToken = result.Data.TokenInfo.AccessToken,
                    CreateTime = DateTime.Now,
                    ErrorDescription = result.Data.TokenInfo.ErrorDescription,
                    ExpiresIn = result.Data.TokenInfo.ExpiresIn,
                    IdentityToken = result.Data.TokenInfo.IdentityToken,
                    RefreshToken = result.Data.TokenInfo.RefreshToken,
                    TokenType = result.Data.TokenInfo.TokenType

                };
                if (_writeLocal)
                {
                    info = this.CallSqliteService().CreateConnection((db) =>
                    {
                        _ = db.CreateTable<MyTokenResponseInfo>();

                        var res = db.InsertOrReplace(info);

                        if (res > 0)
                        {
                            return info;
                        }

                        return null;
                    }) ?? info;
                }
                // Caching here lets the next subscriber get the token at once, because
                // SubscribeCore checks for a valid token before it checks _lastException.
                _myTokenResponseInfo = info;
            }).ContinueWith(T =>
            {
                if (T.IsFaulted && T.Exception.IsNotNull())
                {
                    if (T.Exception.InnerExceptions.IsNull())
                    {
                        error?.Invoke(T.Exception);
                    }
                    else
                    {
                        // The error callback receives the first inner exception, not the
                        // AggregateException.
                        error?.Invoke(T.Exception.InnerException);
                    }
                }
                else
                {
                    suc?.Invoke(_myTokenResponseInfo!);
                }
            });
        }

        #endregion

        protected override IDisposable SubscribeCore(IObserver<MyTokenResponseInfo> observer)
        {
            //如果accessToken不为空且未过期,立即返回响应
            if (_myTokenResponseInfo.IsTimeOut() == false)
            {

                // Delivery is asynchronous, and OnCompleted follows. Exceptions from the observer
                // are logged rather than passed back to it.
                return GetTokenTask(() =>
                {
                    try
                    {
                        observer.OnNext(_myTokenResponseInfo!);
                        observer.OnCompleted();
                    }
                    catch (Exception ex)
                    {
                        App.Logger<TokenService>().LogError(ex, ex.Message);
                    }
                });
            }

            //如果流异常
            if (_lastException.IsNotNull())
            {
                // The stored error is delivered asynchronously and is not retried for this
                // observer.
                return GetTokenTask(() =>
                {
                    observer!.OnError(_lastException);
                });
            }

            // Waits for a later Notify pass to deliver either a token or an error.
            _observers.Add(observer);

            // 将流订阅者添加到列表中, 并返回一个Dispowable用于移除订阅者 
            return new TokenServiceDispose(observer); ;
        }

        void Clear()
        {
            // Cancellation also reaches an HTTP refresh that is in progress, because that call
            // receives this token.
            _tokenSource?.Cancel();
            // Blocks the caller, which can be the activity event handler, until the loop task has
            // ended, and logs any fault it ended with.
            _task?.ContinueWith(T =>
            {
                if (T.IsFaulted && T.Exception.IsNotNull())
                {
                    App.Logger<TokenService>().LogError(T.Exception, T.Exception.Message);
                }
            }).ConfigureAwait(false).GetAwaiter().GetResult();
            _task.DisposeEx();
            _task = null;
            _tokenSource.DisposeEx();
            // Nulled so that Restart creates a fresh source, and so that a second Clear call skips
            // the wait.
            _tokenSource = null;
        }

        public void Dispose()
        {
            Clear();
        }
    }
}
