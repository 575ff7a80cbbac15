/*
 * Disposable contract that adds a separate Free method alongside Dispose.
 */
using System;

namespace tourism_android.Mvvm
{
    public interface IMemoryDispose : IDisposable
    {
        void Free();
    }
}
