/*
 * Disposable handle that completes a token-response observer; clearing the field after the first
 * Dispose makes later calls do nothing.
 */
using System;

namespace MultiplePlatform.Services
{
    public sealed class TokenServiceDispose : IDisposable
    {
        private System.IObserver<MultiplePlatform.Entity.MyTokenResponseInfo> _observer;

        public TokenServiceDispose(System.IObserver<MultiplePlatform.Entity.MyTokenResponseInfo> observer)
        {
            _observer = observer;
        }

        public void Dispose()
        {
            _observer?.OnCompleted();
            _observer = null;
        }
    }
}
