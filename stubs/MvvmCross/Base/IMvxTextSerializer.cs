// Stand-in for MvvmCross.Base: the text serializer (JSON, Newtonsoft), value event args and the
// small helpers the app calls (Raise, DisposeIfDisposable).
using System;
using Newtonsoft.Json;

namespace MvvmCross.Base
{
    public interface IMvxTextSerializer
    {
        string SerializeObject(object toSerialise);

        T DeserializeObject<T>(string inputText);
    }

    public class MvxJsonTextSerializer : IMvxTextSerializer
    {
        public string SerializeObject(object toSerialise) => JsonConvert.SerializeObject(toSerialise);

        public T DeserializeObject<T>(string inputText) => JsonConvert.DeserializeObject<T>(inputText);
    }

    public class MvxValueEventArgs<T> : EventArgs
    {
        public MvxValueEventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }

    public static class MvxDelegateExtensions
    {
        public static void Raise(this EventHandler eventHandler, object sender)
        {
            eventHandler?.Invoke(sender, EventArgs.Empty);
        }

        public static void Raise<T>(this EventHandler<MvxValueEventArgs<T>> eventHandler, object sender, T value)
        {
            eventHandler?.Invoke(sender, new MvxValueEventArgs<T>(value));
        }
    }

    public static class MvxDisposableExtensions
    {
        public static void DisposeIfDisposable(this object thing)
        {
            (thing as IDisposable)?.Dispose();
        }
    }
}
