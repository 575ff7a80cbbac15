using System.Collections.Generic;

namespace NetStd.Interface.Entity
{
    /// <summary>
    /// A server answer carrying one value.
    /// </summary>
    public class EntityInfo<T>
    {
        public bool IsSuccess { get; set; }

        public string Message { get; set; }

        public T Data { get; set; }
    }

    /// <summary>
    /// A server answer carrying a list.
    /// </summary>
    public class EntityList<T>
    {
        public bool IsSuccess { get; set; }

        public string Message { get; set; }

        public List<T> ListData { get; set; }
    }
}
