// Stand-in for MvvmCross.Binding.Combiners and .Bindings.SourceSteps: the value combiners a binding
// text names ("Target Combiner(Source, Value)"), their registry, and the source steps they read.
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Binding.Bindings.SourceSteps;

namespace MvvmCross.Binding.Bindings.SourceSteps
{
    /// <summary>
    /// One source of a binding: a property path on the data context, a literal, or a combiner over
    /// other steps.
    /// </summary>
    public interface IMvxSourceStep
    {
        /// <summary>
        /// The source step in this stub only holds a data context and reads a value, while the
        /// MvvmCross source step can also set a value back and raise a change event.
        /// </summary>
        object DataContext { get; set; }

        object GetValue();
    }
}

namespace MvvmCross.Binding.Combiners
{
    /// <summary>
    /// The combiner interface in this stub can only read a combined value, while the MvvmCross
    /// interface also has members for writing a value back through the steps.
    /// </summary>
    public interface IMvxValueCombiner
    {
        Type SourceType(IEnumerable<IMvxSourceStep> steps);

        bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value);
    }

    public interface IMvxValueCombinerRegistry
    {
        void AddOrOverwrite(string name, IMvxValueCombiner combiner);

        bool TryFind(string name, out IMvxValueCombiner combiner);
    }

    public class MvxValueCombinerRegistry : IMvxValueCombinerRegistry
    {
        private readonly Dictionary<string, IMvxValueCombiner> _combiners = new Dictionary<string, IMvxValueCombiner>();

        public void AddOrOverwrite(string name, IMvxValueCombiner combiner) => _combiners[name] = combiner;

        public bool TryFind(string name, out IMvxValueCombiner combiner) => _combiners.TryGetValue(name, out combiner);
    }

    public abstract class MvxValueCombiner : IMvxValueCombiner
    {
        public virtual Type SourceType(IEnumerable<IMvxSourceStep> steps) => typeof(object);

        public virtual bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value)
        {
            value = null;
            return false;
        }
    }

    /// <summary>
    /// Combines the step values pairwise from the left (the result of one pair is the first input of
    /// the next). Each value is taken as a long (integral types), double (float, double), decimal,
    /// null, or else as its text.
    /// </summary>
    public abstract class MvxObjectAsStringPairwiseValueCombiner : MvxValueCombiner
    {
        public override bool TryGetValue(IEnumerable<IMvxSourceStep> steps, out object value)
        {
            var values = steps.Select(s => s.GetValue()).ToList();
            value = null;
            if (values.Count == 0)
                return false;
            value = values[0];
            for (var i = 1; i < values.Count; i++)
                if (!Combine(value, values[i], out value))
                    return false;
            return true;
        }

        private static object Normalize(object input)
        {
            switch (input)
            {
                case null: return null;
                case decimal d: return d;
                case double or float: return Convert.ToDouble(input);
                case sbyte or byte or short or ushort or int or uint or long or ulong: return Convert.ToInt64(input);
                default: return input.ToString();
            }
        }

        private bool Combine(object input1, object input2, out object value)
        {
            var a = Normalize(input1);
            var b = Normalize(input2);
            switch (a)
            {
                case null:
                    switch (b)
                    {
                        case null: return CombineTwoNulls(out value);
                        case decimal d: return CombineNullAndDecimal(d, out value);
                        case double d: return CombineNullAndDouble(d, out value);
                        case long l: return CombineNullAndLong(l, out value);
                        default: return CombineNullAndString((string)b, out value);
                    }
                case decimal a1:
                    switch (b)
                    {
                        case null: return CombineDecimalAndNull(a1, out value);
                        case decimal d: return CombineDecimalAndDecimal(a1, d, out value);
                        case double d: return CombineDecimalAndDouble(a1, d, out value);
                        case long l: return CombineDecimalAndLong(a1, l, out value);
                        default: return CombineDecimalAndString(a1, (string)b, out value);
                    }
                case double a1:
                    switch (b)
                    {
                        case null: return CombineDoubleAndNull(a1, out value);
                        case decimal d: return CombineDoubleAndDecimal(a1, d, out value);
                        case double d: return CombineDoubleAndDouble(a1, d, out value);
                        case long l: return CombineDoubleAndLong(a1, l, out value);
                        default: return CombineDoubleAndString(a1, (string)b, out value);
                    }
                case long a1:
                    switch (b)
                    {
                        case null: return CombineLongAndNull(a1, out value);
                        case decimal d: return CombineLongAndDecimal(a1, d, out value);
                        case double d: return CombineLongAndDouble(a1, d, out value);
                        case long l: return CombineLongAndLong(a1, l, out value);
                        default: return CombineLongAndString(a1, (string)b, out value);
                    }
                default:
                    var s = (string)a;
                    switch (b)
                    {
                        case null: return CombineStringAndNull(s, out value);
                        case decimal d: return CombineStringAndDecimal(s, d, out value);
                        case double d: return CombineStringAndDouble(s, d, out value);
                        case long l: return CombineStringAndLong(s, l, out value);
                        default: return CombineStringAndString(s, (string)b, out value);
                    }
            }
        }

        protected abstract bool CombineDecimalAndDecimal(decimal input1, decimal input2, out object value);
        protected abstract bool CombineDecimalAndDouble(decimal input1, double input2, out object value);
        protected abstract bool CombineDecimalAndLong(decimal input1, long input2, out object value);
        protected abstract bool CombineDecimalAndNull(decimal input1, out object value);
        protected abstract bool CombineDecimalAndString(decimal input1, string input2, out object value);
        protected abstract bool CombineDoubleAndDecimal(double input1, decimal input2, out object value);
        protected abstract bool CombineDoubleAndDouble(double input1, double input2, out object value);
        protected abstract bool CombineDoubleAndLong(double input1, long input2, out object value);
        protected abstract bool CombineDoubleAndNull(double input1, out object value);
        protected abstract bool CombineDoubleAndString(double input1, string input2, out object value);
        protected abstract bool CombineLongAndDecimal(long input1, decimal input2, out object value);
        protected abstract bool CombineLongAndDouble(long input1, double input2, out object value);
        protected abstract bool CombineLongAndLong(long input1, long input2, out object value);
        protected abstract bool CombineLongAndNull(long input1, out object value);
        protected abstract bool CombineLongAndString(long input1, string input2, out object value);
        protected abstract bool CombineNullAndDecimal(decimal input2, out object value);
        protected abstract bool CombineNullAndDouble(double input2, out object value);
        protected abstract bool CombineNullAndLong(long input2, out object value);
        protected abstract bool CombineNullAndString(string input2, out object value);
        protected abstract bool CombineStringAndDecimal(string input1, decimal input2, out object value);
        protected abstract bool CombineStringAndDouble(string input1, double input2, out object value);
        protected abstract bool CombineStringAndLong(string input1, long input2, out object value);
        protected abstract bool CombineStringAndNull(string input1, out object value);
        protected abstract bool CombineStringAndString(string input1, string input2, out object value);
        protected abstract bool CombineTwoNulls(out object value);
    }
}
