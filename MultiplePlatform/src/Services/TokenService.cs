/*
 * Keeps one token in memory, loads it from SQLite on first use when local writing is on, refreshes
 * it once it is within 60 seconds of expiry, and hands it to Rx subscribers. A long-running loop
 * calls TaskAsync every 5 seconds, records that pass's exception in _lastException, then Notify
 * releases observers queued by SubscribeCore. Both Login overloads store a fresh token the same
 * way the refresh does, and the next loop pass delivers it to waiting observers. Restart, Clear
 * and the activity handler share _task and _tokenSource, and Restart and the stop handler lock on
 * this.
 */
using Microsoft.Extensions.Logging;

using MultiplePlatform.Entity;
using MultiplePlatform.Tool;

using NetStd;
using NetStd.Interface.Entity;

using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;

using Tourism.STD.Models;
using Tourism.STD.Models.Token;
using Tourism.STD.Models.Users;

using TourismEmbedded.TourismWeb;

using Xamarin.Essentials;

namespace MultiplePlatform.Services
{
    /// <summary>
    /// token服务
    /// </summary>
    public class TokenService :  ObservableBase<MyTokenResponseInfo>, IDisposable
    {
        /// <summary>
        /// 循环任务
        /// </summary>
        private Task _task;
        /// <summary>
        /// 令牌
        /// </summary>
        private CancellationTokenSource _tokenSource;

        /// <summary>
        /// TOKEN信息
        /// </summary>
        protected MyTokenResponseInfo _myTokenResponseInfo;

        private SqliteService SqliteService { get; }

        /// <summary>
        /// token信息的最后一次异常
        /// </summary>
        private Exception _lastException;
        /// <summary>
        /// 观察者
        /// </summary>
        private ConcurrentBag<IObserver<MyTokenResponseInfo>> _observers;

        /// <summary>
        /// Defaults to true, so local storage stays on unless an option object is passed with
        /// WriteLocal false.
        /// </summary>
        private readonly bool _writeLocal = true;

        /// <summary>
        /// A null option keeps the default. Subscribing to activity changes and calling Restart
        /// here means the loop starts as soon as the service is built.
        /// </summary>
        public TokenService(TokenServiceOption option, SqliteService sqliteService)
        {
            SqliteService = sqliteService;
            //如果参数不为空,写入本地
            if (!option.IsNull())
                _writeLocal = option.WriteLocal;

            _observers = new ConcurrentBag<IObserver<MyTokenResponseInfo>>();

            Xamarin.Essentials.Platform.ActivityStateChanged += Platform_ActivityStateChanged;

            Restart();
        }

        /// <summary>
        /// Only the app's MainActivity counts (by its type name, which this part cannot reference):
        /// resuming restarts the loop, stopping halts the refresh until the next resume.
        /// </summary>
        private void Platform_ActivityStateChanged(object sender, ActivityStateChangedEventArgs e)
        {
            if (e.Activity?.GetType().Name != "MainActivity")
                return;
            // Any other state, such as paused, leaves the loop running.
            if (e.State == ActivityState.Resumed)
                Restart();
            else if (e.State == ActivityState.Stopped)
            {
                //task.run防止程序出现卡顿
                Task.Run(() =>
                {
                    // Shares the lock with Restart, so a stop and a resume arriving together
                    // cannot interleave cancelling the old loop with starting a new one.
                    lock (this)
                    {
                        // Clear blocks until the loop task ends, which is why this runs on the
                        // thread pool.
                        Clear();
                    }
                });
            }
        }

        /// <summary>
        /// 重新启动
        /// </summary>
        public void Restart()
        {
			//task.run防止程序出现卡顿
			Task.Run(new System.Action(() =>
			{
                lock (this)
                {
                    // Clear first stops and waits for any earlier loop, so at most one loop
                    // created here is running at a time.
                    Clear();
                    // The new source must exist before the task starts, because Start and
                    // TaskAsync read _tokenSource on every pass.
                    _tokenSource = new CancellationTokenSource();
                    // LongRunning asks for a dedicated thread, since the loop blocks in Wait calls
                    // for its whole life.
                    _task = new Task(Start, TaskCreationOptions.LongRunning);
                    _task.Start();
                }
            }));
        }
        private void Start()
        {
            while (!_tokenSource.IsCancellationRequested)
            {
                // Wait blocks until the continuation has run, so _lastException is up to date
                // before Notify reads it.
                TaskAsync()
                .ContinueWith(T =>
                {
                    //出差出错,记录
                    if (T.IsFaulted && !T.Exception.IsNull())
                    {
                        // Unwrapping the AggregateException lets observers receive the original
                        // error, for example the LoginException thrown by TaskAsync.
                        if (T.Exception.InnerException.IsNull())
                            _lastException = T.Exception;
                        else
                            _lastException = T.Exception.InnerException;
						AppBase.Logger<TokenService>().LogError(_lastException, _lastException.Message);
                    }
                    else//成功,清除上次的异常
                        _lastException = null;
                })
               .Wait();//同步等待,为了方便循环判定
                #region 主线程通知自己的观察者
                // Observer failures are logged here so they cannot end the loop.
                try
                {
                    Notify();
                }
                catch (Exception ex)
                {
					AppBase.Logger<TokenService>().LogError(ex, ex.Message);
                }
				#endregion
				//睡眠5秒
				Task.Delay(5000, _tokenSource.Token)
                    .Wait();//同步等待,为了方便判定是否是当前的循环线程
            }
        }
        private void Notify()
        {
            // The bag is snapshotted and emptied. Observers that still have to wait are added back
            // below.
            var observers = _observers.ToArray();
			_observers.Clear();
            // _lastException holds the failure of the last pass only; a good pass clears it.
            if (!_lastException.IsNull())
            {
                // On a failed pass every waiting observer gets the error and is dropped from the
                // queue.
                for (int i = 0; i < observers.Length; i++)
                {
                    observers[i]?.OnError(_lastException);
                }
            }
            else//发送唯一token
            {
                for (int i = 0; i < observers.Length; i++)
                {
                    var observer = observers[i];
                    try
                    {
                        // The extension treats a null token as expired. A still-expired token puts
                        // the observer back in the queue for the next pass, about 5 seconds later.
                        if (!_myTokenResponseInfo.IsTimeOut())// 检测token,看是否需要重新请求
                        {
                            observer?.OnNext(_myTokenResponseInfo);
                            observer?.OnCompleted();
                        }
                        else//再一次存储,让别的请求到来时判别
                            _observers.Add(observer);
                    }
                    catch (Exception ex)
                    {
                        // A throwing OnNext or OnCompleted is reported to that same observer
                        // through OnError.
                        observer?.OnError(ex);
                    }
                }
            }
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        private async Task TaskAsync()
        {
            // Reads the database only while nothing is held in memory, taking the row with the
            // newest CreateTime. CreateTable makes sure the table exists before the query.
            if (_writeLocal && _myTokenResponseInfo.IsNull())
            {
                _myTokenResponseInfo = await this.CallSqliteService().CreateConnection(db =>
                {
                    //创建MyTokenResponseInfo表
                    db.CreateTable<MyTokenResponseInfo>();

                    // 查找CreateTime 最后一条数据条数据
                    return db.FindWithQuery<MyTokenResponseInfo>("SELECT * FROM MyTokenResponseInfo ORDER BY CreateTime DESC limit 0,1");
                });
            }
            // With no stored or in-memory token, each pass fails this way and subscribers get the
            // error until a Login succeeds.
            if (_myTokenResponseInfo.IsNull())
                throw new Tool.LoginException("抱歉!需要您重新登录!");

            // The token counts as expired once now is past CreateTime plus ExpiresIn minus 60
            // seconds. For example, ExpiresIn 3600 with CreateTime 10:00:00 triggers a refresh
            // after 10:59:00.
            if (_myTokenResponseInfo.IsTimeOut()) //过期
            {
                // 刷新
                var httpClient = AppBase.GetService<IHttpClientFactory>().CreateClient("apitoken");
                // The client is built from the current token, and its Headers are read afterwards
                // for the new Sign.
                var client = HttpApi.CreateClient<ClientForPhoneApiLogin>(_myTokenResponseInfo);
                // Uses the loop's token, so Clear also cancels a refresh that is still in flight.
                var result = await client.RefreshTokenAsync(_myTokenResponseInfo.RefreshToken, _tokenSource.Token);
                // Keeping UnionId makes InsertOrReplace overwrite the same primary-key row. Sign
                // takes the first "phoneapi" header value when present, otherwise the old Sign is
                // kept.
                MyTokenResponseInfo info = new MyTokenResponseInfo
                {
                    UnionId = _myTokenResponseInfo.UnionId,//假设唯一Id 没有更改
                    Sign = client.Headers.IsNull() ? _myTokenResponseInfo.Sign : (client.Headers.ContainsKey("phoneapi") ? client.Headers["phoneapi"].ElementAt(0) : _myTokenResponseInfo.Sign),// 关注Client的最新签名
                    AccessToken = result.Data.AccessToken,
                    CreateTime = DateTime.Now,//完成时间为实际时间
                    ErrorDescription = result.Data.ErrorDescription,
                    ExpiresIn = result.Data.ExpiresIn,
                    IdentityToken = result.Data.IdentityToken,
                    RefreshToken = result.Data.RefreshToken,
                    TokenType = result.Data.TokenType
                };
                // InsertOrReplace keyed on UnionId overwrites the old row; if nothing was written,
                // the new token is still kept in memory for this run.
                if (_writeLocal)
                {
                    _myTokenResponseInfo = await this.CallSqliteService().CreateConnection(db =>
                    {
                        //创建MyTokenResponseInfo表
                        db.CreateTable<MyTokenResponseInfo>();

                        // Zero affected rows returns null, and the ?? fallback then keeps info in
                        // memory anyway.
                        if (db.InsertOrReplace(info) > 0)
                        {
                            return info;
                        }
                        else
                            return null;

                    }) ?? info;
                }
                else
                    _myTokenResponseInfo = info;
            }
        }
        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        private IDisposable GetTokenTask(Action action)
        {
            // Disposing the returned CancellationDisposable cancels the token, which stops the
            // action only if it has not yet started.
            var cancellation =new CancellationDisposable();
            Task.Run(action, cancellation.Token);
            return cancellation;
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="suc"></param>
        /// <param name="error"></param>
        public void Login(string userId,string token,string authorizationCode, Action<MyTokenResponseInfo> suc, Action<Exception> error)
        {
            // Runs the whole login off the caller's thread. The result comes back only through suc
            // or error.
            Task.Run(async () =>
            {
                //检查权限,并请求
                var status = await Permissions.CheckStatusAsync<ReadWritePlatformPermission>();
                // Asks for the permission only if it is not already granted. A refusal is thrown
                // and reaches the error callback.
                if (status != PermissionStatus.Granted)
                {
                    status = await Permissions.RequestAsync<ReadWritePlatformPermission>();
                }
                if (status != PermissionStatus.Granted)
                    throw new Exception("权限被拒绝");

                // 登录
                var httpClient = AppBase.GetService<IHttpClientFactory>().CreateClient("apitoken");
                var api= new ClientForPhoneApiLogin(httpClient);
                var result =await api.LoginForAppleAsync(userId, token, authorizationCode);
                // WriteDataForLogin sets _myTokenResponseInfo before the continuation hands it to
                // suc.
                await WriteDataForLogin(api,result);
            })
                .ContinueWith(T =>
                {
                    //出差出错,记录
                    if (T.IsFaulted && !T.Exception.IsNull())
                    {
                        // The error callback receives the inner exception, which is the permission
                        // or API failure itself rather than the AggregateException wrapper.
                        if (T.Exception.InnerExceptions.IsNull())
                            error?.Invoke(T.Exception);
                        else
                            error?.Invoke(T.Exception.InnerException);
                    }
                    //数据赋值
                    else
                        suc?.Invoke(_myTokenResponseInfo);
                });
        }
       
        /// <summary>
        /// Builds the stored entry from the login response. Setting CreateTime to now starts the
        /// expiry clock used by IsTimeOut.
        /// </summary>
        private async Task WriteDataForLogin(ClientForPhoneApiLogin api, InfoModel<UserInfoForWX> result)
        {
            MyTokenResponseInfo info = new MyTokenResponseInfo
            {
                // 保存唯一信息
                UnionId = result.Data?.UnionId,
                Sign = api.Headers.IsNull() ? "" : api.Headers["phoneapi"].ElementAt(0),
                AccessToken = result.Data.TokenInfo.AccessToken,
                CreateTime = DateTime.Now,//完成时间为实际时间
                ErrorDescription = result.Data.TokenInfo.ErrorDescription,
                ExpiresIn = result.Data.TokenInfo.ExpiresIn,
                IdentityToken = result.Data.TokenInfo.IdentityToken,
                RefreshToken = result.Data.TokenInfo.RefreshToken,
                TokenType = result.Data.TokenInfo.TokenType
            };

            // Follows the same persistence rule as the refresh in TaskAsync. Because the field is
            // then non-null, later loop passes skip the database read.
            if (_writeLocal)
            {
                _myTokenResponseInfo = await this.CallSqliteService().CreateConnection(db =>
                {
                    //创建MyTokenResponseInfo表
                    db.CreateTable<MyTokenResponseInfo>();

                    if (db.InsertOrReplace(info) > 0)
                    {
                        return info;
                    }
                    else
                        return null;

                }) ?? info;
            }
            else
                _myTokenResponseInfo = info;
        }
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="code"></param>
        /// <param name="suc"></param>
        /// <param name="error"></param>
        public void Login(string code, Action<MyTokenResponseInfo> suc, Action<Exception> error)
        {
            // WeChat variant: the code is exchanged for user and token data, and the result is
            // stored like the Apple login.
            Task.Run(async () =>
            {
                //检查权限,并请求
                var status = await Permissions.CheckStatusAsync<ReadWritePlatformPermission>();
                if (status != PermissionStatus.Granted)
                {
                    status = await Permissions.RequestAsync<ReadWritePlatformPermission>();
                }
                if (status != PermissionStatus.Granted)
                    throw new Exception("权限被拒绝");

                // An empty code fails after the permission check and before any request is sent.
                if (code.IsNullOrEmpty())
                    throw new Exception("微信登录失败,因为code为null");
                
                // 登录
                var httpClient = AppBase.GetService<IHttpClientFactory>().CreateClient("apitoken");
                var api = new ClientForPhoneApiLogin(httpClient);
                var result = await api.PullUserIdAsync(code);
                await WriteDataForLogin(api,result);
            })
                .ContinueWith(T =>
                {
                    //出差出错,记录
                    if (T.IsFaulted && !T.Exception.IsNull())
                    {
                        if (T.Exception.InnerExceptions.IsNull())
                            error?.Invoke(T.Exception);
                        else
                            error?.Invoke(T.Exception.InnerException);
                    }
                    //数据赋值
                    else
                        suc?.Invoke(_myTokenResponseInfo);
                });
        }

        /// <summary>
        /// Chooses one of three paths. A fresh token is delivered at once on the thread pool, a
        /// recorded failure is sent as OnError, and otherwise the observer waits in the queue for
        /// Notify. Before any token exists, IsTimeOut reports expired, so callers either wait or
        /// receive the last error.
        /// </summary>
        protected override IDisposable SubscribeCore(IObserver<MyTokenResponseInfo> observer)
        {
            // 检测token,看是否需要重新请求
            if (!_myTokenResponseInfo.IsTimeOut())
            {
                return GetTokenTask(() =>
                {
                    try
                    {
						// An exception thrown by the observer's own callbacks is only logged here,
						// not passed to OnError.
						observer.OnNext(_myTokenResponseInfo);
                        observer.OnCompleted();
                        return;
                    }
                    catch (Exception ex)
                    {
						AppBase.Logger<TokenService>().LogError(ex,ex.Message);
					}
                });
            }
            //  获取token信息出错,返回错误
            else if (!_lastException.IsNull())
                return GetTokenTask(() => { observer.OnError(_lastException); });
            else//添加观察者
            {
                // Queued observers are served by Notify on the next loop pass, within about 5
                // seconds.
                _observers.Add(observer);
                return new TokenServiceDispose(observer);
            }
        }

        /// <summary>
        /// 清除
        /// </summary>
        public void Clear()
        {
            // Cancelling also wakes the loop from its 5-second delay. The delay's Wait then
            // throws, so the loop task usually ends faulted and is logged below.
            _tokenSource?.Cancel();//取消请求
			// Blocks the caller until the loop task and this logging continuation have finished.
			// Restart depends on this before it creates a new loop.
			_task
                ?.ContinueWith(T =>
                {
                    if (T.IsFaulted && !T.Exception.IsNull())
						AppBase.Logger<TokenService>().LogError(T.Exception, T.Exception.Message);
                }).ConfigureAwait(false).GetAwaiter().GetResult();
            _task.DisposeEx();
            _task = null;
            _tokenSource.DisposeEx();
            _tokenSource = null;
        }
        /// <summary>
        /// 回收
        /// </summary>
        public void Dispose()
        {
            // Only stops the loop, and a later Restart can start it again.
            Clear();
        }
    }
    /// <summary>
    /// 是否保存本地,没有传写入本地
    /// </summary>
    public class TokenServiceOption
    {
        /// <summary>
        /// When false, tokens live only in memory, so a new service starts without a token and
        /// reports a login error until Login is called.
        /// </summary>
        public bool WriteLocal { get; set; }
    }
}
