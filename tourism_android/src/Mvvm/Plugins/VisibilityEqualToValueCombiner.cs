/*
 * Turns a pair of bound values into a ViewStates for MvvmCross combined bindings: Visible when the
 * two are equal, otherwise Gone. The pairwise base combiner calls one override for each pair of
 * value kinds (decimal, double, long, string, null). Each override converts mixed kinds before
 * comparing and parses text with the NetCore string extensions, passing zero as the fallback. A
 * null second value counts as zero, while a null first value always yields Gone; every override
 * returns true to report that it produced a value.
 */
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Binding.Combiners;
using NetCore;

namespace tourism_android.Mvvm.Plugins
{
    /// <summary>
    /// 可视判断组合
    /// </summary>
    [Preserve(AllMembers = true)]
    public class VisibilityEqualToValueCombiner : MvxObjectAsStringPairwiseValueCombiner
    {
        /// <summary>
        /// Output is always a ViewStates: Visible when the two values are equal, otherwise Gone.
        /// </summary>
        public override System.Type SourceType(System.Collections.Generic.IEnumerable<IMvxSourceStep> steps)
        {
            return typeof(ViewStates);
        }

        protected override bool CombineDecimalAndDecimal(decimal input1, decimal input2, out object value)
        {
            // Decimal equality compares numeric value and ignores scale, so 2.0m against 2.00m is
            // Visible.
            value = input1 == input2 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineDecimalAndDouble(decimal input1, double input2, out object value)
        {
            // The cast throws OverflowException for a NaN, infinite or out-of-range double.
            value = input1 == (decimal)input2 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineDecimalAndLong(decimal input1, long input2, out object value)
        {
            // The long widens to decimal without loss, so the match is exact across the whole long
            // range.
            value = input1 == input2 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineDecimalAndNull(decimal input1, out object value)
        {
            // A missing second value counts as zero, so 0 compared with null is Visible.
            value = input1 == decimal.Zero ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineDecimalAndString(decimal input1, string input2, out object value)
        {
            // Text that does not parse counts as zero, so 0 compared with "abc" is Visible.
            value = input1 == input2.ToDecimal(decimal.Zero) ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineDoubleAndDecimal(double input1, decimal input2, out object value)
        {
            // The cast throws OverflowException for a NaN, infinite or out-of-range double.
            value = (decimal)input1 == input2 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineDoubleAndDouble(double input1, double input2, out object value)
        {
            // Plain binary equality: 0.1 + 0.2 against 0.3 is Gone, and NaN against NaN is Gone
            // because NaN equals nothing.
            value = input1 == input2 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineDoubleAndLong(double input1, long input2, out object value)
        {
            // The long widens to double, so longs above 2^53 can round; 9007199254740992.0 against
            // the long 9007199254740993 compares as equal and gives Visible.
            value = input1 == input2 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineDoubleAndNull(double input1, out object value)
        {
            // Negative zero equals 0, so -0.0 with a null second value is Visible, while NaN is
            // Gone.
            value = input1 == 0 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineDoubleAndString(double input1, string input2, out object value)
        {
            // The text goes through the double parser with 0 as the fallback, not the decimal
            // parser used when both sides are strings.
            value = input1 == input2.ToDouble(0) ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineLongAndDecimal(long input1, decimal input2, out object value)
        {
            // Widened to decimal so large longs compare exactly.
            value = (decimal)input1 == input2 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineLongAndDouble(long input1, double input2, out object value)
        {
            // The long widens to double here too, with the same rounding above 2^53 as in
            // CombineDoubleAndLong.
            value = input1 == input2 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineLongAndLong(long input1, long input2, out object value)
        {
            value = input1 == input2 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineLongAndNull(long input1, out object value)
        {
            value = input1 == 0 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineLongAndString(long input1, string input2, out object value)
        {
            // The text is read with the Int64 helper rather than the decimal one, with 0 as the
            // fallback passed in.
            value = input1 == input2.ToInt64(0) ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        /// <summary>
        /// Whenever the first value is null the result is Gone, whatever the second value is.
        /// </summary>
        protected override bool CombineNullAndDecimal(decimal input2, out object value)
        {
            // No comparison is made and input2 is never read, so a null first value hides the view
            // even when the second value is zero.
            value = ViewStates.Gone;
            return true;
        }

        protected override bool CombineNullAndDouble(double input2, out object value)
        {
            value = ViewStates.Gone;
            return true;
        }

        protected override bool CombineNullAndLong(long input2, out object value)
        {
            value = ViewStates.Gone;
            return true;
        }

        protected override bool CombineNullAndString(string input2, out object value)
        {
            value = ViewStates.Gone;
            return true;
        }

        protected override bool CombineStringAndDecimal(string input1, decimal input2, out object value)
        {
            // Mirrors CombineDecimalAndString: the text on the left is parsed as decimal with zero
            // as the fallback, so "abc" against 0 is Visible.
            value = input1.ToDecimal(decimal.Zero) == input2 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineStringAndDouble(string input1, double input2, out object value)
        {
            // The left text is parsed as double with 0 as the fallback, so "abc" against 0.0 is
            // Visible.
            value = input1.ToDouble(0) == input2 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineStringAndLong(string input1, long input2, out object value)
        {
            // The left text uses the Int64 helper with 0 as the fallback, so a zero long matches
            // text that does not parse.
            value = input1.ToInt64(0) == input2 ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineStringAndNull(string input1, out object value)
        {
            // Text is parsed as decimal here, so "2.5" is Gone.
            value = input1.ToDecimal(decimal.Zero) == decimal.Zero ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineStringAndString(string input1, string input2, out object value)
        {
            // Both sides are parsed as decimal, so text that does not parse, such as "abc", becomes 0.
            value = input1.ToDecimal(decimal.Zero) == input2.ToDecimal(decimal.Zero) ? ViewStates.Visible : ViewStates.Gone;
            return true;
        }

        protected override bool CombineTwoNulls(out object value)
        {
            // Two nulls give Gone, even though a zero paired with a null gives Visible, so null
            // handling is not symmetric.
            value = ViewStates.Gone;
            return true;
        }
    }
}
