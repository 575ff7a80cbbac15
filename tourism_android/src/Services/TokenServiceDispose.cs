/*
 * Wraps an observer of token responses so that disposing the wrapper sends that observer its
 * completion signal.
 */
using System;
using System.Reactive.Subjects;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System.Reactive.Linq;
using TourismEmbedded;
using tourism_android.Entity;
using MvvmCross;
using MvvmCross.Navigation;

namespace tourism_android.Services
{
    /// <summary>
    /// 令牌服务中介对象，用于释放资源的
    /// </summary>
    public sealed class TokenServiceDispose : IDisposable
    {
        private IObserver<MyTokenResponseInfo> _observer;
        public TokenServiceDispose(IObserver<MyTokenResponseInfo> observer)
        {
            _observer = observer;
        }
        public void Dispose()
        {
            // Clearing the field means a second Dispose does nothing, so OnCompleted is sent at
            // most once.
            _observer?.OnCompleted();
            _observer = null;
        }
    }
}
