// Stand-in for MvvmCross.IoC: a container of singletons keyed by the type they are registered as.
using System;
using System.Collections.Concurrent;

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;

        bool TryResolve<T>(out T resolved) where T : class;

        T Resolve<T>() where T : class;
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly ConcurrentDictionary<Type, object> _singletons = new ConcurrentDictionary<Type, object>();

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
        {
            _singletons[typeof(TInterface)] = theObject;
        }

        public bool TryResolve<T>(out T resolved) where T : class
        {
            _singletons.TryGetValue(typeof(T), out var value);
            resolved = value as T;
            return resolved != null;
        }

        public T Resolve<T>() where T : class
        {
            if (TryResolve(out T resolved))
                return resolved;
            throw new InvalidOperationException($"Failed to resolve type {typeof(T).FullName}");
        }
    }
}
