/*
 * Validation attribute that accepts a value whose text converts to a number at least equal to a
 * bound set in the constructor.
 */
using System.ComponentModel.DataAnnotations;
using NetCore;

namespace Tourism.STD
{
    public class MoreThanAttribute : ValidationAttribute
    {
        /// <summary>
        /// Holds a boxed int or double, and its runtime type picks which comparison IsValid uses.
        /// </summary>
        private readonly object value;

        public MoreThanAttribute(int value) => 
            this.value = value;

        public MoreThanAttribute(double value) =>
            this.value = value;

        public override bool IsValid(object value)
        {
            switch(this.value)
            {
                case double val:
                    // Equal values pass, so a bound of 5.0 accepts an input of 5.0.
                    return val <= ConvertEx.ToDouble(value.ToString(), 0d);

                case int val:
                    return val <= ConvertEx.ToInt32(value.ToString(), 0);

                default: return false;
            }
        }
    }
}
