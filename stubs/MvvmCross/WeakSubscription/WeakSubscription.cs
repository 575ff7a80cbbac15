// Stand-in for MvvmCross.WeakSubscription (and its Android namespace): subscriptions that end when
// disposed. Here they hold the source strongly; disposing removes the handler.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using MvvmCross.Binding.Bindings;

namespace MvvmCross.WeakSubscription
{
    public sealed class MvxSubscription : IDisposable
    {
        private Action _unsubscribe;

        public MvxSubscription(Action unsubscribe)
        {
            _unsubscribe = unsubscribe;
        }

        public void Dispose()
        {
            _unsubscribe?.Invoke();
            _unsubscribe = null;
        }
    }

    public static class MvxWeakSubscriptionExtensions
    {
        /// <summary>
        /// The source's event keeps the wrapped handler, and through it eventHandler's target,
        /// alive until Dispose, unlike MvvmCross, which holds that target only through a weak
        /// reference.
        /// </summary>
        public static IDisposable WeakSubscribe(this INotifyCollectionChanged source, EventHandler<NotifyCollectionChangedEventArgs> eventHandler)
        {
            NotifyCollectionChangedEventHandler handler = (s, e) => eventHandler(s, e);
            source.CollectionChanged += handler;
            return new MvxSubscription(() => source.CollectionChanged -= handler);
        }

        public static IDisposable WeakSubscribe(this INotifyPropertyChanged source, EventHandler<PropertyChangedEventArgs> eventHandler)
        {
            PropertyChangedEventHandler handler = (s, e) => eventHandler(s, e);
            source.PropertyChanged += handler;
            return new MvxSubscription(() => source.PropertyChanged -= handler);
        }

        /// <summary>
        /// Subscribes to the source's event of that name, whatever its delegate type.
        /// </summary>
        public static IDisposable WeakSubscribe<TSource>(this TSource source, string eventName, EventHandler eventHandler) where TSource : class
        {
            return Subscribe(source, eventName, (s, e) => eventHandler(s, e as EventArgs ?? EventArgs.Empty));
        }

        public static IDisposable WeakSubscribe<TSource, TEventArgs>(this TSource source, string eventName, EventHandler<TEventArgs> eventHandler) where TSource : class
        {
            return Subscribe(source, eventName, (s, e) => eventHandler(s, (TEventArgs)e));
        }

        private static IDisposable Subscribe(object source, string eventName, Action<object, object> action)
        {
            var eventInfo = source.GetType().GetEvent(eventName)
                            ?? throw new ArgumentException($"{source.GetType().Name} has no event {eventName}");
            var handler = MvxEventRelay.Create(eventInfo.EventHandlerType, action);
            eventInfo.AddEventHandler(source, handler);
            return new MvxSubscription(() => eventInfo.RemoveEventHandler(source, handler));
        }
    }
}

namespace MvvmCross.Platforms.Android.WeakSubscription
{
    /// <summary>
    /// The Android side adds nothing here: view events go through MvxWeakSubscriptionExtensions.
    /// </summary>
    internal static class MvxAndroidWeakSubscription
    {
    }
}
