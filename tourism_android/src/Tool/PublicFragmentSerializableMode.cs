using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Java.IO;
using MultiplePlatform.Tool;
using System;

namespace tourism_android.Tool
{
    public static class PublicFragmentSerializableMode
    {


        /// <summary>
        /// Wraps any managed object in a Java serializable so it can be placed in a Bundle; Model
        /// itself is not serialized by Java.
        /// </summary>
        public class SerializableModel<T>:Java.Lang.Object, ISerializable
        {
            public SerializableModel(T model)
            {
                Model = model;
            }

            public T Model { get; set; }
        }

        /// <summary>
        /// The model that a SerializableModel&lt;T&gt; from a Bundle wraps; default when it wraps none.
        /// </summary>
        public static T AndroidPublicSerializableModelDecodeEx<T>(this ISerializable serializable) =>
            serializable is SerializableModel<T> model ? model.Model : default;
    }
}
