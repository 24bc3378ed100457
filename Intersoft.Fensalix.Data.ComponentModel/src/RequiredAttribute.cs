using System;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Validation attribute to indicate that a property is required.
    /// </summary>
    [AttributeUsage( AttributeTargets.Property,
        AllowMultiple = false )]
    public class RequiredAttribute : ValidationAttribute
    {
        /// <summary>
        /// Initializes a new instance of the RequiredAttribute class.
        /// </summary>
        public RequiredAttribute()
        {
            ErrorMessage = "{0} is required.";
        }

        /// <summary>
        /// Checks that the value of the required Required data field is not empty.
        /// </summary>
        /// <returns>The result of the validation.</returns>
        public override ValidationResult Validate(ValidationContext context)
        {
            bool valid = false;

            // Null source or null value stays invalid; the property type is checked only once both
            // are present.
            if (context.Source != null)
                if (context.Value != null)
                    if (context.PropertyInfo.PropertyType == typeof(string))
                    {
                        // Whitespace-only strings are not empty, so they pass.
                        if (!String.IsNullOrEmpty(context.Value.ToString()))
                            valid = true;
                        else
                            valid = false;
                    }
                    else
                        valid = true;

            return CreateValidationResult( valid, context );
        }
    }
}
