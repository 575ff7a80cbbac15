using System;
using System.Globalization;

namespace NetCore
{
    /// <summary>
    /// Conversions that give a fallback value instead of throwing.
    /// </summary>
    public static class ConvertEx
    {
        /// <summary>
        /// The whole number in the text, or defaultValue when there is none.
        /// </summary>
        public static int ToInt32(this string value, int defaultValue = 0) =>
            int.TryParse(value, out var result) ? result : defaultValue;

        /// <summary>
        /// The number in the text, or defaultValue when there is none.
        /// </summary>
        public static double ToDouble(this string value, double defaultValue = 0d) =>
            double.TryParse(value, out var result) ? result : defaultValue;

        /// <summary>
        /// The whole number in the text, or defaultValue when there is none.
        /// </summary>
        public static long ToInt64(this string value, long defaultValue = 0L) =>
            long.TryParse(value, out var result) ? result : defaultValue;

        /// <summary>
        /// The number in the text, or defaultValue when there is none.
        /// </summary>
        public static decimal ToDecimal(this string value, decimal defaultValue = 0m) =>
            decimal.TryParse(value, out var result) ? result : defaultValue;

        /// <summary>
        /// The number in the text, or defaultValue when there is none.
        /// </summary>
        public static float ToSingle(this string value, float defaultValue = 0f) =>
            float.TryParse(value, out var result) ? result : defaultValue;

        /// <summary>
        /// The Guid in the text, or Guid.Empty when there is none.
        /// </summary>
        public static Guid ToGuid(this string value) =>
            Guid.TryParse(value, out var result) ? result : Guid.Empty;

        /// <summary>
        /// The value's text, or defaultValue ("") for null.
        /// </summary>
        public static string ToStringEx(this object value, string defaultValue = "") => value?.ToString() ?? defaultValue;

        /// <summary>
        /// 日期转字符串 in the given format, the same on every phone (invariant culture).
        /// </summary>
        public static string ToStringFromDateTime(this DateTime value, string format) =>
            value.ToString(format, CultureInfo.InvariantCulture);

        /// <summary>
        /// 字符串转日期; text that is no date gives default(DateTime).
        /// </summary>
        public static DateTime ToDateTime(this string value) =>
            DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result) ? result : default;

        /// <summary>
        /// 字符串转时间段 ("1:30:00"); text that is no time span gives TimeSpan.Zero.
        /// </summary>
        public static TimeSpan ToTimeSpan(this string value) =>
            TimeSpan.TryParse(value, CultureInfo.InvariantCulture, out var result) ? result : TimeSpan.Zero;
    }
}
