using System;
using System.Globalization;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Specifies the minimum value constraint.
    /// </summary>
    public class MinAttribute : ValidationAttribute
    {
        /// <summary>
        /// Holds an int, a double or a string, depending on the constructor. It is converted to the
        /// property type at validation.
        /// </summary>
        object minimum;
        Type type;

        /// <summary>
        /// Initializes a new instance of the <see cref="MinAttribute"/> class by using 
        /// Int32 as the type and specified minimum acceptable value.
        /// </summary>
        /// <param name="minimum">
        /// The minimum acceptable value.
        /// </param>
        public MinAttribute(int minimum)
        {
            this.Type = typeof(int);
            this.Minimum = minimum;
            // {0} is the property name and {1} the minimum. For example, Min(18) on Age gives "Age
            // must be greater than 18."
            this.ErrorMessage = "{0} must be greater than {1}.";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MinAttribute"/> class by using 
        /// Double as the type and specified minimum acceptable value.
        /// </summary>
        /// <param name="minimum">
        /// The minimum acceptable value.
        /// </param>
        public MinAttribute(double minimum)
        {
            this.Type = typeof(double);
            this.Minimum = minimum;
            this.ErrorMessage = "{0} must be greater than {1}.";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MinAttribute"/> class by using 
        /// the specified type and minimum acceptable value.
        /// </summary>
        /// <param name="type">
        /// Represents the type to be used for the minimum acceptable value.
        /// </param>
        /// <param name="minimum">
        /// The minimum acceptable value.
        /// </param>
        public MinAttribute(Type type, string minimum)
        {
            this.Type = type;
            // The string is parsed only at validation time, with the invariant culture, so "2.5"
            // reads as 2.5 on any device.
            this.Minimum = minimum;
            this.ErrorMessage = "{0} must be greater than {1}.";
        }

        /// <summary>
        /// Gets or sets the minimum acceptable value.
        /// </summary>
        public object Minimum
        {
            get { return this.minimum; }
            set { this.minimum = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="Type"/>.
        /// </summary>
        public Type Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        private T ConvertTo<T>(object value)
        {
            // Invariant culture keeps parsing independent of the device locale. Values that cannot
            // be converted throw from ChangeType.
            return (T)System.Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gets the formated error message.
        /// </summary>
        /// <param name="context">
        /// A <see cref="ValidationContext"/> containing additional information used to validate.
        /// </param>
        /// <param name="errorMessage">
        /// The error message that explains the reason for the validation failure.
        /// </param>
        /// <returns>
        /// The formatted error message.
        /// </returns>
        protected override string GetErrorMessage(ValidationContext context, string errorMessage)
        {
            return string.Format(errorMessage, context.PropertyName, this.Minimum);
        }

        /// <summary>
        /// Validated the specified context.
        /// </summary>
        /// <param name="context">
        /// A <see cref="ValidationContext"/> containing additional information used to validate.
        /// </param>
        /// <returns>
        /// A <see cref="ValidationResult"/> class instance that encapsulates the outcome of the validation check.
        /// </returns>
        public override ValidationResult Validate(ValidationContext context)
        {
            // Stays false unless a supported type passes the comparison. A null source, a null
            // value or an unlisted type all end here.
            bool isValid = false;

            if (context.Source != null)
            {
                if (context.Value != null)
                {
                    // The property type must equal Type exactly. For example, an int property
                    // checked with MinAttribute(double) throws.
                    if (context.PropertyInfo.PropertyType != this.Type)
                        throw new Exception("Type Mismatch.");

                    // Matching is by the simple type name, so a nullable property such as int?
                    // matches no case and is never valid.
                    switch (this.Type.Name)
                    {
                        case "Int16":
                            // The comparison is inclusive. For example, Min(10) accepts 10 and
                            // rejects 9.
                            if (this.ConvertTo<short>(context.Value) >= this.ConvertTo<short>(this.Minimum))
                                isValid = true;
                            break;
                        case "Int32":
                            if (this.ConvertTo<int>(context.Value) >= this.ConvertTo<int>(this.Minimum))
                                isValid = true;
                            break;
                        case "Int64":
                            if (this.ConvertTo<long>(context.Value) >= this.ConvertTo<long>(this.Minimum))
                                isValid = true;
                            break;
                        case "Single":
                            if (this.ConvertTo<float>(context.Value) >= this.ConvertTo<float>(this.Minimum))
                                isValid = true;
                            break;
                        case "Double":
                            if (this.ConvertTo<double>(context.Value) >= this.ConvertTo<double>(this.Minimum))
                                isValid = true;
                            break;
                        case "Decimal":
                            if (this.ConvertTo<decimal>(context.Value) >= this.ConvertTo<decimal>(this.Minimum))
                                isValid = true;
                            break;
                        case "DateTime":
                            if (this.ConvertTo<DateTime>(context.Value) >= this.ConvertTo<DateTime>(this.Minimum))
                                isValid = true;
                            break;
                    }
                }
            }
            return this.CreateValidationResult(isValid, context);
        }
    }
}
