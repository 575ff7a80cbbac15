namespace System
{
    /// <summary>
    /// 扩展方法: the maker's null, empty and dispose helpers. Callers reach it through
    /// `using System;` or `using static System.ExtSystem;` (extension form) or as System.ExtSystem.IsNull(x).
    /// </summary>
    public static partial class ExtSystem
    {
        /// <summary>
        /// 是否为空
        /// </summary>
        public static bool IsNull<T>(this T obj)
        {
            return obj == null;
        }

        /// <summary>
        /// 是否为空, for plain calls IsNull(x) under `using static System.ExtSystem;` (an extension
        /// method is not reachable that way).
        /// </summary>
        public static bool IsNull(object obj)
        {
            return obj == null;
        }

        /// <summary>
        /// 类型判断: the same check for files that import it with `using static System.ExtSystem.TypeEx;`.
        /// </summary>
        public static class TypeEx
        {
            // Generic, so that a plain IsNull(x) in a file importing both this and System.ExtSystem
            // picks this one (exact type) rather than being ambiguous with ExtSystem.IsNull(object).
            public static bool IsNull<T>(T obj)
            {
                return obj == null;
            }
        }

        /// <summary>
        /// 转换: the object as T (a plain cast; null stays null).
        /// </summary>
        public static T As<T>(this object obj)
        {
            return (T)obj;
        }

        /// <summary>
        /// 是否不为空
        /// </summary>
        public static bool IsNotNull(this object obj)
        {
            return obj != null;
        }

        /// <summary>
        /// 是否为空字符串; with isTrim, whitespace alone also counts as empty.
        /// </summary>
        public static bool IsNullOrEmpty(this string str, bool isTrim = false)
        {
            return isTrim ? string.IsNullOrWhiteSpace(str) : string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// 释放; a null object is skipped. Returns default so that callers can clear their field: x = x.DisposeEx().
        /// </summary>
        public static T DisposeEx<T>(this T obj) where T : IDisposable
        {
            obj?.Dispose();
            return default;
        }

        /// <summary>
        /// 释放: runs the closing action first, then disposes; a null object is skipped.
        /// </summary>
        public static T DisposeEx<T>(this T obj, Action<T> action) where T : IDisposable
        {
            if (obj == null)
                return default;
            action?.Invoke(obj);
            obj.Dispose();
            return default;
        }
    }
}
