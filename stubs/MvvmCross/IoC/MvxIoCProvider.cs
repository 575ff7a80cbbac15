// Stand-in for MvvmCross.IoC: a container of singletons keyed by the type they are registered as;
// types not registered are constructed from their public constructor.
using System;
using System.Collections.Concurrent;

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;

        bool TryResolve<T>(out T resolved) where T : class;

        T Resolve<T>() where T : class;

        object IoCConstruct(Type type);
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

        /// <summary>
        /// Builds the type with the first public constructor whose parameters all resolve (registered
        /// singletons); with none, with its parameterless one.
        /// </summary>
        public object IoCConstruct(Type type)
        {
            foreach (var ctor in type.GetConstructors())
            {
                var parameters = ctor.GetParameters();
                var args = new object[parameters.Length];
                var ok = true;
                for (var i = 0; i < parameters.Length && ok; i++)
                    ok = _singletons.TryGetValue(parameters[i].ParameterType, out args[i]);
                if (ok)
                    return ctor.Invoke(args);
            }
            return Activator.CreateInstance(type);
        }
    }
}
