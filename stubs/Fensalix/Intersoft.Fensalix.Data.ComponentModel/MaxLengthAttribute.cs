// Stand-in for the Fensalix framework's MaxLengthAttribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Specifies the maximum length of a string (or array) property. Validation fails when the value
    /// is longer; the local SQLite store also sizes the column with it.
    /// </summary>
    public class MaxLengthAttribute : ValidationAttribute
    {
        public MaxLengthAttribute(int length)
        {
            Length = length;
            this.ErrorMessage = "{0} must be at most {1} characters long.";
        }

        /// <summary>Gets the maximum acceptable length.</summary>
        public int Length { get; private set; }

        protected override string GetErrorMessage(ValidationContext context, string errorMessage)
        {
            return string.Format(errorMessage, context.PropertyName, this.Length);
        }

        public override ValidationResult Validate(ValidationContext context)
        {
            int length = 0;
            if (context.Value is string)
                length = ((string)context.Value).Length;
            else if (context.Value is Array)
                length = ((Array)context.Value).Length;

            return CreateValidationResult(length <= Length, context);
        }
    }
}
