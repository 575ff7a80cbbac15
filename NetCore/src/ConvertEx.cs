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
        /// The value's text, or "" for null.
        /// </summary>
        public static string ToStringEx(this object value) => value?.ToString() ?? "";
    }
}
