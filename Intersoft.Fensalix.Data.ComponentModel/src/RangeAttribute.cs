/*
 * Checks that a numeric or DateTime property value lies between an inclusive minimum and maximum.
 * A constructor records the target Type and the bounds, given either as typed numbers or as
 * strings. Validate converts the value and both bounds to that Type with invariant-culture
 * Convert.ChangeType, compares them, and builds the result through the inherited
 * CreateValidationResult. The GetErrorMessage override fills {1} and {2} of the message with the
 * bounds, so the failure text names the range.
 */
using System;
using System.Globalization;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public class RangeAttribute : ValidationAttribute
    {
        /// <summary>
        /// Example: RangeAttribute(1, 10) on an int property named Age accepts 1 and 10 themselves
        /// and rejects 11 with "Age must be between 1 and 10."
        /// </summary>
        public RangeAttribute( int minimum, int maximum )
        {
            Type = typeof( int );
            Minimum = minimum;
            Maximum = maximum;

            ErrorMessage = "{0} must be between {1} and {2}.";
        }

        /// <summary>
        /// The bounds are boxed doubles, and they only apply to a property declared exactly as
        /// double, since Validate compares the property type with Type.
        /// </summary>
        public RangeAttribute( double minimum, double maximum )
        {
            Type = typeof( double );
            Minimum = minimum;
            Maximum = maximum;

            ErrorMessage = "{0} must be between {1} and {2}.";
        }

        /// <summary>
        /// The string bounds stay strings until Validate converts them. A bad string such as "abc"
        /// therefore surfaces as an exception from Convert.ChangeType during validation, not here,
        /// and "1.5" is read with a dot whatever the current culture.
        /// </summary>
        public RangeAttribute( Type type, string minimum, string maximum )
        {
            Type = type;
            Minimum = minimum;
            Maximum = maximum;

            ErrorMessage = "{0} must be between {1} and {2}.";
        }

        private object maximum;

        /// <summary>
        /// Maximum and Minimum are held as object so they can carry an int, a double or a string
        /// until Validate converts them.
        /// </summary>
        public object Maximum
        {
            get { return maximum; }
            set { maximum = value; }
        }

        private object minimum;

        public object Minimum
        {
            get { return minimum; }
            set { minimum = value; }
        }

        private Type type;

        /// <summary>
        /// Type must equal the property's declared type exactly, and it also selects the conversion
        /// branch in Validate.
        /// </summary>
        public Type Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Uses InvariantCulture, so parsing string bounds does not depend on the thread culture. A
        /// value outside the target type's range, for example 40000 converted to short, throws
        /// OverflowException.
        /// </summary>
        private T ConvertTo<T>(object value)
        {
            return (T)Convert.ChangeType( value, typeof( T ), CultureInfo.InvariantCulture );
        }

        /// <summary>
        /// Replaces the base formatting, which only fills {0}. The base GetErrorMessage(context)
        /// ends in this overload for both plain and resource messages, so resource texts may use
        /// {1} and {2} as well.
        /// </summary>
        protected override string GetErrorMessage(ValidationContext context, string errorMessage)
        {
            return string.Format( errorMessage, context.PropertyName, this.Minimum, this.Maximum );
        }

        public override ValidationResult Validate(ValidationContext context)
        {
            bool valid = false;

            // A null Source or a null Value skips every check and ends as an invalid result at the
            // bottom.
            if (context.Source != null)
                if (context.Value != null)
                    if (context.PropertyInfo.PropertyType == Type)
                    {
                        // Each branch converts the value and both bounds to the same type, which
                        // lets the string-bound constructor serve short, long, float, decimal and
                        // DateTime.
                        if (Type == typeof( short ))
                        {
                            short shortValue = ConvertTo<short>( context.Value );
                            short shortMinimum = ConvertTo<short>( Minimum );
                            short shortMaximum = ConvertTo<short>( Maximum );

                            if (shortValue >= shortMinimum && shortValue <= shortMaximum)
                                return CreateValidationResult( true, context );
                            else
                                return CreateValidationResult( false, context );
                        }
                        else if (Type == typeof( double ))
                        {
                            double doubleValue = ConvertTo<double>( context.Value );
                            double doubleMinimum = ConvertTo<double>( Minimum );
                            double doubleMaximum = ConvertTo<double>( Maximum );

                            if (doubleValue >= doubleMinimum && doubleValue <= doubleMaximum)
                                return CreateValidationResult( true, context );
                            else
                                return CreateValidationResult( false, context );
                        }
                        else if (Type == typeof( long ))
                        {
                            long longValue = ConvertTo<long>( context.Value );
                            long longMinimum = ConvertTo<long>( Minimum );
                            long longMaximum = ConvertTo<long>( Maximum );

                            if (longValue >= longMinimum && longValue <= longMaximum)
                                return CreateValidationResult( true, context );
                            else
                                return CreateValidationResult( false, context );
                        }
                        else if (Type == typeof( float ))
                        {
                            float floatValue = ConvertTo<float>( context.Value );
                            float floatMinimum = ConvertTo<float>( Minimum );
                            float floatMaximum = ConvertTo<float>( Maximum );

                            if (floatValue >= floatMinimum && floatValue <= floatMaximum)
                                return CreateValidationResult( true, context );
                            else
                                return CreateValidationResult( false, context );
                        }
                        else if (Type == typeof( int ))
                        {
                            int intValue = ConvertTo<int>( context.Value );
                            int intMinimum = ConvertTo<int>( Minimum );
                            int intMaximum = ConvertTo<int>( Maximum );

                            if (intValue >= intMinimum && intValue <= intMaximum)
                                return CreateValidationResult( true, context );
                            else
                                return CreateValidationResult( false, context );
                        }
                        else if (Type == typeof( decimal ))
                        {
                            decimal decimalValue = ConvertTo<decimal>( context.Value );
                            decimal decimalMinimum = ConvertTo<decimal>( Minimum );
                            decimal decimalMaximum = ConvertTo<decimal>( Maximum );

                            if (decimalValue >= decimalMinimum && decimalValue <= decimalMaximum)
                                return CreateValidationResult( true, context );
                            else
                                return CreateValidationResult( false, context );
                        }
                        else if (Type == typeof( DateTime ))
                        {
                            // Bounds for this type arrive through the string constructor or the
                            // Minimum and Maximum setters, and string bounds are parsed with the
                            // invariant culture.
                            DateTime doubleValue = ConvertTo<DateTime>( context.Value );
                            DateTime doubleMinimum = ConvertTo<DateTime>( Minimum );
                            DateTime doubleMaximum = ConvertTo<DateTime>( Maximum );

                            if (doubleValue >= doubleMinimum && doubleValue <= doubleMaximum)
                                return CreateValidationResult( true, context );
                            else
                                return CreateValidationResult( false, context );
                        }
                    }
                    else
                        throw new Exception( "Type Mismatch." );

            // Reached when Source or Value is null, or when Type matches the property but is none
            // of the seven handled types. In those cases valid is still false, so the result is a
            // failure.
            return CreateValidationResult( valid, context );
        }
    }
}
