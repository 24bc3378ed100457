using System;
using System.Globalization;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Specifies the maximum value constraint.
    /// </summary>
    public class MaxAttribute : ValidationAttribute
    {
        /// <summary>
        /// Holds an int, a double or a string, depending on the constructor. It is converted to the
        /// property type at validation.
        /// </summary>
        object maximum;
        Type type;

        /// <summary>
        /// Initializes a new instance of the <see cref="MaxAttribute"/> class by using 
        /// Int32 as the type and specified maximum acceptable value.
        /// </summary>
        /// <param name="maximum">
        /// The maximum acceptable value.
        /// </param>
        public MaxAttribute(int maximum)
        {
            this.Type = typeof(int);
            this.Maximum = maximum;
            // {0} is the property name and {1} the maximum. For example, Max(100) on Qty gives
            // "Qty must be lower than 100."
            this.ErrorMessage = "{0} must be lower than {1}.";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MaxAttribute"/> class by using 
        /// Double as the type and specified maximum acceptable value.
        /// </summary>
        /// <param name="maximum">
        /// The maximum acceptable value.
        /// </param>
        public MaxAttribute(double maximum)
        {
            this.Type = typeof(double);
            this.Maximum = maximum;
            this.ErrorMessage = "{0} must be lower than {1}.";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MaxAttribute"/> class by using 
        /// the specified type and maximum acceptable value.
        /// </summary>
        /// <param name="type">
        /// Represents the type to be used for the maximum acceptable value.
        /// </param>
        /// <param name="maximum">
        /// The maximum acceptable value.
        /// </param>
        public MaxAttribute(Type type, string maximum)
        {
            this.Type = type;
            // The string is parsed only at validation time, with the invariant culture, so "99.9"
            // reads as 99.9 on any device.
            this.Maximum = maximum;
            this.ErrorMessage = "{0} must be lower than {1}.";
        }

        /// <summary>
        /// Gets or sets the maximum acceptable value.
        /// </summary>
        public object Maximum
        {
            get { return this.maximum; }
            set { this.maximum = value; }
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
            return string.Format(errorMessage, context.PropertyName, this.Maximum);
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
                    // The property type must equal Type exactly. For example, a long property
                    // checked with MaxAttribute(int) throws.
                    if (context.PropertyInfo.PropertyType != this.Type)
                        throw new Exception("Type Mismatch.");

                    // Matching is by the simple type name, so a nullable property such as double?
                    // matches no case and is never valid.
                    switch (this.Type.Name)
                    {
                        case "Int16":
                            // The comparison is inclusive. For example, Max(100) accepts 100 and
                            // rejects 101.
                            if (this.ConvertTo<short>(context.Value) <= this.ConvertTo<short>(this.Maximum))
                                isValid = true;
                            break;
                        case "Int32":
                            if (this.ConvertTo<int>(context.Value) <= this.ConvertTo<int>(this.Maximum))
                                isValid = true;
                            break;
                        case "Int64":
                            if (this.ConvertTo<long>(context.Value) <= this.ConvertTo<long>(this.Maximum))
                                isValid = true;
                            break;
                        case "Single":
                            if (this.ConvertTo<float>(context.Value) <= this.ConvertTo<float>(this.Maximum))
                                isValid = true;
                            break;
                        case "Double":
                            if (this.ConvertTo<double>(context.Value) <= this.ConvertTo<double>(this.Maximum))
                                isValid = true;
                            break;
                        case "Decimal":
                            if (this.ConvertTo<decimal>(context.Value) <= this.ConvertTo<decimal>(this.Maximum))
                                isValid = true;
                            break;
                        case "DateTime":
                            if (this.ConvertTo<DateTime>(context.Value) <= this.ConvertTo<DateTime>(this.Maximum))
                                isValid = true;
                            break;
                    }
                }
            }

            return this.CreateValidationResult(isValid, context);
        }
    }
}
